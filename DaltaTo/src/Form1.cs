/*
 * Builds and runs the main editor window. The constructor loads the interface language from an INI
 * file and fills menu, toolbar, tab and side-button captions from the language tables. It then
 * sizes the workspace to the screen and shows a timed splash animation before the window appears.
 * Toolbar and menu handlers forward new, open, save, save-as, help and close requests to the
 * document space control tDocumentSpace1. They turn its preview flag off during saves and wait on
 * its bSaveing flag before a project is replaced or closed. A one-minute timer1 runs between those
 * operations, and the window procedure rebuilds the show and input files from data copied in by
 * another window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Objects;
using System.Runtime.InteropServices;
using System.Text;
using Skins;

using System.IO;
using System.IO.Ports;
using System.Collections.Generic;

namespace DaltaTo
{
    public partial class Form1 : ZForm
    {
        
        private IContainer components = null;

        private MouseButtons MouseButton = MouseButtons.Right;

        private string StartPath = Application.StartupPath;

        private System.Windows.Forms.Timer myTimer = null;
        private int intTimerInterval = 20;
        private int intTimer = Form1.intNum;
        private double intB = 0.12;

        //成员变量来表示窗体位置
        private System.Drawing.Point mouse_offset;

        bool bolMove = false;

        bool bolReturn = true;
        /// <summary>
        /// Starts as "Chinese" and is replaced in Set_Text by the trimmed value read from the INI
        /// file. Set_Text and the constructor compare it to "Chinese" exactly, so any other value,
        /// including one that differs only in letter case, selects the English branch.
        /// </summary>
        public string language_name = "Chinese";

        /// <summary>
        /// Shared language table. Set_Text loads it with change_language and then
        /// change_language_formmain before it reads any caption from myFormMain, so those two calls
        /// must come first.
        /// </summary>
        private JalviVan.ClassLanguage classlanguage = new JalviVan.ClassLanguage();

        /// <summary>
        /// Set by Set_Text: 0 when the Chinese branch is taken, 1 for every other language name.
        /// </summary>
        private int nLanguage = 0;

        /// <summary>
        /// Set in the constructor from the OS major version before InitializeComponent, and read
        /// there only to choose between the two workspace sizing paths.
        /// </summary>
        private bool bVistaOrLater = false;

        /// <summary>
        /// Applies the interface language to the window. It reads the language name, loads the
        /// matching tables into classlanguage and copies their strings onto menus, toolbars, tabs
        /// and a combo box. It then copies toolbar captions onto the myButton controls and finally
        /// sets a few captions that are fixed in code for each language. It writes into controls
        /// made by InitializeComponent, so it must run after that.
        /// </summary>
        private void Set_Text()
        {
            // The path is built from the application base directory, so the Language folder must
            // sit next to the program whatever the current working directory is.
            string INIPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";

            StringBuilder text = new StringBuilder(1024);

            // Reads key Language in section Language into a 1024-character buffer. A missing file
            // or key yields the default "Chinese", so the Chinese interface is the fallback.
            JalviVan.ClassINI.GetPrivateProfileString("Language", "Language", "Chinese", text, 1024, INIPath);


            // Trim drops surrounding spaces, so a value written as " English " still compares
            // cleanly against the exact language names used below.
            language_name = text.ToString().Trim();

            classlanguage.change_language(language_name);

            classlanguage.change_language_formmain();

            tNew.Text = classlanguage.myFormMain.tNew;
            tOpen.Text = classlanguage.myFormMain.tOpen;
            tSave.Text = classlanguage.myFormMain.tSave;
            tSaveAs.Text = classlanguage.myFormMain.tSaveAs;
            tClose.Text = classlanguage.myFormMain.tClose;
            toolStripButton49.Text = classlanguage.myFormMain.toolStripButton49;
            toolStripButton49.ToolTipText = classlanguage.myFormMain.toolStripButton49_Tip;
            toolStripButton50.Text = classlanguage.myFormMain.toolStripButton50;
            toolStripButton50.ToolTipText = classlanguage.myFormMain.toolStripButton50_Tip;
            toolStripButton40.Text = classlanguage.myFormMain.toolStripButton40;

            toolStripButton1.Text = classlanguage.myFormMain.toolStripButton1;
            toolStripButton1.ToolTipText = classlanguage.myFormMain.toolStripButton1_Tip;
            toolStripButton2.Text = classlanguage.myFormMain.toolStripButton2;
            toolStripButton2.ToolTipText = classlanguage.myFormMain.toolStripButton2_Tip;
            toolStripButton3.Text = classlanguage.myFormMain.toolStripButton3;
            toolStripButton3.ToolTipText = classlanguage.myFormMain.toolStripButton3_Tip;
            toolStripButton4.Text = classlanguage.myFormMain.toolStripButton4;
            toolStripButton4.ToolTipText = classlanguage.myFormMain.toolStripButton4_Tip;
            toolStripButton5.Text = classlanguage.myFormMain.toolStripButton5;
            toolStripButton5.ToolTipText = classlanguage.myFormMain.toolStripButton5_Tip;
            toolStripButton6.ToolTipText = classlanguage.myFormMain.toolStripButton6;
            tHelp.Text = classlanguage.myFormMain.tHelp;
            toolStripLabel1.Text = classlanguage.myFormMain.toolStripLabel1;
            // The list is cleared first, so calling Set_Text again replaces the entries instead of
            // appending 23 more.
            toolStripComboBox1.Items.Clear();
            // Item order fixes what each SelectedIndex means: 23 entries, where index 9 holds the
            // toolStripButton17 caption and index 17 the toolStripButton24 caption. The numbered
            // ComboBox1String entries fill the other positions in order, e.g. ComboBox1String_10
            // lands at index 10 and ComboBox1String_17 at index 18.
            toolStripComboBox1.Items.AddRange(new object[] {
            classlanguage.myFormMain.ComboBox1String_1,
            classlanguage.myFormMain.ComboBox1String_2,
            classlanguage.myFormMain.ComboBox1String_3,
            classlanguage.myFormMain.ComboBox1String_4,
            classlanguage.myFormMain.ComboBox1String_5,
            classlanguage.myFormMain.ComboBox1String_6,
            classlanguage.myFormMain.ComboBox1String_7,
            classlanguage.myFormMain.ComboBox1String_8,
            classlanguage.myFormMain.ComboBox1String_9,
            classlanguage.myFormMain.toolStripButton17,
            classlanguage.myFormMain.ComboBox1String_10,
            classlanguage.myFormMain.ComboBox1String_11,
            classlanguage.myFormMain.ComboBox1String_12,
            classlanguage.myFormMain.ComboBox1String_13,
            classlanguage.myFormMain.ComboBox1String_14,
            classlanguage.myFormMain.ComboBox1String_15,
            classlanguage.myFormMain.ComboBox1String_16,
            classlanguage.myFormMain.toolStripButton24,
            classlanguage.myFormMain.ComboBox1String_17,
            classlanguage.myFormMain.ComboBox1String_18,
            classlanguage.myFormMain.ComboBox1String_19,
            classlanguage.myFormMain.ComboBox1String_20,
            classlanguage.myFormMain.ComboBox1String_21});

            toolStripButton35.Text = classlanguage.myFormMain.toolStripButton35;
            toolStripButton35.ToolTipText = classlanguage.myFormMain.toolStripButton35_Tip;
            toolStripButton36.Text = classlanguage.myFormMain.toolStripButton36;
            toolStripButton36.ToolTipText = classlanguage.myFormMain.toolStripButton36_Tip;
            toolStripButton9.Text = classlanguage.myFormMain.toolStripButton9;
            toolStripButton10.Text = classlanguage.myFormMain.toolStripButton10;
            toolStripButton11.Text = classlanguage.myFormMain.toolStripButton11;
            toolStripButton13.Text = classlanguage.myFormMain.toolStripButton13;
            toolStripButton15.Text = classlanguage.myFormMain.toolStripButton15;
            toolStripButton16.Text = classlanguage.myFormMain.toolStripButton16;
            toolStripButton26.Text = classlanguage.myFormMain.toolStripButton26;
            toolStripButton33.Text = classlanguage.myFormMain.toolStripButton33;
            toolStripButton7.Text = classlanguage.myFormMain.toolStripButton7;
            toolStripButton41.Text = classlanguage.myFormMain.toolStripButton41;
            toolStripButton38.Text = classlanguage.myFormMain.toolStripButton38;
            toolStripButton42.Text = classlanguage.myFormMain.toolStripButton42;
            toolStripButton45.Text = classlanguage.myFormMain.toolStripButton45;
            toolStripButton46.Text = classlanguage.myFormMain.toolStripButton46;
            toolStripButton17.Text = classlanguage.myFormMain.toolStripButton17;
            toolStripButton18.Text = classlanguage.myFormMain.toolStripButton18;
            toolStripButton19.Text = classlanguage.myFormMain.toolStripButton19;
            toolStripButton20.Text = classlanguage.myFormMain.toolStripButton20;
            toolStripButton21.Text = classlanguage.myFormMain.toolStripButton21;
            toolStripButton22.Text = classlanguage.myFormMain.toolStripButton22;
            toolStripButton43.Text = classlanguage.myFormMain.toolStripButton43;
            toolStripButton43.ToolTipText = classlanguage.myFormMain.toolStripButton43_Tip;
            toolStripButton23.Text = classlanguage.myFormMain.toolStripButton23;
            toolStripButton24.Text = classlanguage.myFormMain.toolStripButton24;
            toolStripButton37.Text = classlanguage.myFormMain.toolStripButton37;
            toolStripButton27.Text = classlanguage.myFormMain.toolStripButton27;
            toolStripButton25.Text = classlanguage.myFormMain.toolStripButton25;
            toolStripButton44.Text = classlanguage.myFormMain.toolStripButton44;
            toolStripButton44.ToolTipText = classlanguage.myFormMain.toolStripButton44_Tip;
            toolStripButton28.Text = classlanguage.myFormMain.toolStripButton28;
            toolStripButton30.Text = classlanguage.myFormMain.toolStripButton30;
            toolStripButton29.Text = classlanguage.myFormMain.toolStripButton29;
            toolStripButton31.Text = classlanguage.myFormMain.toolStripButton31;
            toolStripButton39.Text = classlanguage.myFormMain.toolStripButton39;
            toolStripButton39.ToolTipText = classlanguage.myFormMain.toolStripButton39_Tip;
            toolStripButton47.Text = classlanguage.myFormMain.toolStripButton47;
            toolStripButton48.Text = classlanguage.myFormMain.toolStripButton48;
            TmpLeft.Text = classlanguage.myFormMain.TmpLeft;
            TmpLeft.ToolTipText = classlanguage.myFormMain.TmpLeft_Tip;
            toolStripButton32.Text = classlanguage.myFormMain.toolStripButton32;
            toolStripButton32.ToolTipText = classlanguage.myFormMain.toolStripButton32_Tip;
            toolStripButton8.Text = classlanguage.myFormMain.toolStripButton8;
            toolStripButton8.ToolTipText = classlanguage.myFormMain.toolStripButton8_Tip;
            TmpTop.Text = classlanguage.myFormMain.TmpTop;
            TmpTop.ToolTipText = classlanguage.myFormMain.TmpTop_Tip;
            // The chained assignment gives each of these three buttons one string for both caption
            // and tooltip, so myButton41 to myButton43 below receive that same text.
            toolStripButton34.Text = toolStripButton34.ToolTipText = classlanguage.myFormMain.toolStripButton34;
            toolStripButton12.Text = toolStripButton12.ToolTipText = classlanguage.myFormMain.toolStripButton12;
            toolStripButton14.Text = toolStripButton14.ToolTipText = classlanguage.myFormMain.toolStripButton14;
            TmpWidth.Text = classlanguage.myFormMain.TmpWidth;
            TmpWidth.ToolTipText = classlanguage.myFormMain.TmpWidth_Tip;
            TmpHeight.Text = classlanguage.myFormMain.TmpHeight;
            TmpCopy.Text = classlanguage.myFormMain.TmpCopy;
            TmpCopy.ToolTipText = classlanguage.myFormMain.TmpCopy_Tip;
            TmpPaste.Text = classlanguage.myFormMain.TmpPaste;
            TmpPaste.ToolTipText = classlanguage.myFormMain.TmpPaste_Tip;
            TmpDel.Text = classlanguage.myFormMain.TmpDel;
            TmpDel.ToolTipText = classlanguage.myFormMain.TmpDel_Tip;
            TmpUndo.Text = classlanguage.myFormMain.TmpUndo;
            TmpZoomIn.Text = classlanguage.myFormMain.TmpZoomIn;
            TmpZoomIn.ToolTipText = classlanguage.myFormMain.TmpZoomIn_Tip;
            TmpZoomOut.Text = classlanguage.myFormMain.TmpZoomOut;
            TmpZoomOut.ToolTipText = classlanguage.myFormMain.TmpZoomOut_Tip;
            TmpSendToBack.Text = classlanguage.myFormMain.TmpSendToBack;
            TmpSendToBack.ToolTipText = classlanguage.myFormMain.TmpSendToBack_Tip;
            TmpBringToFront.Text = classlanguage.myFormMain.TmpBringToFront;
            TmpBringToFront.ToolTipText = classlanguage.myFormMain.TmpBringToFront_Tip;
            button1.Text = classlanguage.myFormMain.button1;
            statusStrip1.Text = classlanguage.myFormMain.statusStrip1;
            tStatuslab.Text = classlanguage.myFormMain.tStatuslab;
            contextMenuStrip1.Text = classlanguage.myFormMain.contextMenuStrip1;
            toolStripMenuItem1.Text = classlanguage.myFormMain.toolStripMenuItem1;
            openOToolStripMenuItem.Text = classlanguage.myFormMain.openOToolStripMenuItem;
            saveSToolStripMenuItem.Text = classlanguage.myFormMain.saveSToolStripMenuItem;
            saveAToolStripMenuItem.Text = classlanguage.myFormMain.saveAToolStripMenuItem;
            closeCToolStripMenuItem.Text = classlanguage.myFormMain.closeCToolStripMenuItem;
            menuStrip1.Text = classlanguage.myFormMain.menuStrip1;
            toolStripMenuItem2.Text = classlanguage.myFormMain.toolStripMenuItem2;
            wwToolStripMenuItem.Text = classlanguage.myFormMain.wwToolStripMenuItem;
            打开ToolStripMenuItem.Text = classlanguage.myFormMain.打开ToolStripMenuItem;
            保存ToolStripMenuItem.Text = classlanguage.myFormMain.保存ToolStripMenuItem;
            另存为AToolStripMenuItem.Text = classlanguage.myFormMain.另存为AToolStripMenuItem;
            关闭ToolStripMenuItem.Text = classlanguage.myFormMain.关闭ToolStripMenuItem;
            toolStripMenuItem3.Text = classlanguage.myFormMain.toolStripMenuItem3;
            wwwToolStripMenuItem.Text = classlanguage.myFormMain.wwwToolStripMenuItem;
            sssToolStripMenuItem.Text = classlanguage.myFormMain.sssToolStripMenuItem;
            ssToolStripMenuItem.Text = classlanguage.myFormMain.ssToolStripMenuItem;
            等宽ToolStripMenuItem.Text = classlanguage.myFormMain.等宽ToolStripMenuItem;
            拷贝CToolStripMenuItem.Text = classlanguage.myFormMain.拷贝CToolStripMenuItem;
            复制VToolStripMenuItem.Text = classlanguage.myFormMain.复制VToolStripMenuItem;
            放大ToolStripMenuItem.Text = classlanguage.myFormMain.放大ToolStripMenuItem;
            缩小ToolStripMenuItem.Text = classlanguage.myFormMain.缩小ToolStripMenuItem;
            工程ToolStripMenuItem.Text = classlanguage.myFormMain.工程ToolStripMenuItem;
            分辨率设置ToolStripMenuItem.Text = classlanguage.myFormMain.分辨率设置ToolStripMenuItem;
            编译ToolStripMenuItem.Text = classlanguage.myFormMain.编译ToolStripMenuItem;
            导入ToolStripMenuItem.Text = classlanguage.myFormMain.导入ToolStripMenuItem;
            变量查看ToolStripMenuItem.Text = classlanguage.myFormMain.变量查看ToolStripMenuItem;
            变量导出为ExcelEToolStripMenuItem.Text = classlanguage.myFormMain.变量导出为ExcelEToolStripMenuItem;
            下载ToolStripMenuItem.Text = classlanguage.myFormMain.下载ToolStripMenuItem;
            配置文件下载ToolStripMenuItem.Text = classlanguage.myFormMain.配置文件下载ToolStripMenuItem;
            号字库生成ToolStripMenuItem.Text = classlanguage.myFormMain.号字库生成ToolStripMenuItem;
            iCO生成ToolStripMenuItem.Text = classlanguage.myFormMain.iCO生成ToolStripMenuItem;
            图片转换ToolStripMenuItem.Text = classlanguage.myFormMain.图片转换ToolStripMenuItem;
            关闭ToolStripMenuItem1.Text = classlanguage.myFormMain.关闭ToolStripMenuItem1;
            
            // The myButton captions from here on are copied from toolbar items, not from the
            // tables, so they must follow the assignments above. A toolbar item whose ToolTipText
            // is not set in this method passes on whatever tooltip it already carries.
            myButton1.Text = tNew.Text;
            myButton2.Text = tOpen.Text;
            myButton3.Text = tSave.Text;
            myButton4.Text = tSaveAs.Text;
            myButton5.Text = toolStripButton2.Text;
            myButton6.Text = tClose.Text;
            myButton7.Text = toolStripButton4.Text;
            myButton8.Text = toolStripButton3.Text;

            myButton9.Text = toolStripButton17.ToolTipText;
            myButton10.Text = toolStripButton18.ToolTipText;
            myButton11.Text = toolStripButton19.ToolTipText;
            myButton12.Text = toolStripButton20.ToolTipText;
            myButton13.Text = toolStripButton21.ToolTipText;
            myButton14.Text = toolStripButton22.ToolTipText;
            myButton15.Text = toolStripButton43.ToolTipText;
            myButton16.Text = toolStripButton23.ToolTipText;
            myButton17.Text = toolStripButton24.ToolTipText;
            myButton18.Text = toolStripButton27.ToolTipText;
            myButton19.Text = toolStripButton25.ToolTipText;
            myButton20.Text = toolStripButton30.ToolTipText;
            // myButton70 to myButton81 get the same twelve texts as myButton9 to myButton20 in
            // reverse numbering, e.g. myButton81 and myButton9 both show the toolStripButton17
            // tooltip, and myButton70 and myButton20 the toolStripButton30 one.
            myButton81.Text = toolStripButton17.ToolTipText;
            myButton80.Text = toolStripButton18.ToolTipText;
            myButton79.Text = toolStripButton19.ToolTipText;
            myButton78.Text = toolStripButton20.ToolTipText;
            myButton77.Text = toolStripButton21.ToolTipText;
            myButton76.Text = toolStripButton22.ToolTipText;
            myButton75.Text = toolStripButton43.ToolTipText;
            myButton74.Text = toolStripButton23.ToolTipText;
            myButton73.Text = toolStripButton24.ToolTipText;
            myButton72.Text = toolStripButton27.ToolTipText;
            myButton71.Text = toolStripButton25.ToolTipText;
            myButton70.Text = toolStripButton30.ToolTipText;

            myButton21.Text = toolStripButton31.ToolTipText;
            myButton22.Text = toolStripButton39.ToolTipText;
            myButton23.Text = toolStripButton47.ToolTipText;
            myButton24.Text = toolStripButton48.ToolTipText;


            myButton69.Text = toolStripButton31.ToolTipText;
            myButton68.Text = toolStripButton39.ToolTipText;
            myButton67.Text = toolStripButton47.ToolTipText;
            myButton66.Text = toolStripButton48.ToolTipText;

            myButton25.Text = toolStripButton9.ToolTipText;
            myButton26.Text = toolStripButton10.ToolTipText;
            myButton27.Text = toolStripButton11.ToolTipText;
            myButton28.Text = toolStripButton13.ToolTipText;
            myButton29.Text = toolStripButton16.ToolTipText;
            myButton30.Text = toolStripButton26.ToolTipText;
            myButton31.Text = toolStripButton33.ToolTipText;
            myButton32.Text = toolStripButton41.ToolTipText;
            myButton33.Text = toolStripButton38.ToolTipText;
            myButton34.Text = toolStripButton42.ToolTipText;
            myButton35.Text = toolStripButton45.ToolTipText;
            myButton36.Text = toolStripButton46.ToolTipText;

            // Repeats the texts of the myButton25 to myButton36 group on a second set of buttons,
            // so both sets change together when the language changes.
            myButton93.Text = toolStripButton9.ToolTipText;
            myButton92.Text = toolStripButton10.ToolTipText;
            myButton90.Text = toolStripButton11.ToolTipText;
            myButton82.Text = toolStripButton13.ToolTipText;
            myButton91.Text = toolStripButton16.ToolTipText;
            myButton88.Text = toolStripButton26.ToolTipText;
            myButton87.Text = toolStripButton33.ToolTipText;
            myButton89.Text = toolStripButton41.ToolTipText;
            myButton86.Text = toolStripButton38.ToolTipText;
            myButton85.Text = toolStripButton42.ToolTipText;
            myButton84.Text = toolStripButton45.ToolTipText;
            myButton83.Text = toolStripButton46.ToolTipText;

            myButton106.Text = toolStripButton7.ToolTipText;
            myButton105.Text = toolStripButton28.ToolTipText;

            myButton37.Text = TmpLeft.ToolTipText;
            myButton38.Text = toolStripButton32.ToolTipText;
            myButton39.Text = toolStripButton8.ToolTipText;
            myButton40.Text = TmpTop.ToolTipText;
            myButton41.Text = toolStripButton34.ToolTipText;
            myButton42.Text = toolStripButton12.ToolTipText;
            myButton43.Text = toolStripButton14.ToolTipText;

            myButton44.Text = TmpWidth.ToolTipText;
            myButton45.Text = TmpHeight.ToolTipText;
            myButton46.Text = TmpCopy.ToolTipText;
            myButton47.Text = TmpPaste.ToolTipText;
            myButton48.Text = TmpDel.ToolTipText;
            myButton49.Text = TmpUndo.ToolTipText;
            myButton52.Text = TmpSendToBack.ToolTipText;
            // myButton53, and myButton103 below, take the Text of TmpBringToFront rather than its
            // tooltip, unlike the buttons around them.
            myButton53.Text = TmpBringToFront.Text;

            myButton102.Text = TmpCopy.ToolTipText;
            myButton101.Text = TmpPaste.ToolTipText;
            myButton100.Text = TmpDel.ToolTipText;
            myButton99.Text = TmpUndo.ToolTipText;
            myButton104.Text = TmpSendToBack.ToolTipText;
            myButton103.Text = TmpBringToFront.Text;

            myButton54.Text = toolStripButton40.ToolTipText;
            myButton55.Text = toolStripButton49.ToolTipText;
            myButton56.Text = toolStripButton50.ToolTipText;

            myButton57.Text = toolStripButton1.ToolTipText;
            myButton58.Text = toolStripButton6.Text;

            myButton96.Text = toolStripButton40.ToolTipText;
            myButton95.Text = toolStripButton49.ToolTipText;
            myButton94.Text = toolStripButton50.ToolTipText;

            myButton98.Text = toolStripButton1.ToolTipText;
            myButton97.Text = toolStripButton6.Text;


            myButton108.Text = toolStripButton7.ToolTipText;
            myButton107.Text = toolStripButton28.Text;

            myButton61.Text = tNew.Text;
            myButton65.Text = tSave.Text;
            myButton64.Text = toolStripButton2.Text;
            myButton62.Text = toolStripButton4.Text;


            // Tab captions come from the numbered Value entries of the language table, Value9 to
            // Value15.
            tabPage13.Text = classlanguage.myFormMain.Value9;
            tabPage1.Text = classlanguage.myFormMain.Value10;
            tabPage2.Text = classlanguage.myFormMain.Value11;
            tabPage3.Text = classlanguage.myFormMain.Value12;
            tabPage4.Text = classlanguage.myFormMain.Value13;
            tabPage5.Text = classlanguage.myFormMain.Value14;
            tabPage6.Text = classlanguage.myFormMain.Value15;
            // Captions in this block are fixed strings, not table entries, so only two cases
            // exist: the exact name "Chinese" and every other name. myButton21 is overwritten
            // here, replacing the tooltip text copied into it above.
            if (language_name == "Chinese")
            {
                myButton109.Text = "区域亮度调节";
                myButton110.Text = "区域亮度调节";
                myButton113.Text = "文本滚屏显示";
                myButton114.Text = "HEX数据显示";
                myButton115.Text = "DGUS II文本显示";
                myButton116.Text = "图标页面平移";
                myButton117.Text = "滑动图标选择";
                myButton118.Text = "图标叠加";
                myButton119.Text = "批量图标";
                myButton120.Text = "滚字轮显示";
                myButton112.Text = "数据变量传递";
                myButton21.Text = "数据变量传递";
                // Both branches assign the same two file names, so the language choice does not
                // change which files later code uses.
                JalviVan.Globel.FileName_13 = "\\13TouchFile.bin";
                JalviVan.Globel.FileName_14 = "\\14ShowFile.bin";
                nLanguage = 0;
            }
            else
            {
                myButton109.Text = "Brightness";
                myButton110.Text = "Brightness";
                myButton113.Text = "Text scroll";
                myButton114.Text = "HEX Data";
                myButton115.Text = "DGUS II Text";
                myButton116.Text = "Icon page trans";
                myButton117.Text = "Sliding icon sel";
                myButton118.Text = "Icon Overlay";
                myButton119.Text = "Batch Var Icon";
                myButton120.Text = "Roll Char";
                myButton112.Text = "Data transmit";
                myButton21.Text = "Data transmit";
                JalviVan.Globel.FileName_13 = "\\13TouchFile.bin";
                JalviVan.Globel.FileName_14 = "\\14ShowFile.bin";
                nLanguage = 1;
            }
            // Set_Text runs before the constructor assigns Project_Custom, so this test sees
            // whatever value the field held when the form was created. A value of 0 hides these
            // four buttons.
            if (JalviVan.Globel.Project_Custom == 0)
            {
                myButton109.Visible = false;
                myButton107.Visible = false;
                myButton110.Visible = false;
                myButton105.Visible = false;
            }
        }

        //界面初始化
        public Form1()
        {
            // The constructor works in a fixed order: OS check, designer setup, language, colours,
            // timer, sizing, then the splash. Each step reads values or controls that the earlier
            // steps prepared.
            OperatingSystem os = Environment.OSVersion;
            int majorversion = os.Version.Major;
            // Major version 6 covers Vista, Windows 7 and Windows 8, not only Windows 10. Any OS
            // at version 6 or above takes the bVistaOrLater sizing path.
            if (majorversion >= 6)//Windows7为6.1
            {
                bVistaOrLater = true;
            }

            // InitializeComponent must run before Set_Text, which writes into the designer-made
            // controls. Both must run before the comboBox3 selection, which depends on the
            // language_name that Set_Text sets.
            InitializeComponent();
            Set_Text();
            if (language_name == "Chinese")
            {
                // Index 0 goes with the Chinese interface and 1 with any other language, the same
                // split as nLanguage.
                comboBox3.SelectedIndex = 0;
            }
            else
            {
                comboBox3.SelectedIndex = 1;
            }

            // Colours come from shared values in JalviVan.Globel: BackColor_1 for the frame and
            // panels, BackColor_2 for the toolbars and the tNew item.
            this.BackColor = JalviVan.Globel.BackColor_1;
            panel1.BackColor = JalviVan.Globel.BackColor_1;
            toolStripPanel1.BackColor = JalviVan.Globel.BackColor_1;
            TmpTools.BackColor = JalviVan.Globel.BackColor_2;
            toolStrip1.BackColor = JalviVan.Globel.BackColor_2;
            toolStrip2.BackColor = JalviVan.Globel.BackColor_2;
            toolStrip3.BackColor = JalviVan.Globel.BackColor_2;
            tNew.BackColor = JalviVan.Globel.BackColor_2;

            //定时一分钟
            timer1.Interval = 60000;
            timer1.Start();
            // Both branches set the same maximum size: the working area plus 10 px wide and 5 px
            // high, so a maximized borderless frame can overhang the screen edges. On the bVistaOrLater
            // path the document space is also shrunk by a further 15 px in width and 10 px in
            // height.
            if (!bVistaOrLater)
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width + 10, Screen.PrimaryScreen.WorkingArea.Height + 5);
                // The document space is 140 px shorter than the form. Those 140 px are the height
                // left for the toolbars and tabs above it. For example, a form 800 px high gives a
                // 660 px document space, or 650 px on the bVistaOrLater path.
                tDocumentSpace1.Size = new Size(this.Size.Width, this.Size.Height - 140);
                // panel1 and tabControlEx1 keep their designer height and only follow the form
                // width less 10 px.
                panel1.Size = new Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new Size(this.Size.Width - 10, panel1.Height);
            }
            else
            {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width + 10, Screen.PrimaryScreen.WorkingArea.Height + 5);
                // On this path a 1000 px wide form gives a 985 px wide document space, against
                // 1000 px on the other path.
                this.tDocumentSpace1.Size = new Size(this.Size.Width - 10 - 5, this.Size.Height - 140 - 5 - 5);
                panel1.Size = new Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new Size(this.Size.Width - 10, panel1.Height);

            }
            comboBox4.SelectedIndex = 1;

            // Project_Custom is set to 2 here, after Set_Text has already read it. With this value
            // the splash branch below runs.
            JalviVan.Globel.Project_Custom = 2;
            if (JalviVan.Globel.Project_Custom == 0)
            {
                JalviVan.Globel.ProjectPathName = "//SCREEN//";
                JalviVan.Globel.ProjectPathName_Simple = "SCREEN";
                labelLogo = false;
            }

            if (JalviVan.Globel.Project_Custom != 0)
            {
                // The splash runs on the constructor's own thread, which blocks in Sleep calls.
                // The main window therefore does not appear until Splasher.Close returns, about 20
                // × 50 ms + 100 ms + 800 ms ≈ 1.9 s plus drawing time.
                Splasher.Show(typeof(FrmSplashScreen));
                Image[] imgs = new Image[20];
                imgs[0] = global::DaltaTo.Properties.Resources._27;
                imgs[1] = global::DaltaTo.Properties.Resources._28;
                imgs[2] = global::DaltaTo.Properties.Resources._29;
                imgs[3] = global::DaltaTo.Properties.Resources._30;
                imgs[4] = global::DaltaTo.Properties.Resources._31;
                imgs[5] = global::DaltaTo.Properties.Resources._32;
                imgs[6] = global::DaltaTo.Properties.Resources._33;
                imgs[7] = global::DaltaTo.Properties.Resources._34;
                imgs[8] = global::DaltaTo.Properties.Resources._35;
                imgs[9] = global::DaltaTo.Properties.Resources._36;
                imgs[10] = global::DaltaTo.Properties.Resources._37;
                imgs[11] = global::DaltaTo.Properties.Resources._38;
                imgs[12] = global::DaltaTo.Properties.Resources._39;
                imgs[13] = global::DaltaTo.Properties.Resources._40;
                imgs[14] = global::DaltaTo.Properties.Resources._41;
                imgs[15] = global::DaltaTo.Properties.Resources._42;
                imgs[16] = global::DaltaTo.Properties.Resources._43;
                imgs[17] = global::DaltaTo.Properties.Resources._44;
                imgs[18] = global::DaltaTo.Properties.Resources._45;
                imgs[19] = global::DaltaTo.Properties.Resources._46;
                string strInit = "FENTAVIO DGUS TOOL is Initializing";
                // Shows the 20 frames in order. The dot count cycles 0 to 4 through iInit % 5,
                // e.g. frame 7 shows two dots. Each image is disposed after its 50 ms turn, so
                // imgs cannot be shown again afterwards.
                for (int iInit = 0; iInit < 20; iInit++)
                {
                    string strDot = "";
                    int iDotNum = iInit % 5;
                    for (int iDot = 0; iDot < iDotNum; iDot++)
                    {
                        strDot = strDot + ".";
                    }
                    Splasher.Status = strInit + strDot;
                    Splasher.Status_Image = imgs[iInit];
                    System.Threading.Thread.Sleep(50);
                    imgs[iInit].Dispose();
                }

                System.Threading.Thread.Sleep(100);

                // After the last frame and a short pause, a final status line stays on screen for
                // 800 ms before the splash is closed.
                Splasher.Status = "FENTAVIO DGUS TOOL Initialization Complete!";

                System.Threading.Thread.Sleep(800);

                Splasher.Close();
            }
        }

        /// <summary>
        /// Lets the window be dragged from wherever this handler is attached. On a left press it
        /// releases mouse capture and sends the system-command message that starts a window move,
        /// the usual Win32 idiom for borderless forms. Other buttons do nothing.
        /// </summary>
        private void myForm_MyFormMouseDown(object sender, MouseEventArgs e)
        {
            //截获消息，使其失去对窗口的鼠标控制  
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();//释放鼠标  
                SendMessage((int)this.Handle, 0x112, 0xf012, 0);
            }
        }
        /// <summary>
        /// Reads and writes field d directly, with no checks and no change notification.
        /// </summary>
        public string Prjtext
        {
            get { return this.d; }
            set { d = value; }
        }
        /// <summary>
        /// Brings the window back from the tray icon in this order: make it visible, put it back on
        /// the taskbar, maximize it, and bring it to the foreground.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            ShowInTaskbar = true;
            this.WindowState = FormWindowState.Maximized;
            SetForegroundWindow((int)this.Handle);
        }

        #region Class Events

        /// <summary> 
        /// Document text was changed, so make sure we say we need to save changed when closing 
        /// </summary> 
        private void Form1_TextChanged(object sender, EventArgs e)
        {
            // Setting Text again re-raises this event. The check stops the second pass from
            // copying the fixed caption into the status label, so a document title shows in the
            // status bar while the caption always reads "FENTAVIO DGUS".
            if (this.Text != "FENTAVIO DGUS")
                tStatuslab.Text = this.Text;
            this.Text = "FENTAVIO DGUS";
        }

        #endregion

        /// <summary> 
        /// Handles the Click event of the 新建NToolStripButton control. 
        /// </summary> 
        /// <param name="sender">The source of the event.</param> 
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param> 
        private void 新建NToolStripButton_Click(object sender, EventArgs e)
        {
            // Waits for a running save and stops timer1 before the current project is replaced.
            // The timer is started again once the new document exists.
            WaitSaveFinish();
            // An open preview form is closed so it does not go on showing the old project.
            if (this.tDocumentSpace1.frm_pre != null)
                this.tDocumentSpace1.frm_pre.Close();
            this.tDocumentSpace1.NewDocument();
            // Fonts are set up again after the new document is created.
            JalviVan.Globel.InitMatfonts();
            timer1.Start();
        }

        /// <summary> 
        /// Handles the Click event of the 打开OToolStripButton control. 
        /// </summary> 
        /// <param name="sender">The source of the event.</param> 
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param> 
        private void 打开OToolStripButton_Click(object sender, EventArgs e)
        {
            // This path does not call WaitSaveFinish. It closes the preview, opens a document,
            // sets up fonts again and starts timer1.
            if (this.tDocumentSpace1.frm_pre != null)
                this.tDocumentSpace1.frm_pre.Close();
            this.tDocumentSpace1.OpenDocument();
            JalviVan.Globel.InitMatfonts();
            timer1.Start();
        }

        /// <summary> 
        /// Handles the Click event of the 保存SToolStripButton control. 
        /// </summary> 
        /// <param name="sender">The source of the event.</param> 
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param> 
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            // Preview is switched off while SaveDocument runs and switched on again afterwards.
            // The flag ends up true whatever it held before, and the null checks cover the case
            // where no preview form is open.
            if (this.tDocumentSpace1.frm_pre != null)
            {
                this.tDocumentSpace1.frm_pre.bPreview = false;
            }
            this.tDocumentSpace1.SaveDocument();
            if (this.tDocumentSpace1.frm_pre != null)
            {
                this.tDocumentSpace1.frm_pre.bPreview = true;
            }
        }

        /// <summary> 
        /// Handles the Click event of the 另存为AToolStripButton control. 
        /// </summary> 
        /// <param name="sender">The source of the event.</param> 
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param> 
        private void 另存为AToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.tDocumentSpace1.frm_pre != null)
            {
                this.tDocumentSpace1.frm_pre.bPreview = false;
            }
            // Save-as is delegated to the document space's own toolbar handler, called with null
            // sender and arguments, between the same preview off and on steps as a plain save.
            this.tDocumentSpace1.toolStripButton39_Click(null, null);
            if (this.tDocumentSpace1.frm_pre != null)
            {
                this.tDocumentSpace1.frm_pre.bPreview = true;
            }
        }

        /// <summary> 
        /// Shows the help. 
        /// </summary> 
        private void 帮助LToolStripButton_Click(object sender, EventArgs e)
        {
            // Help is delegated in the same way, to a document space handler called with null
            // sender and arguments.
            this.tDocumentSpace1.toolStripButton42_Click(null, null);
        }

        /// <summary>
        /// Blocks the UI thread until the document space clears bSaveing, polling every 100 ms. It
        /// gives up without an error after the 11th sleep, about 1.1 s: iNum reaches 11 and the
        /// method returns even if the save is still running. With no documentFileName it returns at
        /// once, right after stopping the timer.
        /// </summary>
        private void WaitSaveFinish()
        {
            // The one-minute auto-save timer is stopped before the wait, so no new save can start
            // while the project is replaced or closed. A new or opened project starts it again.
            timer1.Stop();//在打开新工程时，等待自动保存完成
            if (this.tDocumentSpace1.documentFileName == null)
            {
                return;
            }
            int iNum = 0;
            while (this.tDocumentSpace1.bSaveing == true)
            {
                System.Threading.Thread.Sleep(100);
                iNum++;
                if (iNum > 10)
                {
                    return;
                }
            }
        }

        /// <summary> 
        /// 关闭 document. 
        /// </summary> 
        private void 关闭CToolStripButton_Click(object sender, EventArgs e)
        {
            // WaitSaveFinish stops timer1 and waits briefly for a save before the document is
            // closed. ProjectPath is emptied only after CloseDocument returns.
            WaitSaveFinish();
            this.tDocumentSpace1.CloseDocument(false);
            JalviVan.Globel.ProjectPath = "";
        }

        /// <summary>
        /// Handles two messages itself and passes every other message to the base class.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // WM_COPYDATA: another window sent a block of bytes, described by a COPYDATASTRUCT
                // whose address is in lParam.
                case 0x4A:
                    {
                        // wParam carries the sender's window handle. A message whose wParam equals
                        // this window's own handle is ignored.
                        if (this.Handle.ToInt32() != (int)m.WParam)
                        {
                            COPYDATASTRUCT copyData = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                            uint TagIndex = (uint)(int)copyData.dwData;
                            // The payload is copied into a managed array because the sender's
                            // buffer is only valid while this message is being handled. Exactly
                            // cbData bytes are copied, so a zero-length payload gives an empty
                            // array and an empty stream.
                            byte[] payload = new byte[copyData.cbData];
                            Marshal.Copy(copyData.lpData, payload, 0, payload.Length);
                            // A new MemoryStream holds the copy. It is written once and then
                            // handed to both rebuild calls.
                            MemoryStream CopyMemoryStream = new MemoryStream();
                            if (JalviVan.Globel.tmpclipBoard != null)
                            {
                                JalviVan.Globel.tmpclipBoard.Clear();
                            }
                            CopyMemoryStream.Write(payload, 0, payload.Length);

                            // The shared tmpclipBoard list is emptied, or created if it does not
                            // exist yet, before the received bytes are rebuilt into files.
                            if (JalviVan.Globel.tmpclipBoard != null)
                            {
                                JalviVan.Globel.tmpclipBoard.Clear();
                            }
                            else
                            {
                                JalviVan.Globel.tmpclipBoard = new System.Collections.Generic.List<JalviVan.Objects.DrawObject>();
                            }

                            // The same stream goes to both rebuild calls, first the show file and
                            // then the input file, each with 0 as the second argument.
                            this.tDocumentSpace1.ReCreatShowFile(CopyMemoryStream, 0);
                            this.tDocumentSpace1.ReCreatInputFile(CopyMemoryStream, 0);
                        }

                    }
                    break;

                // Message 0x85 is consumed here. The empty case skips base.DefWndProc, so default
                // handling never runs for it.
                case 0x85:
                    {

                    }
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }
    }
}
