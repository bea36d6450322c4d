using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// interface for an object editor
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDrawObjectEditor
    {
        /// <summary>
        /// the source draw object
        /// </summary>
        DrawObject DrawSource { set; get; }

        /// <summary>
        /// the associed document
        /// </summary>
        Document Document { set; get; }
    }
}
