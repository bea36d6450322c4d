/*
 * Event handlers for the main form, nearly all of which pass toolbar, context-menu, keyboard and
 * timer events on to tDocumentSpace1, the workspace control that holds the open document and its
 * editor. Most editing commands first check tDocumentSpace1.tempeditor and, when no editor is
 * open, show classlanguage.myFormMain.Value3 instead of calling the workspace. Zoom commands let
 * the workspace change the zoom and then copy Globel.TmpZoom into both zoom boxes. Form1_Load and
 * Form1_SizeChanged size tDocumentSpace1, panel1 and tabControlEx1 from the form size, with
 * bVistaOrLater choosing the margins. Closing can prompt to save, and a cancelled close starts
 * timer1, whose ticks save the document silently.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using JalviVan;
using JalviVan.Controls;
using JalviVan.Objects;
using JalviVan.ConfigInput;
using System.IO;
using JalviVan.ConfigShow;
using JalviVan.Properties;
using Skins;

namespace DaltaTo
{
    public partial class Form1 : ZForm
    {
        /// <summary>
        /// 窗口关闭事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            WaitSaveFinish();
            // IntiRun is set before the prompt and stays true even when the close is cancelled
            // below.
            tDocumentSpace1.IntiRun = true;
            // With no current document there is no prompt, and the form closes straight away.
            if (tDocumentSpace1.currentDocument != null)
            {
                //退出程序时先询问是否保存已修改的数据
                DialogResult result = Globel.MessageShow(classlanguage.myFormMain.Value1, classlanguage.myFormMain.Value2, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves to the current file name and lets the form close, No closes without
                // saving, and Cancel keeps the form open, as does a save-as that is cancelled.
                if (result == DialogResult.Yes && !tDocumentSpace1.SaveConfigtft(tDocumentSpace1.documentFileName, false))
                    result = DialogResult.Cancel;
                // No leaves e.Cancel false, so the close continues without saving; the empty
                // statement only keeps this case apart from Cancel.
                if (result == DialogResult.No)
                    ;
                else if (result == DialogResult.Cancel)
                {
                    // Cancelling the close keeps the form open and starts timer1, whose ticks then
                    // save the document without a message for as long as documentFileName is set.
                    e.Cancel = true;
                    timer1.Start();
                }
            }
            // Disposed, the icon leaves the tray now; Mono's finalizer cannot once the program ends.
            if (!e.Cancel)
                notifyIcon1.Dispose();
        }

        #region 新建文档工具条

        /// <summary>
        /// DISPLAY面板.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // The sender is passed on unchanged and the event args are replaced by null;
            // toolStripButton45 to toolStripButton48 forward to this same workspace handler.
            tDocumentSpace1.toolStripButton17_Click(sender, null);         
        }
        /// <summary>
        /// Empty, so choosing an item in comboBox1 does nothing here, though Form1_Load sets its
        /// index to 0.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        //-----------------------------------------------------------------
        //右键菜单选项
        //撤销
        private void TmpLeft_Click(object sender, EventArgs e)
        {
            // Every context-menu edit command has this guard: with no open editor (tempeditor
            // null), the message is shown and the workspace is not called.
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            // The sender goes to the workspace, but the event args are replaced by null.
            tDocumentSpace1.tLeft_Click(sender, null);
        }
        //恢复
        private void TmpTop_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tTop_Click();
        }
        //变宽
        private void TmpWidth_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.TmpWidth_Click(sender, null);
        }
        //变高
        private void TmpHeight_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.TmpHeight_Click(sender, null);
        }
        //复制
        private void TmpCopy_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            // Copy, paste and delete act on the current selection in the open editor.
            tDocumentSpace1.CopySelection();
        }
        //粘贴
        private void TmpPaste_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.PasteSelection();
        }
        //删除
        private void TmpDel_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.DeleteSelection();
        }
        //向前移动
        private void TmpBringToFront_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.SendSelectionToBack();
        }
        //向后移动
        private void TmpSendToBack_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.BringSelectionToFront();
        }
        //放大
        private void TmpZoomIn_Click(object sender, EventArgs e)
        {
            // Zooming has no editor guard. Once the workspace has changed the zoom, Globel.TmpZoom
            // holds the new text, and both zoom boxes are set from it so that they agree.
            tDocumentSpace1.tZoomIn_Click(sender, null);
            this.TmpZoom.Text = Globel.TmpZoom;
            comboBox2.Text = Globel.TmpZoom;
        }
        //缩小
        private void TmpZoomOut_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.tZoomOut_Click(sender, null);
            this.TmpZoom.Text = Globel.TmpZoom;
            comboBox2.Text = Globel.TmpZoom;
        }
        // The typed or chosen zoom, from TmpZoom or comboBox2, is shown back in both.
        private void TmpZoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to the workspace first, but only Return refreshes the two boxes, so a
            // value still being typed is not overwritten after each keystroke.
            tDocumentSpace1.tZoom_KeyDown(sender, e);
            if (e.KeyData != Keys.Return) return;
            this.TmpZoom.Text = Globel.TmpZoom;
            comboBox2.Text = Globel.TmpZoom;
        }
        private void TmpZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the toolbar buttons, the real event args are passed on here.
            tDocumentSpace1.tZoom_SelectedIndexChanged(sender, e);
            this.TmpZoom.Text = Globel.TmpZoom;
            comboBox2.Text = Globel.TmpZoom;
        }
        //------------------------------------------------------------------
        //属性面板
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // frm_pre has TopMost turned off for the duration of the call and turned back on after
            // it, so a window the call opens is not kept behind frm_pre. Both null checks are
            // needed because frm_pre may not exist.
            if(tDocumentSpace1.frm_pre!=null)
            tDocumentSpace1.frm_pre.TopMost = false;
            tDocumentSpace1.ShowDocumentProperties();
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = true;
        }
        /// <summary>
        /// 自定义按钮.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = false;
            // Uses the same TopMost off/on wrapper around the workspace call as the properties
            // button.
            tDocumentSpace1.toolStripButton3_Click(sender,null);
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = true;

        }
        /// <summary>
        /// 竖屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, this one closes frm_pre before the call. If frm_pre is
            // non-null after the call, it is made topmost again.
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.Close();
            tDocumentSpace1.toolStripButton1_Click(sender, null);
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = true;
        }

        /// <summary>
        /// 键码按钮.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = false;
            // Uses the same TopMost wrapper, forwarding to the workspace's toolStripButton35_Click
            // handler.
            tDocumentSpace1.toolStripButton35_Click(sender, null);
            if (tDocumentSpace1.frm_pre != null)
                tDocumentSpace1.frm_pre.TopMost = true;
        }
        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            // This one passes the real event args on rather than null.
            tDocumentSpace1.toolStripButton40_Click(sender, e);
        }
        #endregion 新建文档工具条
        /// <summary>
        /// Keyboard shortcuts. Each Alt+letter case compares against the single KeyCode, so one key
        /// press runs at most one Alt command. F2, F3 and F4 set the property window's comboBox1 to
        /// index 0, 1 or 2, and only when m_Btnproperty exists.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+N, Alt+O and Alt+S create, open and save a document through the workspace, with
            // no editor check.
            if (e.KeyCode == Keys.N && e.Alt)
                tDocumentSpace1.NewDocument();
            if (e.KeyCode == Keys.O && e.Alt)
                tDocumentSpace1.OpenDocument();
            if (e.KeyCode == Keys.S && e.Alt)
                tDocumentSpace1.SaveDocument();
            if (e.KeyCode == Keys.A && e.Alt)
                tDocumentSpace1.toolStripButton39_Click(null, null);
            // Alt+C goes through this form's own handler with the form as sender, rather than
            // straight to a workspace method.
            if (e.KeyCode == Keys.C && e.Alt)
                关闭CToolStripButton_Click(sender, null);
            if (e.KeyCode == Keys.V && e.Alt)
                tDocumentSpace1.toolStripButton40_Click(null, null);
            if (e.KeyCode == Keys.R && e.Alt)
                tDocumentSpace1.ShowDocumentProperties();
            if (e.KeyCode == Keys.B && e.Alt) 
                tDocumentSpace1.toolStripButton3_Click(sender, null); 
            if (e.KeyCode == Keys.I && e.Alt)
                tDocumentSpace1.toolStripButton1_Click(sender, null);   
            if (e.KeyCode == Keys.E && e.Alt)
                tDocumentSpace1.toolStripButton35_Click(sender, null);
            if (e.KeyCode == Keys.H && e.Alt)
                tDocumentSpace1.toolStripButton42_Click(null, null);
            // The F-key indexes assume comboBox1 has at least three items; setting SelectedIndex
            // lets that combo box raise its own change event.
            if (e.KeyCode == Keys.F2) 
                if (tDocumentSpace1.m_Btnproperty != null) tDocumentSpace1.m_Btnproperty.comboBox1.SelectedIndex = 0; 
            if (e.KeyCode == Keys.F3) 
                if (tDocumentSpace1.m_Btnproperty != null) tDocumentSpace1.m_Btnproperty.comboBox1.SelectedIndex = 1; 
            if (e.KeyCode == Keys.F4) 
                if (tDocumentSpace1.m_Btnproperty != null) tDocumentSpace1.m_Btnproperty.comboBox1.SelectedIndex = 2;
            // Ctrl+C copies only when an editor is open. Unlike the context-menu copy, no message
            // is shown when there is none.
            if (e.KeyCode == Keys.C && e.Control && tDocumentSpace1.tempeditor != null)
                tDocumentSpace1.CopySelection();
            
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // The editor zoom is reset to 1.0 on every load.
            Globel.EditorZoom = 1.0f;
            comboBox1.SelectedIndex = 0;
            this.Visible = true;
            this.ShowInTaskbar = true;
            // The two branches differ only in tDocumentSpace1's size. When bVistaOrLater is false
            // it gets the full form width and height minus 140; when true it gets width minus 15
            // and height minus 150. panel1 and tabControlEx1 get width minus 10 in both cases.
            if (!bVistaOrLater)
            {
                // MaximumSize is the primary screen's working area plus 10 wide and 5 high. A
                // 1920x1040 working area gives 1930x1045.
                this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 10, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 5);
                tDocumentSpace1.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - 140);
                panel1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
            }
            else
            {
                this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 10, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 5);
                tDocumentSpace1.Size = new System.Drawing.Size(this.Size.Width - 10 - 5, this.Size.Height - 140 - 5 - 5);
                panel1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
            }
            // The form is placed at the working area's top-left corner, so a taskbar at the top or
            // left does not cover it.
            this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.X, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Y);
            // Setting Size to MaximumSize raises SizeChanged, and its layout then replaces the
            // child sizes set above. If the form already has that size, the event does not fire
            // and this method's sizes stay in effect. For tDocumentSpace1 these are 5 pixels
            // taller than Form1_SizeChanged's, and 10 pixels wider when bVistaOrLater is false.
            this.Size = this.MaximumSize;
            // SetForegroundWindow receives the window handle cast to int, and brings the form in
            // front of other windows once it is shown.
            SetForegroundWindow((int)this.Handle);
        
            // Runs last, after the form is shown and sized, and may set Globel.PressName.
            GetPressName();
            
        }
        //重新下载
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Forwards to the workspace with a null sender but the real event args.
            tDocumentSpace1.toolStripButton38_Click(null, e);
           
        }

        /// <summary>
        /// Starts the tool program under StartPath\TOOL. Its arguments are the quoted folder path
        /// built from tDocumentSpace1.filepath, then mode 3, then nLanguage, all separated by
        /// spaces. With nLanguage 1 the argument string ends in " 3 1". The quotes keep a path
        /// containing spaces as one argument. Process.Start throws if the program file cannot be
        /// started.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            int nMode = 3;
            string sArg = "";
            sArg = "\""+ tDocumentSpace1.filepath + "\\DWIN_SET\"";         

            sArg = sArg + " "+ nMode;
            sArg = sArg + " " + nLanguage;
            System.Diagnostics.Process.Start(StartPath + "\\TOOL\\AllTool.exe", sArg);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the form's window handle as a number in a message box.
            Globel.MessageShow(this.Handle.ToString());
        }

        /// <summary>
        /// Looks for a top-level window whose title exactly matches the given string (no class name
        /// is given). If one is found, Globel.PressName is set to the name of the process that owns
        /// it; if not, PressName is left as it was.
        /// </summary>
        private void GetPressName()
        {
            IntPtr window = FindWindow(null,"DWIN DGUS");
            // A zero handle means no window matched, so the check only goes ahead for a real
            // handle.
            if (window.ToInt32() > 0)
            {
                uint processId = 0;
                GetWindowThreadProcessId(window, out processId);
                // A process id of 0 means the owner could not be found, so GetProcessById is not
                // called with it.
                if (processId != 0)
                {
                    Globel.PressName = System.Diagnostics.Process.GetProcessById((int)processId).ProcessName;
                }
            }

        }


        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// This button and the four after it share the no-editor guard, then call the workspace's
        /// tRight, tBottom, tEqual, tXCenter and tYCenter commands. None of them takes arguments.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tRight_Click();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tBottom_Click();
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tEqual_Click();
        }

        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tXCenter_Click();
        }

        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            tDocumentSpace1.tYCenter_Click();
        }

        /// <summary>
        /// Selects, in the open editor, every object of one configuration type chosen by index.
        /// Each case first clears the selection, then marks each item whose configObject matches,
        /// then redraws. An index outside 0 to 22 passes the guard but changes nothing.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            DrawObject tmp;
            switch (toolStripComboBox1.SelectedIndex)
            {
                case 0: //变量显示和输入
                    // Clearing first means the result is exactly the objects of the chosen type,
                    // not those added to whatever was selected before.
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is VarInput)
                            tmp.SetSelectedState(true, false);
                    }
                    // Refresh redraws the drawing area so the new selection marks appear.
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 1://弹出菜单
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is PopMenu)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 2://增减管理
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is IncManager)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 3://拖动管理
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is DragManager)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 4://滑动调节
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is SwipeAdjust)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                // Cases 5 and 6 both pick KeyCodeReturn objects and split them on BaseTouch: index
                // 5 takes those with BaseTouch true, index 6 those with it false.
                case 5://按键有效区
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is KeyCodeReturn)
                        {
                            // The cast is safe because the is-check on the line above has already
                            // passed.
                            if (((KeyCodeReturn)tmp.configObject).BaseTouch)
                                tmp.SetSelectedState(true, false);
                        }

                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 6://按键返回区
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is KeyCodeReturn)
                            if (!((KeyCodeReturn)tmp.configObject).BaseTouch)
                                tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 7://文本输入
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is TextInput)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 8://滑动页面
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is SwipePage)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 9://图标显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is IconShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 10://动画显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is AnimateShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 11://进度显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is SliderShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 12://艺术字库
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is ArtTextShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 13://图标动画
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is ImageAnimateShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 14://图标旋转
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is ICONRotate)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 15://位图图标
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is bitIcon)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 16://数据文本
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is DataTextShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 17://文本显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is TextShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 18://时钟显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is Clock_Dis)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                // Indexes 17, 19 and 20 pick TextShow, RtcTextShow and Data_Window respectively.
                // Each is an exact type test, so a subclass of the type also matches.
                case 19://RTC时间显示
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is RtcTextShow)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 20://文本显示（数据）
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is Data_Window)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 21://区域滚动
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is ZoneScrolling)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
                case 22://二维码
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                    foreach (DrawObject o in tDocumentSpace1.tempeditor.drawArea1.Document.Items)
                    {
                        tmp = o;
                        if (tmp.configObject is Two_Dimension)
                            tmp.SetSelectedState(true, false);
                    }
                    tDocumentSpace1.tempeditor.drawArea1.Refresh();
                    break;
            }
        }

        /// <summary>
        /// 配置共同参数对话框.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            // Unlike the editor commands, this checks IsOpenprj, so it only needs a project to be
            // open and not an editor.
            if (tDocumentSpace1.IsOpenprj)
                tDocumentSpace1.m_Btnproperty.button5_Click(null, null);
            else
                Globel.MessageShow(classlanguage.myFormMain.Value3);
        }
        private void toolStripButton36_Click(object sender, EventArgs e)
        {
            if(tDocumentSpace1.IsOpenprj)
            {
                // Fonts are set up again only while a project is open; otherwise the same message
                // is shown.
                tDocumentSpace1.InitFonts();
            }
            else
                Globel.MessageShow(classlanguage.myFormMain.Value3);
        }

        private void tDocumentSpace1_Load(object sender, EventArgs e)
        {

        }

        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.toolStripButton17_Click(sender, null);
        }

        private void toolStripButton46_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.toolStripButton17_Click(sender, null);
        }

        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.toolStripButton17_Click(sender, null);
        }

        private void toolStripButton48_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.toolStripButton17_Click(sender, null);
        }

        private void toolStripButton49_Click(object sender, EventArgs e)
        {
            // bStartOrNow is set right before the shared button1_Click call, so that call sees
            // false here and true from toolStripButton50.
            tDocumentSpace1.bStartOrNow = false;
            tDocumentSpace1.button1_Click(sender, null);
        }

        private void toolStripButton50_Click(object sender, EventArgs e)
        {
            tDocumentSpace1.bStartOrNow = true;
            tDocumentSpace1.button1_Click(sender, null);
        }

        /// <summary>
        /// Empty, so clicking toolStripButton51 does nothing.
        /// </summary>
        private void toolStripButton51_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces every object on the open editor's page with clones of the first stored list in
        /// BackItems, taken from Display(0). When that returns null, the page is left unchanged.
        /// </summary>
        private void toolStripButton52_Click(object sender, EventArgs e)
        {
            if (tDocumentSpace1.tempeditor == null)
            { Globel.MessageShow(classlanguage.myFormMain.Value3); return; }
            GraphicsList gl;
            gl = (GraphicsList)tDocumentSpace1.tempeditor.drawArea1.Document.BackItems.Display(0);
            if (gl != null)
            {
                // The selection is cleared before Clear, so no selected state is left pointing at
                // the removed objects.
                if (tDocumentSpace1.tempeditor.drawArea1.Document.Items.SelectionCount > 0)
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
                tDocumentSpace1.tempeditor.drawArea1.Document.Items.Clear();
                // Each stored item is Clone()d and inserted at its own index, so the page keeps
                // the stored order; an empty stored list leaves an empty page.
                for (int i = 0; i < gl.Count; i++)
                {
                    tDocumentSpace1.tempeditor.drawArea1.Document.Items.Insert(i, (DrawObject)gl[i].Clone());
                }
                // An open property window goes on with the selected objects now on the page.
                if (tDocumentSpace1.m_Btnproperty.Visible)
                    tDocumentSpace1.m_Btnproperty.button5_Click(null, null);
                // The whole form is repainted, which also redraws the page with its new objects.
                this.Refresh();
            }
        }

        /// <summary>
        /// Fires only after a cancelled close has started timer1. Each tick saves the document
        /// without a message while documentFileName is non-null.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {                     
            if (tDocumentSpace1.documentFileName != null)
            {
                tDocumentSpace1.SaveDocument_NoMessage();
            }            
        }

        

        /// <summary>
        /// While Globel.ProjectPath is non-empty, TopText shows it after a fixed prefix; otherwise
        /// TopText is cleared. The Graphics created for measuring is disposed within the same tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (Globel.ProjectPath != null && Globel.ProjectPath != "")
            {
                Graphics g = this.CreateGraphics();
                this.TopText = "DWIN Project Path:" + Globel.ProjectPath;
                SizeF size = g.MeasureString(this.TopText, this.label1.Font);

                g.Dispose();
            }
            else
                TopText = "";
        }

        /// <summary>
        /// Empty, so activating the form does nothing extra.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// tDocumentSpace1 starts 140 pixels down and fills the rest of the form. For a 1930x1045
        /// form it gets 1920x900 when bVistaOrLater is false and 1915x890 when it is true. panel1 and
        /// tabControlEx1 only change width here.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // The Location is set again on every resize, so the workspace stays right below the
            // 140-pixel top area. Its height is 5 pixels shorter than the one Form1_Load sets for
            // the same form size.
            if (bVistaOrLater == false)
            {
                tDocumentSpace1.Location = new System.Drawing.Point(0, 140);
                tDocumentSpace1.Size = new System.Drawing.Size(this.Width - 10, this.Height - 140 - 5);
                panel1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
            }
            else
            {
                tDocumentSpace1.Location = new System.Drawing.Point(0, 140);
                tDocumentSpace1.Size = new System.Drawing.Size(this.Width - 10 - 5, this.Height - 140 - 5 - 10);
                panel1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
                tabControlEx1.Size = new System.Drawing.Size(this.Size.Width - 10, panel1.Height);
            }
        }
        /// <summary>
        /// If comboBox3 is already at index 0, setting it again raises no change event, so the
        /// texts are not relabelled; the file write above still takes effect.
        /// </summary>
        private void myButton59_Click(object sender, EventArgs e)
        {
            // Writes the setting to Language\Lang.ini under the application folder; comboBox3
            // then shows the choice and relabels the texts.
            string Path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
            ClassINI.WritePrivateProfileString("Language", "Language", "Chinese", Path);
            comboBox3.SelectedIndex = 0;

        }

        /// <summary>
        /// Writes English to the same file and key as the Chinese button and selects index 1. If
        /// the index changes, comboBox3's handler writes the value again and relabels.
        /// </summary>
        private void myButton60_Click(object sender, EventArgs e)
        {
            string Path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
            ClassINI.WritePrivateProfileString("Language", "Language", "English", Path);
            comboBox3.SelectedIndex = 1;
        }

        /// <summary>
        /// This is reached both from the language buttons and from picking in comboBox3 directly.
        /// Index 0 writes Chinese, index 1 writes English, and any other index writes nothing but
        /// still relabels.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.SelectedIndex == 0)
            {
                string Path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
                ClassINI.WritePrivateProfileString("Language", "Language", "Chinese", Path);
            }
            if (comboBox3.SelectedIndex == 1)
            {
                string Path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
                ClassINI.WritePrivateProfileString("Language", "Language", "English", Path);
            }
            // The selection in the open editor is cleared before the texts are reset; with no
            // editor, this step is skipped.
            if (tDocumentSpace1.tempeditor != null)
                tDocumentSpace1.tempeditor.drawArea1.Document.Items.UnselectAll();
            // The form is relabelled first and then the workspace, each by its own Set_Text.
            this.Set_Text();
            tDocumentSpace1.Set_Text();
        }

        private void tabPage13_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void myButton61_Enter(object sender, EventArgs e)
        {
        }

        private void myButton61_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds the ToolTip created last, so that the next ShowToolTip call can dispose it before
        /// making a new one.
        /// </summary>
        private ToolTip tip;

        private void ShowToolTip(object sender, string str)
        {
            // Delays are in milliseconds: the tip appears 100 ms after entry and hides after 5 s.
            // A new ToolTip is created on every call, and the one before it is disposed.
            tip?.Dispose();
            tip = new ToolTip()
            {
                AutoPopDelay = 5000,

                InitialDelay = 100,

                //鼠标离开控件后，再进入的延时为 200 毫秒
                ReshowDelay = 200,

                ShowAlways = false
            };
            // The sender is cast to Label, so a sender of any other control type throws
            // InvalidCastException here.
            tip.SetToolTip((Label)sender, str);
        }

        /// <summary>
        /// Only myButton1's text is shown as the tip, whichever control raised the event.
        /// </summary>
        private void myButton61_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, myButton1.Text);
        }
    }
}
