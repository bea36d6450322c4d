namespace JalviVan.Controls
{
    /// <summary>
    /// A command of the document space (save, close, properties, paste), enabled or disabled as
    /// the open document allows.
    /// </summary>
    public class Command
    {
        public bool Enabled { get; private set; } = true;

        public void Enable() { Enabled = true; }

        public void Disable() { Enabled = false; }
    }
}
