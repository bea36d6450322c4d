using JalviVan;
using WeifenLuo.WinFormsUI.Docking;

namespace BtnWin
{
    /// <summary>
    /// The touch-and-variable configuration window of the document space; its caption is the text
    /// of section "DGUS_Design".
    /// </summary>
    public class DGUS_DesignerInfo : DockContent
    {
        public void Set_Text()
        {
            ClassLanguage classlanguage = new ClassLanguage();
            classlanguage.change_language_DGUSDesign();
            TabText = Text = classlanguage.myDesign.TabText;
        }
    }
}
