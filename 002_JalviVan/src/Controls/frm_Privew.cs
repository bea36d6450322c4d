using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The preview window. DocumentSpace keeps a field for it and opens none.
    /// </summary>
    public class frm_Privew : Form
    {
        public bool bPreview;
    }
}
