/*
 * Switches the interface language and relabels screens from INI files under the application's
 * Language folder. change_language records the chosen name in Language\Lang.ini, then points
 * ClassINI at Language\<name>.ini if that file exists. The change_language_ methods then copy
 * texts into the screen objects held in the public fields. They pass no file path of their own, so
 * the file they read is whichever one ClassINI holds. A caller assigns the needed fields, calls
 * change_language, and on true calls the change_language_ method for each screen. Each lookup
 * gives a section named after the screen, a key named after the control, and a built-in Chinese
 * text.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;//DllImport
using System.IO;
namespace JalviVan
{
    /// <summary>
    /// 语言切换类
    /// </summary>
    public partial class ClassLanguage
    {
        /// <summary>
        /// The language file last asked for by change_language.
        /// </summary>
        private string m_path;
        // The texts of each screen, filled by its change_language_ method.
        public NewDocumentForm myNewDocumentForm;
        /// <summary>
        /// Each of these fields stays null until a caller assigns it.
        /// change_language_NewDocumentForm and change_language_DrawAreaForm use myNewDocumentForm
        /// and mycfg_DrawAreaForm without a null check, so an unassigned field makes them throw
        /// NullReferenceException.
        /// </summary>
        public DrawAreaForm mycfg_DrawAreaForm;
        public Btn_PropertyFrom mybtnForm;
        public Anim_DisICOForm myDisIcoFrm;
        public DateWindowForm myDateWindowFrm;
        public PreviewForm myPreviewFrm;
        public SwipeAdjustForm mySwipeAdjustFrm;
        public SwipePageForm mySwipePageFrm;
        public ZonescrollingForm myZonescrollingFrm;
        public ActBitSetForm myActBitSetForm;
        public ArtTextSetForm myArtTextSetForm;
        public frm_BaseApplyForm myfrm_BaseApplyForm;
        public BaseGraphsForm myBaseGraphsForm;
        public bitIconForm myBitIconForm;
        public ClockDisForm myClockDisFrm;
        public DataVarForm myDataVarForm;
        public DGUSForm myDGUSForm;
        public DragManagerForm myDragManagerForm;
        public frm_ICON_SelForm myfrm_ICON_SelForm;
        public ICONRotateForm myICONRotateForm;
        public ImgAnimateForm myImgAnimateForm;
        public imgviewForm myimgviewForm;
        public IncAdjustForm myIncAdjustForm;
        public K_DO_RETForm myK_DO_RETForm;
        public ParamConfigForm myParamConfigForm;
        public TDocumentSpaceForm myTDocumentSpaceForm;
        public cfg_AsciiInputForm mycfg_AsciiInputForm;
        public cfg_BaseTouchForm mycfg_BaseTouchForm;
        public cfg_IncAdjustmentForm mycfg_IncAdjustmentForm;
        public cfg_PopMenuForm mycfg_PopMenuForm;
        public cfg_ReKeyForm mycfg_ReKeyForm;
        public cfg_SliderAdjustForm mycfg_SliderAdjustForm;
        public cfg_VarinputForm mycfg_VarinputForm;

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

            // ApplicationBase is the application's base directory, and the relative part is
            // appended directly after it. Lang.ini therefore always sits in the Language subfolder
            // next to the program, whatever the current working directory is.
            m_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
            // The name is written to key Language of section Language in Lang.ini before the
            // language file is checked. So Lang.ini records the name even when this method goes on
            // to return false.
            ClassINI.WritePrivateProfileString("Language", "Language", language_name, m_path);
            // m_path is reused for the per-language file. For example, language_name "English"
            // gives <base>Language\English.ini. An empty name gives <base>Language\.ini.
            m_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\" + language_name + ".ini";
            System.IO.FileInfo info = new System.IO.FileInfo(m_path);
            // The return value only reports whether the language file exists on disk. Its contents
            // are not read here. A missing file yields false, with ClassINI.FilePath left on
            // whatever file it held before.
            if(!info.Exists)
            {
                return false;
            }
            else
            {
                // ClassINI.FilePath changes only on this success path. It is the shared state
                // through which the later change_language_ calls see the newly chosen language.
                ClassINI.FilePath=m_path;
                return true;
            }


        }

        /// <summary>
        /// Relabels the new-screen dialog from section "NewDocumentForm".
        /// </summary>
        public void change_language_NewDocumentForm()
        {
            // The nine assignments overwrite fields on myNewDocumentForm with strings. Each call
            // takes section "NewDocumentForm" and the field's own name as key, followed by a
            // space, as written in the source.
            myNewDocumentForm.groupBox2 = ClassINI.GetIniKeyValue("NewDocumentForm", "groupBox2 ", "屏幕属性");
            myNewDocumentForm.label7 = ClassINI.GetIniKeyValue("NewDocumentForm", "label7 ", "屏幕尺寸");
            myNewDocumentForm.label4 = ClassINI.GetIniKeyValue("NewDocumentForm", "label4 ", "图片像素");    
            myNewDocumentForm.groupBox4= ClassINI.GetIniKeyValue("NewDocumentForm", "groupBox4 ", "存储路径");
            myNewDocumentForm.label6 = ClassINI.GetIniKeyValue("NewDocumentForm", "label6 ", "提示：");
            // The built-in text holds two \r\n line breaks, so this label spans several lines. A
            // replacement text from the INI file would need its own way of giving line breaks to
            // keep that layout.
            myNewDocumentForm.label5 = ClassINI.GetIniKeyValue("NewDocumentForm", "label5 ", "如果选择的路径下已经存在工程文件\r\n则直接打开已存在的工程文件\r\n");
            // The window title is taken from key "Text " in the same section, in the same way as
            // the controls.
            myNewDocumentForm.Text = ClassINI.GetIniKeyValue("NewDocumentForm", "Text ", "屏幕属性设置");
            myNewDocumentForm.btOk = ClassINI.GetIniKeyValue("NewDocumentForm", "btOk ", "确定");
            myNewDocumentForm.btCancel = ClassINI.GetIniKeyValue("NewDocumentForm", "btCancel ", "取消");


        }

        /// <summary>
        /// Relabels the drawing-area context menu from section "cfg_DrawAreaForm".
        /// </summary>
        public void change_language_DrawAreaForm()
        {

            // Fifty menu items, toolStripMenuItem1 to toolStripMenuItem50, are relabelled in
            // numeric order from section "cfg_DrawAreaForm". Items 1 to 13 cover editing,
            // layering, zoom and selection. Items 20 to 27 cover alignment and equal sizing.
            mycfg_DrawAreaForm.toolStripMenuItem1=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem1 ", "对齐");
            mycfg_DrawAreaForm.toolStripMenuItem2=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem2 ", "相同");
            mycfg_DrawAreaForm.toolStripMenuItem3=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem3 ", "复制");
            mycfg_DrawAreaForm.toolStripMenuItem4=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem4 ", "粘贴");
            mycfg_DrawAreaForm.toolStripMenuItem5=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem5 ", "删除");
            mycfg_DrawAreaForm.toolStripMenuItem6=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem6 ", "撤销");
            mycfg_DrawAreaForm.toolStripMenuItem7=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem7 ", "置前");
            mycfg_DrawAreaForm.toolStripMenuItem8=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem8 ", "置后");
            // toolStripMenuItem9 has an empty built-in text, unlike its neighbours 8 and 10.
            mycfg_DrawAreaForm.toolStripMenuItem9=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem9 ", "");
            mycfg_DrawAreaForm.toolStripMenuItem10=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem10 ", "放大");
            mycfg_DrawAreaForm.toolStripMenuItem11 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem11 ", "缩小");
            mycfg_DrawAreaForm.toolStripMenuItem12 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem12 ", "全选");
            mycfg_DrawAreaForm.toolStripMenuItem13 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem13 ", "同类型全选");
            // From toolStripMenuItem14 to toolStripMenuItem19, the key has no trailing space and
            // the built-in text is empty. These items get a visible label only from the language
            // file's entries.
            mycfg_DrawAreaForm.toolStripMenuItem14 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem14", "");
            mycfg_DrawAreaForm.toolStripMenuItem15=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem15", "");
            mycfg_DrawAreaForm.toolStripMenuItem16=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem16", "");
            mycfg_DrawAreaForm.toolStripMenuItem17=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem17", "");
            mycfg_DrawAreaForm.toolStripMenuItem18=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem18", "");
            mycfg_DrawAreaForm.toolStripMenuItem19=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem19", "");
            // From toolStripMenuItem20 to toolStripMenuItem27, the key again ends in a space and
            // each item has a Chinese alignment or sizing text.
            mycfg_DrawAreaForm.toolStripMenuItem20 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem20 ", "左对齐");
            mycfg_DrawAreaForm.toolStripMenuItem21 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem21 ", "居中对齐");
            mycfg_DrawAreaForm.toolStripMenuItem22 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem22 ", "右对齐");
            mycfg_DrawAreaForm.toolStripMenuItem23 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem23 ", "上对齐");
            mycfg_DrawAreaForm.toolStripMenuItem24 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem24 ", "中间对齐");
            mycfg_DrawAreaForm.toolStripMenuItem25 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem25 ", "底部对齐");
            mycfg_DrawAreaForm.toolStripMenuItem26 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem26 ", "等宽");
            mycfg_DrawAreaForm.toolStripMenuItem27 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem27 ", "等高");
            // From toolStripMenuItem28 on, every built-in text is empty, so these items depend
            // entirely on the language file. Item 28's key keeps the trailing space, while items
            // 29 to 50 have none, and a language file must match each key as written here.
            mycfg_DrawAreaForm.toolStripMenuItem28=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem28 ", "");
            mycfg_DrawAreaForm.toolStripMenuItem29=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem29", "");
            mycfg_DrawAreaForm.toolStripMenuItem30=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem30", "");
            mycfg_DrawAreaForm.toolStripMenuItem31=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem31", "");
            mycfg_DrawAreaForm.toolStripMenuItem32=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem32", "");
            mycfg_DrawAreaForm.toolStripMenuItem33=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem33", "");
            mycfg_DrawAreaForm.toolStripMenuItem34=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem34", "");
            mycfg_DrawAreaForm.toolStripMenuItem35=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem35", "");
            mycfg_DrawAreaForm.toolStripMenuItem36=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem36", "");
            mycfg_DrawAreaForm.toolStripMenuItem37=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem37", "");
            mycfg_DrawAreaForm.toolStripMenuItem38=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem38", "");
            mycfg_DrawAreaForm.toolStripMenuItem39=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem39", "");
            mycfg_DrawAreaForm.toolStripMenuItem40=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem40", "");
            mycfg_DrawAreaForm.toolStripMenuItem41=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem41", "");
            mycfg_DrawAreaForm.toolStripMenuItem42=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem42", "");
            mycfg_DrawAreaForm.toolStripMenuItem43=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem43", "");
            mycfg_DrawAreaForm.toolStripMenuItem44=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem44", "");
            mycfg_DrawAreaForm.toolStripMenuItem45=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem45", "");
            mycfg_DrawAreaForm.toolStripMenuItem46=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem46", "");
            mycfg_DrawAreaForm.toolStripMenuItem47=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem47", "");
            mycfg_DrawAreaForm.toolStripMenuItem48=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem48", "");
            mycfg_DrawAreaForm.toolStripMenuItem49=ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem49", "");
            mycfg_DrawAreaForm.toolStripMenuItem50 = ClassINI.GetIniKeyValue("cfg_DrawAreaForm", "toolStripMenuItem50", "");
        }



    }

}
