using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls {
    partial class DocumentSpace {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentSpace));
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.toolStripContainer1 = new ToolStripContainer();
			this.splitContainer1 = new SplitContainer();
			this.tabControl2 = new TabControl();
			this.tabPage4 = new TabPage();
			this.LPath = new Label();
			this.listBox4 = new ListBox();
			this.listBox2 = new ListBox();
			this.panel10 = new Panel();
			this.TmpTools = new ToolStrip();
			this.TmpZoomIn = new ToolStripButton();
			this.TmpZoom = new ToolStripComboBox();
			this.TmpZoomOut = new ToolStripButton();
			this.panel5 = new Panel();
			this.splitterPanel5 = new BSE.Windows.Forms.Splitter();
			this.splitter1_Panel1 = new BSE.Windows.Forms.Splitter();
			this.panel9 = new BSE.Windows.Forms.Panel();
			this.xPanderPanelList2 = new BSE.Windows.Forms.XPanderPanelList();
			this.xPanderPanel4 = new BSE.Windows.Forms.XPanderPanel();
			this.picset = new Panel();
			this.panel1 = new Panel();
			this.label2 = new Label();
			this.panel6 = new Panel();
			this.toolStrip3 = new ToolStrip();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripDropDownButton2 = new ToolStripDropDownButton();
			this.删除ToolStripMenuItem = new ToolStripMenuItem();
			this.删除所有ToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.dgvPictureList = new DataGridView();
			this.位置 = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.label1 = new Label();
			this.button2 = new Button();
			this.toolStrip2 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.cboToolResolution = new ToolStripComboBox();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripDropDownButton3 = new ToolStripDropDownButton();
			this.转换时不重新命名ToolStripMenuItem = new ToolStripMenuItem();
			this.转换时位置重新命名ToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.chineseToolStripMenuItem = new ToolStripMenuItem();
			this.enlishToolStripMenuItem = new ToolStripMenuItem();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripSeparator();
			this.取消设置ToolStripMenuItem = new ToolStripMenuItem();
			this.取消所有ToolStripMenuItem = new ToolStripMenuItem();
			this.spMain = new System.IO.Ports.SerialPort(this.components);
			this.bwFontSend = new BackgroundWorker();
			this.bwPicSend = new BackgroundWorker();
			this.contextMenuStrip2 = new ContextMenuStrip(this.components);
			this.保存界面为图片ToolStripMenuItem = new ToolStripMenuItem();
			this.timer1 = new Timer(this.components);
			this.bwFileSend = new BackgroundWorker();
			this.SFDfile = new SaveFileDialog();
			this.textBox2 = new TextBox();
			this.label6 = new Label();
			this.button7 = new Button();
			this.textBox1 = new TextBox();
			this.label7 = new Label();
			this.numericUpDown2 = new NumericUpDown();
			this.label5 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.label4 = new Label();
			this.button6 = new Button();
			this.openFileDialog1 = new OpenFileDialog();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.panel10.SuspendLayout();
			this.TmpTools.SuspendLayout();
			this.panel9.SuspendLayout();
			this.xPanderPanelList2.SuspendLayout();
			this.xPanderPanel4.SuspendLayout();
			this.picset.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			((ISupportInitialize)(this.dgvPictureList)).BeginInit();
			this.toolStrip2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			((ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
			this.toolStripContainer1.BottomToolStripPanelVisible = false;
			// 
			// toolStripContainer1.ContentPanel
			// 
			resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
			this.toolStripContainer1.ContentPanel.BackColor = SystemColors.ControlDark;
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			// 
			// toolStripContainer1.LeftToolStripPanel
			// 
			resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
			this.toolStripContainer1.Name = "toolStripContainer1";
			// 
			// toolStripContainer1.RightToolStripPanel
			// 
			resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
			this.toolStripContainer1.RightToolStripPanelVisible = false;
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
			this.toolStripContainer1.TopToolStripPanel.Click += new EventHandler(this.toolStripContainer1_TopToolStripPanel_Click);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.Controls.Add(this.tabControl2);
			this.splitContainer1.Panel1.Controls.Add(this.splitterPanel5);
			this.splitContainer1.Panel1.Controls.Add(this.splitter1_Panel1);
			this.splitContainer1.Panel1.Controls.Add(this.panel9);
			// 
			// splitContainer1.Panel2
			// 
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.Controls.Add(this.button2);
			this.splitContainer1.Panel2Collapsed = true;
			// 
			// tabControl2
			// 
			resources.ApplyResources(this.tabControl2, "tabControl2");
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			// 
			// tabPage4
			// 
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Controls.Add(this.LPath);
			this.tabPage4.Controls.Add(this.listBox4);
			this.tabPage4.Controls.Add(this.listBox2);
			this.tabPage4.Controls.Add(this.panel10);
			this.tabPage4.Controls.Add(this.panel5);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// LPath
			// 
			resources.ApplyResources(this.LPath, "LPath");
			this.LPath.Name = "LPath";
			// 
			// listBox4
			// 
			resources.ApplyResources(this.listBox4, "listBox4");
			this.listBox4.FormattingEnabled = true;
			this.listBox4.Name = "listBox4";
			// 
			// listBox2
			// 
			resources.ApplyResources(this.listBox2, "listBox2");
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Name = "listBox2";
			// 
			// panel10
			// 
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Controls.Add(this.TmpTools);
			this.panel10.Name = "panel10";
			// 
			// TmpTools
			// 
			resources.ApplyResources(this.TmpTools, "TmpTools");
			this.TmpTools.Items.AddRange(new ToolStripItem[] {
            this.TmpZoomIn,
            this.TmpZoom,
            this.TmpZoomOut});
			this.TmpTools.Name = "TmpTools";
			// 
			// TmpZoomIn
			// 
			this.TmpZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.TmpZoomIn, "TmpZoomIn");
			this.TmpZoomIn.Image = global::JalviVan.Properties.Resources.zoom_in;
			this.TmpZoomIn.Name = "TmpZoomIn";
			this.TmpZoomIn.Click += new EventHandler(this.tZoomIn_Click);
			// 
			// TmpZoom
			// 
			this.TmpZoom.Items.AddRange(new object[] {
            resources.GetString("TmpZoom.Items"),
            resources.GetString("TmpZoom.Items1"),
            resources.GetString("TmpZoom.Items2"),
            resources.GetString("TmpZoom.Items3"),
            resources.GetString("TmpZoom.Items4"),
            resources.GetString("TmpZoom.Items5"),
            resources.GetString("TmpZoom.Items6"),
            resources.GetString("TmpZoom.Items7")});
			resources.ApplyResources(this.TmpZoom, "TmpZoom");
			this.TmpZoom.Name = "TmpZoom";
			this.TmpZoom.SelectedIndexChanged += new EventHandler(this.tZoom_SelectedIndexChanged);
			this.TmpZoom.KeyDown += new KeyEventHandler(this.tZoom_KeyDown);
			// 
			// TmpZoomOut
			// 
			this.TmpZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.TmpZoomOut, "TmpZoomOut");
			this.TmpZoomOut.Image = global::JalviVan.Properties.Resources.zoom_out;
			this.TmpZoomOut.Name = "TmpZoomOut";
			this.TmpZoomOut.Click += new EventHandler(this.tZoomOut_Click);
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// splitterPanel5
			// 
			resources.ApplyResources(this.splitterPanel5, "splitterPanel5");
			this.splitterPanel5.BackColor = Color.Transparent;
			this.splitterPanel5.Name = "splitterPanel5";
			this.splitterPanel5.TabStop = false;
			// 
			// splitter1_Panel1
			// 
			resources.ApplyResources(this.splitter1_Panel1, "splitter1_Panel1");
			this.splitter1_Panel1.BackColor = Color.Transparent;
			this.splitter1_Panel1.Name = "splitter1_Panel1";
			this.splitter1_Panel1.TabStop = false;
			// 
			// panel9
			// 
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.AssociatedSplitter = this.splitter1_Panel1;
			this.panel9.BackColor = Color.Transparent;
			this.panel9.CaptionFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.panel9.CaptionHeight = 27;
			this.panel9.Controls.Add(this.xPanderPanelList2);
			this.panel9.CustomColors.BorderColor = Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.panel9.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
			this.panel9.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
			this.panel9.CustomColors.CaptionGradientBegin = Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.panel9.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
			this.panel9.CustomColors.CaptionGradientMiddle = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.panel9.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.panel9.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.panel9.CustomColors.CaptionText = SystemColors.ControlText;
			this.panel9.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
			this.panel9.CustomColors.ContentGradientBegin = SystemColors.ButtonFace;
			this.panel9.CustomColors.ContentGradientEnd = Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.panel9.CustomColors.InnerBorderColor = SystemColors.Window;
			this.panel9.ForeColor = SystemColors.ControlText;
			this.panel9.Image = null;
			this.panel9.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panel9.MinimumSize = new Size(27, 27);
			this.panel9.Name = "panel9";
			this.panel9.PanelStyle = BSE.Windows.Forms.PanelStyle.Default;
			this.panel9.ShowExpandIcon = true;
			this.panel9.ShowTransparentBackground = false;
			this.panel9.ToolTipTextCloseIcon = "";
			this.panel9.ToolTipTextExpandIconPanelCollapsed = "";
			this.panel9.ToolTipTextExpandIconPanelExpanded = "";
			// 
			// xPanderPanelList2
			// 
			resources.ApplyResources(this.xPanderPanelList2, "xPanderPanelList2");
			this.xPanderPanelList2.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
			this.xPanderPanelList2.Controls.Add(this.xPanderPanel4);
			this.xPanderPanelList2.GradientBackground = System.Drawing.Color.Empty;
			this.xPanderPanelList2.Name = "xPanderPanelList2";
			this.xPanderPanelList2.PanelColors = null;
			this.xPanderPanelList2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			// 
			// xPanderPanel4
			// 
			resources.ApplyResources(this.xPanderPanel4, "xPanderPanel4");
			this.xPanderPanel4.CaptionFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.xPanderPanel4.CaptionHeight = 20;
			this.xPanderPanel4.Controls.Add(this.picset);
			this.xPanderPanel4.CustomColors.BackColor = SystemColors.Control;
			this.xPanderPanel4.CustomColors.BorderColor = Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(65)))), ((int)(((byte)(118)))));
			this.xPanderPanel4.CustomColors.CaptionCheckedGradientBegin = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(223)))), ((int)(((byte)(154)))));
			this.xPanderPanel4.CustomColors.CaptionCheckedGradientEnd = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(166)))), ((int)(((byte)(76)))));
			this.xPanderPanel4.CustomColors.CaptionCheckedGradientMiddle = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(195)))), ((int)(((byte)(116)))));
			this.xPanderPanel4.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
			this.xPanderPanel4.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
			this.xPanderPanel4.CustomColors.CaptionGradientBegin = Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.xPanderPanel4.CustomColors.CaptionGradientEnd = Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(164)))), ((int)(((byte)(224)))));
			this.xPanderPanel4.CustomColors.CaptionGradientMiddle = Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
			this.xPanderPanel4.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(128)))), ((int)(((byte)(62)))));
			this.xPanderPanel4.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(223)))), ((int)(((byte)(154)))));
			this.xPanderPanel4.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(177)))), ((int)(((byte)(109)))));
			this.xPanderPanel4.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(222)))));
			this.xPanderPanel4.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(136)))));
			this.xPanderPanel4.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(172)))));
			this.xPanderPanel4.CustomColors.CaptionSelectedText = SystemColors.ControlText;
			this.xPanderPanel4.CustomColors.CaptionText = SystemColors.ControlText;
			this.xPanderPanel4.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
			this.xPanderPanel4.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.xPanderPanel4.CustomColors.InnerBorderColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.xPanderPanel4.Expand = true;
			this.xPanderPanel4.ForeColor = SystemColors.ControlText;
			this.xPanderPanel4.Image = null;
			this.xPanderPanel4.IsClosable = false;
			this.xPanderPanel4.Name = "xPanderPanel4";
			this.xPanderPanel4.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.xPanderPanel4.ToolTipTextCloseIcon = "Pls Click \"Add\" Button Select Image";
			this.xPanderPanel4.ToolTipTextExpandIconPanelCollapsed = null;
			this.xPanderPanel4.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// picset
			// 
			resources.ApplyResources(this.picset, "picset");
			this.picset.BorderStyle = BorderStyle.FixedSingle;
			this.picset.Controls.Add(this.panel1);
			this.picset.Controls.Add(this.panel6);
			this.picset.Controls.Add(this.dgvPictureList);
			this.picset.Controls.Add(this.label1);
			this.picset.Name = "picset";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label2);
			this.panel1.Name = "panel1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = Color.Red;
			this.label2.Name = "label2";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.toolStrip3);
			this.panel6.Name = "panel6";
			// 
			// toolStrip3
			// 
			resources.ApplyResources(this.toolStrip3, "toolStrip3");
			this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripDropDownButton2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator1});
			this.toolStrip3.Name = "toolStrip3";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click_1);
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
			this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.删除所有ToolStripMenuItem});
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			// 
			// 删除ToolStripMenuItem
			// 
			resources.ApplyResources(this.删除ToolStripMenuItem, "删除ToolStripMenuItem");
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
			// 
			// 删除所有ToolStripMenuItem
			// 
			resources.ApplyResources(this.删除所有ToolStripMenuItem, "删除所有ToolStripMenuItem");
			this.删除所有ToolStripMenuItem.Name = "删除所有ToolStripMenuItem";
			this.删除所有ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.删除所有ToolStripMenuItem.Click += new EventHandler(this.删除所有ToolStripMenuItem_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// dgvPictureList
			// 
			resources.ApplyResources(this.dgvPictureList, "dgvPictureList");
			this.dgvPictureList.AllowDrop = true;
			this.dgvPictureList.AllowUserToAddRows = false;
			this.dgvPictureList.AllowUserToDeleteRows = false;
			this.dgvPictureList.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
			this.dgvPictureList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvPictureList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvPictureList.BackgroundColor = SystemColors.Control;
			this.dgvPictureList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPictureList.Columns.AddRange(new DataGridViewColumn[] {
            this.位置,
            this.Column1,
            this.Column2,
            this.Column3});
			this.dgvPictureList.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dgvPictureList.MultiSelect = false;
			this.dgvPictureList.Name = "dgvPictureList";
			this.dgvPictureList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.dgvPictureList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle6.BackColor = Color.Yellow;
			this.dgvPictureList.RowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvPictureList.RowTemplate.Height = 23;
			this.dgvPictureList.MouseUp += new MouseEventHandler(this.dgvPictureList_MouseUp);
			this.dgvPictureList.SortCompare += new DataGridViewSortCompareEventHandler(this.dgvPictureList_SortCompare);
			this.dgvPictureList.MouseDown += new MouseEventHandler(this.dgvPictureList_MouseDown);
			this.dgvPictureList.SelectionChanged += new EventHandler(this.dgvPictureList_SelectionChanged);
			// 
			// 位置
			// 
			this.位置.FillWeight = 30F;
			resources.ApplyResources(this.位置, "位置");
			this.位置.Name = "位置";
			// 
			// Column1
			// 
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			resources.ApplyResources(this.Column2, "Column2");
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column3
			// 
			resources.ApplyResources(this.Column3, "Column3");
			this.Column3.Name = "Column3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click_1);
			// 
			// toolStrip2
			// 
			resources.ApplyResources(this.toolStrip2, "toolStrip2");
			this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.cboToolResolution,
            this.toolStripSeparator5,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton1});
			this.toolStrip2.Name = "toolStrip2";
			// 
			// toolStripLabel1
			// 
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			this.toolStripLabel1.Name = "toolStripLabel1";
			// 
			// cboToolResolution
			// 
			resources.ApplyResources(this.cboToolResolution, "cboToolResolution");
			this.cboToolResolution.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboToolResolution.Items.AddRange(new object[] {
            resources.GetString("cboToolResolution.Items"),
            resources.GetString("cboToolResolution.Items1"),
            resources.GetString("cboToolResolution.Items2"),
            resources.GetString("cboToolResolution.Items3"),
            resources.GetString("cboToolResolution.Items4"),
            resources.GetString("cboToolResolution.Items5"),
            resources.GetString("cboToolResolution.Items6")});
			this.cboToolResolution.Name = "cboToolResolution";
			this.cboToolResolution.SelectedIndexChanged += new EventHandler(this.cboToolResolution_SelectedIndexChanged);
			// 
			// toolStripSeparator5
			// 
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripDropDownButton3, "toolStripDropDownButton3");
			this.toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] {
            this.转换时不重新命名ToolStripMenuItem,
            this.转换时位置重新命名ToolStripMenuItem});
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			// 
			// 转换时不重新命名ToolStripMenuItem
			// 
			resources.ApplyResources(this.转换时不重新命名ToolStripMenuItem, "转换时不重新命名ToolStripMenuItem");
			this.转换时不重新命名ToolStripMenuItem.Name = "转换时不重新命名ToolStripMenuItem";
			this.转换时不重新命名ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.转换时不重新命名ToolStripMenuItem.Click += new EventHandler(this.转换时不重新命名ToolStripMenuItem_Click);
			// 
			// 转换时位置重新命名ToolStripMenuItem
			// 
			resources.ApplyResources(this.转换时位置重新命名ToolStripMenuItem, "转换时位置重新命名ToolStripMenuItem");
			this.转换时位置重新命名ToolStripMenuItem.Name = "转换时位置重新命名ToolStripMenuItem";
			this.转换时位置重新命名ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.转换时位置重新命名ToolStripMenuItem.Click += new EventHandler(this.转换时位置重新命名ToolStripMenuItem_Click);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.enlishToolStripMenuItem});
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			// 
			// chineseToolStripMenuItem
			// 
			resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
			this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
			this.chineseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.chineseToolStripMenuItem.Click += new EventHandler(this.chineseToolStripMenuItem_Click);
			// 
			// enlishToolStripMenuItem
			// 
			resources.ApplyResources(this.enlishToolStripMenuItem, "enlishToolStripMenuItem");
			this.enlishToolStripMenuItem.Name = "enlishToolStripMenuItem";
			this.enlishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.enlishToolStripMenuItem.Click += new EventHandler(this.enlishToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.取消设置ToolStripMenuItem,
            this.取消所有ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem5
			// 
			resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			// 
			// 取消设置ToolStripMenuItem
			// 
			resources.ApplyResources(this.取消设置ToolStripMenuItem, "取消设置ToolStripMenuItem");
			this.取消设置ToolStripMenuItem.Name = "取消设置ToolStripMenuItem";
			this.取消设置ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.取消设置ToolStripMenuItem.Click += new EventHandler(this.取消设置ToolStripMenuItem_Click);
			// 
			// 取消所有ToolStripMenuItem
			// 
			resources.ApplyResources(this.取消所有ToolStripMenuItem, "取消所有ToolStripMenuItem");
			this.取消所有ToolStripMenuItem.Name = "取消所有ToolStripMenuItem";
			this.取消所有ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.取消所有ToolStripMenuItem.Click += new EventHandler(this.取消所有ToolStripMenuItem_Click);
			// 
			// spMain
			// 
			this.spMain.WriteBufferSize = 20480;
			// 
			// bwFontSend
			// 
			this.bwFontSend.WorkerReportsProgress = true;
			this.bwFontSend.WorkerSupportsCancellation = true;
			// 
			// bwPicSend
			// 
			this.bwPicSend.WorkerReportsProgress = true;
			this.bwPicSend.WorkerSupportsCancellation = true;
			this.bwPicSend.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwPicSend_RunWorkerCompleted);
			// 
			// contextMenuStrip2
			// 
			resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
			this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.保存界面为图片ToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip1";
			// 
			// 保存界面为图片ToolStripMenuItem
			// 
			resources.ApplyResources(this.保存界面为图片ToolStripMenuItem, "保存界面为图片ToolStripMenuItem");
			this.保存界面为图片ToolStripMenuItem.Name = "保存界面为图片ToolStripMenuItem";
			this.保存界面为图片ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.保存界面为图片ToolStripMenuItem.Click += new EventHandler(this.保存界面为图片ToolStripMenuItem_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// bwFileSend
			// 
			this.bwFileSend.WorkerReportsProgress = true;
			this.bwFileSend.WorkerSupportsCancellation = true;
			// 
			// SFDfile
			// 
			resources.ApplyResources(this.SFDfile, "SFDfile");
			// 
			// textBox2
			// 
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.BackColor = Color.SeaShell;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// button7
			// 
			resources.ApplyResources(this.button7, "button7");
			this.button7.Name = "button7";
			this.button7.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.BackColor = Color.SeaShell;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// numericUpDown2
			// 
			resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
			this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// numericUpDown1
			// 
			resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
			this.numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// button6
			// 
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = true;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// folderBrowserDialog1
			// 
			resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
			// 
			// DocumentSpace
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.toolStripContainer1);
			this.Name = "DocumentSpace";
			this.Load += new EventHandler(this.DocumentSpace_Load);
			this.Resize += new EventHandler(this.DocumentSpace_Resize);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.TmpTools.ResumeLayout(false);
			this.TmpTools.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.xPanderPanelList2.ResumeLayout(false);
			this.xPanderPanel4.ResumeLayout(false);
			this.picset.ResumeLayout(false);
			this.picset.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			((ISupportInitialize)(this.dgvPictureList)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			((ISupportInitialize)(this.numericUpDown2)).EndInit();
			((ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
        }

        #endregion

        private ToolStripContainer toolStripContainer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        public System.IO.Ports.SerialPort spMain;
        internal BackgroundWorker bwFontSend;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 取消设置ToolStripMenuItem;
        private ToolStripMenuItem 取消所有ToolStripMenuItem;
        internal BackgroundWorker bwPicSend;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 保存界面为图片ToolStripMenuItem;
        private Timer timer1;
        internal BackgroundWorker bwFileSend;
        private SaveFileDialog SFDfile;
        private SplitContainer splitContainer1;
        private Button button2;
        private TextBox textBox2;
        private Label label6;
        private Button button7;
        private TextBox textBox1;
        private Label label7;
        private NumericUpDown numericUpDown2;
        private Label label5;
        private NumericUpDown numericUpDown1;
        private Label label4;
        private Button button6;
        private Panel picset;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton5;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 删除所有ToolStripMenuItem;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        public DataGridView dgvPictureList;
        private Label label1;
        private BSE.Windows.Forms.Panel panel9;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList2;
        private BSE.Windows.Forms.XPanderPanel xPanderPanel4;
        private Panel panel6;
        private BSE.Windows.Forms.Splitter splitter1_Panel1;
        private BSE.Windows.Forms.Splitter splitterPanel5;
        private OpenFileDialog openFileDialog1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cboToolResolution;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem chineseToolStripMenuItem;
        private ToolStripMenuItem enlishToolStripMenuItem;
        private DataGridViewTextBoxColumn 位置;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private Panel panel1;
        private Label label2;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem 转换时不重新命名ToolStripMenuItem;
        private ToolStripMenuItem 转换时位置重新命名ToolStripMenuItem;
        private FolderBrowserDialog folderBrowserDialog1;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private Label LPath;
        private ListBox listBox4;
        private ListBox listBox2;
        private Panel panel10;
        private ToolStrip TmpTools;
        private ToolStripButton TmpZoomIn;
        private ToolStripComboBox TmpZoom;
        private ToolStripButton TmpZoomOut;
        private Panel panel5;
    }
}
