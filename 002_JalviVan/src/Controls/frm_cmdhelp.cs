using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The command help window. DocumentSpace keeps a field for it and opens none.
    /// </summary>
    public class frm_cmdhelp : Form
    {
    }
}
