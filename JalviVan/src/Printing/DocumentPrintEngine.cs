/*
 * Opens a print preview of the document's page, drawing its item list onto the printer page
 * through the same GraphicsList.Draw the canvas uses. Document must be set before ShowDialog is
 * called.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Printing
{
    /// <summary>
    /// Previews a page's objects as the canvas draws them; the preview prints them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DocumentPrintEngine
    {
        public Document Document { get; set; }

        public DialogResult ShowDialog()
        {
            using (PrintDocument printDocument = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                printDocument.DocumentName = Document.Name;
                // HasMorePages is never set, so there is one page, and selected objects print with
                // their handles.
                printDocument.PrintPage += (sender, e) => Document.Items.Draw(e.Graphics);
                dialog.Document = printDocument;
                return dialog.ShowDialog();
            }
        }
    }
}
