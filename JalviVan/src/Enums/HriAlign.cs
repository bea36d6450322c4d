namespace JalviVan.Enums
{
    /// <summary>
    /// Horizontal alignment of a cell's text (CellItem.align).
    /// </summary>
    public enum HriAlign
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Vertical alignment of a cell's text (CellItem.verticalAlign).
    /// </summary>
    public enum VerticalAlign
    {
        Up,
        Center,
        Bottom
    }
}
