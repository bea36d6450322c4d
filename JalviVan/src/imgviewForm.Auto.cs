namespace JalviVan
{
    /// <summary>
    /// Texts for the picture preview window, read from the "imgview" section.
    /// </summary>
    public struct imgviewForm
    {
        public string button1;
        public string button2;
        public string Text;
    }
}
