// Stand-in for the BSE.Windows.Forms panel library, which no package registry serves: the
// splitter that resizes the panel docked beside it, with a transparent background allowed.
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
