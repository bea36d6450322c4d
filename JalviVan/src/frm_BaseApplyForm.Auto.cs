namespace JalviVan
{
    /// <summary>
    /// Texts for the special-application window, read from the "BaseApplyForm" section.
    /// </summary>
    public struct frm_BaseApplyForm
    {
        public string label2;
        public string label3;
        public string label16;
        public string TabText;
    }
}
