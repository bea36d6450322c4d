using System;
using System.Windows.Forms;
using DWIN_UIMODE;
using System.Runtime.InteropServices;//DllImport
using System.IO;
namespace JalviVan
{
    /// <summary>
    /// 语言切换类
    /// </summary>
    public partial class ClassLanguage
    {

        public bool change_type(String typename)
        {

            return true; 
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="language_name"></param>
        /// <returns></returns>
        public bool change_language(String language_name)
        {

            // The chosen language is recorded in Lang.ini under section and key "Language". This
            // happens before the language file is checked, so the choice is stored even when the
            // method returns false.
            m_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
            ClassINI.WritePrivateProfileString("Language", "Language", language_name, m_path);
            // The text file path is built from the language name, so "English" gives the
            // application folder plus "Language\English.ini". m_path is overwritten here and ends
            // up holding this path even on failure.
            m_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\" + language_name + ".ini";
            System.IO.FileInfo info = new System.IO.FileInfo(m_path);
            // A missing file returns false without touching ClassINI.FilePath, so later lookups
            // keep reading the previously loaded language file.
            if(!info.Exists)
            {
                return false;
            }
            else
            {
                // Only on success does ClassINI.FilePath point at the new language file. Relabel
                // the forms after this, or they keep the old texts.
                ClassINI.FilePath=m_path;
                return true;
            }


        }

        /// <summary>
        /// Relabels the new-screen dialog from section "NewDocumentForm". myNewDocumentForm must be
        /// assigned first, since every line dereferences it.
        /// </summary>
        public void change_language_NewDocumentForm()
        {
            // The third argument is the built-in text used when the language file has no value for
            // the key. Keys are passed exactly as written, including the trailing space some of
            // them carry.
            myNewDocumentForm.groupBox2.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "groupBox2 ", "屏幕属性");
            myNewDocumentForm.label7.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "label7 ", "屏幕尺寸");
            myNewDocumentForm.label4.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "label4 ", "图片像素");    
            myNewDocumentForm.groupBox4.Text= ClassINI.GetIniKeyValue("NewDocumentForm", "groupBox4 ", "存储路径");
            myNewDocumentForm.label6.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "label6 ", "提示：");
            // The default keeps its \r\n breaks so the hint shows on separate lines inside the
            // label.
            myNewDocumentForm.label5.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "label5 ", "如果选择的路径下已经存在工程文件\r\n则直接打开已存在的工程文件\r\n");
            myNewDocumentForm.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "Text ", "屏幕属性设置");
            myNewDocumentForm.btOk.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "btOk ", "确定");
            myNewDocumentForm.btCancel.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "btCancel ", "取消");


        }

        /// <summary>
        /// Relabels the drawing-area context menu from section "cfg_DrawAreaForm".
        /// mycfg_DrawAreaForm and all fifty menu items must exist before this is called.
        /// </summary>
        public void change_language_DrawAreaForm()
        {

            mycfg_DrawAreaForm.toolStripMenuItem1.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem1 ", "对齐");
            mycfg_DrawAreaForm.toolStripMenuItem2.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem2 ", "相同");
            mycfg_DrawAreaForm.toolStripMenuItem3.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem3 ", "复制");
            mycfg_DrawAreaForm.toolStripMenuItem4.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem4 ", "粘贴");
            mycfg_DrawAreaForm.toolStripMenuItem5.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem5 ", "删除");
            mycfg_DrawAreaForm.toolStripMenuItem6.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem6 ", "撤销");
            mycfg_DrawAreaForm.toolStripMenuItem7.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem7 ", "置前");
            mycfg_DrawAreaForm.toolStripMenuItem8.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem8 ", "置后");
            // Items with an empty default show no text when the language file lacks their key.
            mycfg_DrawAreaForm.toolStripMenuItem9.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem9 ", "");
            mycfg_DrawAreaForm.toolStripMenuItem10.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem10 ", "放大");
            mycfg_DrawAreaForm.toolStripMenuItem11.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem11 ", "缩小");
            mycfg_DrawAreaForm.toolStripMenuItem12.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem12 ", "全选");
            mycfg_DrawAreaForm.toolStripMenuItem13.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem13 ", "同类型全选");
            mycfg_DrawAreaForm.toolStripMenuItem14.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem14", "");
            mycfg_DrawAreaForm.toolStripMenuItem15.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem15", "");
            mycfg_DrawAreaForm.toolStripMenuItem16.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem16", "");
            mycfg_DrawAreaForm.toolStripMenuItem17.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem17", "");
            mycfg_DrawAreaForm.toolStripMenuItem18.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem18", "");
            mycfg_DrawAreaForm.toolStripMenuItem19.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem19", "");
            // Items 20 to 27 are the individual alignment and equal-size commands, each with its
            // own default text.
            mycfg_DrawAreaForm.toolStripMenuItem20.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem20 ", "左对齐");
            mycfg_DrawAreaForm.toolStripMenuItem21.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem21 ", "居中对齐");
            mycfg_DrawAreaForm.toolStripMenuItem22.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem22 ", "右对齐");
            mycfg_DrawAreaForm.toolStripMenuItem23.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem23 ", "上对齐");
            mycfg_DrawAreaForm.toolStripMenuItem24.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem24 ", "中间对齐");
            mycfg_DrawAreaForm.toolStripMenuItem25.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem25 ", "底部对齐");
            mycfg_DrawAreaForm.toolStripMenuItem26.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem26 ", "等宽");
            mycfg_DrawAreaForm.toolStripMenuItem27.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem27 ", "等高");
            mycfg_DrawAreaForm.toolStripMenuItem28.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem28 ", "");
            mycfg_DrawAreaForm.toolStripMenuItem29.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem29", "");
            mycfg_DrawAreaForm.toolStripMenuItem30.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem30", "");
            mycfg_DrawAreaForm.toolStripMenuItem31.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem31", "");
            mycfg_DrawAreaForm.toolStripMenuItem32.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem32", "");
            mycfg_DrawAreaForm.toolStripMenuItem33.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem33", "");
            mycfg_DrawAreaForm.toolStripMenuItem34.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem34", "");
            mycfg_DrawAreaForm.toolStripMenuItem35.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem35", "");
            mycfg_DrawAreaForm.toolStripMenuItem36.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem36", "");
            mycfg_DrawAreaForm.toolStripMenuItem37.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem37", "");
            mycfg_DrawAreaForm.toolStripMenuItem38.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem38", "");
            mycfg_DrawAreaForm.toolStripMenuItem39.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem39", "");
            mycfg_DrawAreaForm.toolStripMenuItem40.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem40", "");
            mycfg_DrawAreaForm.toolStripMenuItem41.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem41", "");
            mycfg_DrawAreaForm.toolStripMenuItem42.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem42", "");
            mycfg_DrawAreaForm.toolStripMenuItem43.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem43", "");
            mycfg_DrawAreaForm.toolStripMenuItem44.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem44", "");
            mycfg_DrawAreaForm.toolStripMenuItem45.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem45", "");
            mycfg_DrawAreaForm.toolStripMenuItem46.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem46", "");
            mycfg_DrawAreaForm.toolStripMenuItem47.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem47", "");
            mycfg_DrawAreaForm.toolStripMenuItem48.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem48", "");
            mycfg_DrawAreaForm.toolStripMenuItem49.Text=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem49", "");
            mycfg_DrawAreaForm.toolStripMenuItem50.Text = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem50", "");
        }



    }

}
