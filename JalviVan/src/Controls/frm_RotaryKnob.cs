/*
 * Edits the settings of one rotary knob element in a docked panel, and every field reads and
 * writes the object in o.ConfigObject, which the code casts to ConfigShow.RotaryKnob. On Load,
 * Set_Text fills the labels and combo box items in the chosen language, and UIBindingData binds
 * most controls two-way to config properties. The remaining choices (the two radio pairs,
 * Function2, RespondMode and both page IDs) are then assigned by hand so that their handlers run.
 * From then on the handlers switch which of the overlapping panels is visible and write the
 * hand-managed values back into the config. o has to be assigned before the form loads, because
 * Load and the handlers read o.ConfigObject without a check.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using WeifenLuo.WinFormsUI.Docking;
namespace JalviVan.Controls
{
	/// <summary>
	/// bit旋钮配置窗口
	/// </summary>
	public class frm_RotaryKnob : DockContent
	{

		#region 维设计器生成的代码 
        /// <summary> 
        /// 必需的设计器变量。 
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and this branch
            // is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true; as a Control, the base call also disposes the
            // child controls added under panel1.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码 

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gb_control = new JalviVan.Controls.MyGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cb_function2 = new System.Windows.Forms.ComboBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cbox_pageChange = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbox_IsOverBack2 = new System.Windows.Forms.CheckBox();
            this.num_pageStartId = new System.Windows.Forms.NumericUpDown();
            this.num_VP_min2 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.cb_DataType2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbox_AutoUpdate2 = new System.Windows.Forms.CheckBox();
            this.num_NegativeStepLength = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.num_PositiveStepLength = new System.Windows.Forms.NumericUpDown();
            this.num_VP_max2 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.num_NegativePageId = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.num_PositivePageId = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_RespondMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rbtn_knob = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.num_pageId = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.num_VP_min = new System.Windows.Forms.NumericUpDown();
            this.txt_ControlVP = new System.Windows.Forms.TextBox();
            this.cb_DataType = new System.Windows.Forms.ComboBox();
            this.num_PressCount = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbox_OverBack = new System.Windows.Forms.CheckBox();
            this.num_VP_max = new System.Windows.Forms.NumericUpDown();
            this.num_StepLength = new System.Windows.Forms.NumericUpDown();
            this.cbox_LengthPress = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbox_AutoUpdate = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cb_Function = new System.Windows.Forms.ComboBox();
            this.rbtn_press = new System.Windows.Forms.RadioButton();
            this.gb_effect = new JalviVan.Controls.MyGroupBox();
            this.panel_effect = new System.Windows.Forms.Panel();
            this.txtSP = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnColor = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_color = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.num_startId = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbox_ControlType = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.num_max = new System.Windows.Forms.NumericUpDown();
            this.num_min = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_EffectVP = new System.Windows.Forms.TextBox();
            this.rbtn_VP = new System.Windows.Forms.RadioButton();
            this.rbtn_SP = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_ControlVP2 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.gb_control.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pageStartId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_min2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_NegativeStepLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PositiveStepLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_max2)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_NegativePageId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PositivePageId)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pageId)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PressCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_StepLength)).BeginInit();
            this.gb_effect.SuspendLayout();
            this.panel_effect.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_startId)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_min)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.gb_control);
            this.panel1.Controls.Add(this.gb_effect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 746);
            this.panel1.TabIndex = 1;
            // 
            // gb_control
            // 
            this.gb_control.Controls.Add(this.panel5);
            this.gb_control.Controls.Add(this.rbtn_knob);
            this.gb_control.Controls.Add(this.panel4);
            this.gb_control.Controls.Add(this.rbtn_press);
            this.gb_control.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            this.gb_control.Location = new System.Drawing.Point(4, 280);
            this.gb_control.Name = "gb_control";
            this.gb_control.Size = new System.Drawing.Size(457, 400);
            this.gb_control.TabIndex = 17;
            this.gb_control.TabStop = false;
            this.gb_control.Text = "控制功能设置";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cb_function2);
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.cb_RespondMode);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Location = new System.Drawing.Point(196, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(186, 350);
            this.panel5.TabIndex = 9;
            // 
            // cb_function2
            // 
            this.cb_function2.FormattingEnabled = true;
            this.cb_function2.Items.AddRange(new object[] {
            "切换页面",
            "数据调节"});
            this.cb_function2.Location = new System.Drawing.Point(86, 29);
            this.cb_function2.Name = "cb_function2";
            this.cb_function2.Size = new System.Drawing.Size(100, 20);
            this.cb_function2.TabIndex = 18;
            this.cb_function2.SelectedIndexChanged += new System.EventHandler(this.cb_function2_SelectedIndexChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label25);
            this.panel11.Controls.Add(this.txt_ControlVP2);
            this.panel11.Controls.Add(this.cbox_pageChange);
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.cbox_IsOverBack2);
            this.panel11.Controls.Add(this.num_pageStartId);
            this.panel11.Controls.Add(this.num_VP_min2);
            this.panel11.Controls.Add(this.label24);
            this.panel11.Controls.Add(this.cb_DataType2);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Controls.Add(this.label17);
            this.panel11.Controls.Add(this.cbox_AutoUpdate2);
            this.panel11.Controls.Add(this.num_NegativeStepLength);
            this.panel11.Controls.Add(this.label14);
            this.panel11.Controls.Add(this.num_PositiveStepLength);
            this.panel11.Controls.Add(this.num_VP_max2);
            this.panel11.Controls.Add(this.label18);
            this.panel11.Location = new System.Drawing.Point(3, 110);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(183, 230);
            this.panel11.TabIndex = 15;
            // 
            // cbox_pageChange
            // 
            this.cbox_pageChange.AutoSize = true;
            this.cbox_pageChange.Location = new System.Drawing.Point(2, 187);
            this.cbox_pageChange.Name = "cbox_pageChange";
            this.cbox_pageChange.Size = new System.Drawing.Size(180, 16);
            this.cbox_pageChange.TabIndex = 18;
            this.cbox_pageChange.Text = "是否根据VP的值进行页面跳转";
            this.cbox_pageChange.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "数据类型";
            // 
            // cbox_IsOverBack2
            // 
            this.cbox_IsOverBack2.AutoSize = true;
            this.cbox_IsOverBack2.Location = new System.Drawing.Point(6, 21);
            this.cbox_IsOverBack2.Name = "cbox_IsOverBack2";
            this.cbox_IsOverBack2.Size = new System.Drawing.Size(96, 16);
            this.cbox_IsOverBack2.TabIndex = 13;
            this.cbox_IsOverBack2.Text = "数据越界掉头";
            this.cbox_IsOverBack2.UseVisualStyleBackColor = true;
            // 
            // num_pageStartId
            // 
            this.num_pageStartId.Location = new System.Drawing.Point(79, 206);
            this.num_pageStartId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_pageStartId.Name = "num_pageStartId";
            this.num_pageStartId.Size = new System.Drawing.Size(100, 21);
            this.num_pageStartId.TabIndex = 26;
            // 
            // num_VP_min2
            // 
            this.num_VP_min2.Location = new System.Drawing.Point(83, 112);
            this.num_VP_min2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_VP_min2.Name = "num_VP_min2";
            this.num_VP_min2.Size = new System.Drawing.Size(100, 21);
            this.num_VP_min2.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(1, 210);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 25;
            this.label24.Text = "切页起始ID";
            // 
            // cb_DataType2
            // 
            this.cb_DataType2.FormattingEnabled = true;
            this.cb_DataType2.Items.AddRange(new object[] {
            "整数",
            "长整数",
            "VP高字节",
            "VP低字节",
            "无符号整数",
            "无符号长整数",
            "单精度长整数"});
            this.cb_DataType2.Location = new System.Drawing.Point(83, 64);
            this.cb_DataType2.Name = "cb_DataType2";
            this.cb_DataType2.Size = new System.Drawing.Size(100, 20);
            this.cb_DataType2.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 113);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "VP下限";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 138);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "左转步长";
            // 
            // cbox_AutoUpdate2
            // 
            this.cbox_AutoUpdate2.AutoSize = true;
            this.cbox_AutoUpdate2.Location = new System.Drawing.Point(6, 2);
            this.cbox_AutoUpdate2.Name = "cbox_AutoUpdate2";
            this.cbox_AutoUpdate2.Size = new System.Drawing.Size(84, 16);
            this.cbox_AutoUpdate2.TabIndex = 7;
            this.cbox_AutoUpdate2.Text = "VP自动上传";
            this.cbox_AutoUpdate2.UseVisualStyleBackColor = true;
            // 
            // num_NegativeStepLength
            // 
            this.num_NegativeStepLength.Location = new System.Drawing.Point(83, 161);
            this.num_NegativeStepLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_NegativeStepLength.Name = "num_NegativeStepLength";
            this.num_NegativeStepLength.Size = new System.Drawing.Size(100, 21);
            this.num_NegativeStepLength.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "VP上限";
            // 
            // num_PositiveStepLength
            // 
            this.num_PositiveStepLength.Location = new System.Drawing.Point(83, 137);
            this.num_PositiveStepLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PositiveStepLength.Name = "num_PositiveStepLength";
            this.num_PositiveStepLength.Size = new System.Drawing.Size(100, 21);
            this.num_PositiveStepLength.TabIndex = 22;
            // 
            // num_VP_max2
            // 
            this.num_VP_max2.Location = new System.Drawing.Point(83, 88);
            this.num_VP_max2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_VP_max2.Name = "num_VP_max2";
            this.num_VP_max2.Size = new System.Drawing.Size(100, 21);
            this.num_VP_max2.TabIndex = 22;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 163);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 16;
            this.label18.Text = "右转步长";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label15);
            this.panel10.Controls.Add(this.num_NegativePageId);
            this.panel10.Controls.Add(this.label16);
            this.panel10.Controls.Add(this.num_PositivePageId);
            this.panel10.Location = new System.Drawing.Point(3, 55);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(183, 46);
            this.panel10.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "左转切页ID";
            // 
            // num_NegativePageId
            // 
            this.num_NegativePageId.Location = new System.Drawing.Point(78, 24);
            this.num_NegativePageId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_NegativePageId.Name = "num_NegativePageId";
            this.num_NegativePageId.Size = new System.Drawing.Size(100, 21);
            this.num_NegativePageId.TabIndex = 26;
            this.num_NegativePageId.ValueChanged += new System.EventHandler(this.num_NegativePageId_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "右转切页ID";
            // 
            // num_PositivePageId
            // 
            this.num_PositivePageId.Location = new System.Drawing.Point(78, 2);
            this.num_PositivePageId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PositivePageId.Name = "num_PositivePageId";
            this.num_PositivePageId.Size = new System.Drawing.Size(100, 21);
            this.num_PositivePageId.TabIndex = 22;
            this.num_PositivePageId.ValueChanged += new System.EventHandler(this.num_PositivePageId_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "功能选择";
            // 
            // cb_RespondMode
            // 
            this.cb_RespondMode.FormattingEnabled = true;
            this.cb_RespondMode.Items.AddRange(new object[] {
            "左转",
            "右转",
            "左右转"});
            this.cb_RespondMode.Location = new System.Drawing.Point(86, 5);
            this.cb_RespondMode.Name = "cb_RespondMode";
            this.cb_RespondMode.Size = new System.Drawing.Size(100, 20);
            this.cb_RespondMode.TabIndex = 12;
            this.cb_RespondMode.SelectedIndexChanged += new System.EventHandler(this.cb_RespondMode_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "旋转方式";
            // 
            // rbtn_knob
            // 
            this.rbtn_knob.AutoSize = true;
            this.rbtn_knob.Location = new System.Drawing.Point(115, 20);
            this.rbtn_knob.Name = "rbtn_knob";
            this.rbtn_knob.Size = new System.Drawing.Size(71, 16);
            this.rbtn_knob.TabIndex = 7;
            this.rbtn_knob.TabStop = true;
            this.rbtn_knob.Text = "旋转响应";
            this.rbtn_knob.UseVisualStyleBackColor = true;
            this.rbtn_knob.CheckedChanged += new System.EventHandler(this.rbtn_press_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel12);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.cb_Function);
            this.panel4.Location = new System.Drawing.Point(4, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(186, 260);
            this.panel4.TabIndex = 8;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.num_pageId);
            this.panel12.Controls.Add(this.label4);
            this.panel12.Location = new System.Drawing.Point(2, 27);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(184, 26);
            this.panel12.TabIndex = 16;
            // 
            // num_pageId
            // 
            this.num_pageId.Location = new System.Drawing.Point(84, 2);
            this.num_pageId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_pageId.Name = "num_pageId";
            this.num_pageId.Size = new System.Drawing.Size(100, 21);
            this.num_pageId.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "页面ID";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.num_VP_min);
            this.panel9.Controls.Add(this.txt_ControlVP);
            this.panel9.Controls.Add(this.cb_DataType);
            this.panel9.Controls.Add(this.num_PressCount);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.cbox_OverBack);
            this.panel9.Controls.Add(this.num_VP_max);
            this.panel9.Controls.Add(this.num_StepLength);
            this.panel9.Controls.Add(this.cbox_LengthPress);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.cbox_AutoUpdate);
            this.panel9.Location = new System.Drawing.Point(3, 58);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(183, 200);
            this.panel9.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 16;
            this.label22.Text = "关联VP地址";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "数据类型";
            // 
            // num_VP_min
            // 
            this.num_VP_min.Location = new System.Drawing.Point(83, 172);
            this.num_VP_min.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_VP_min.Name = "num_VP_min";
            this.num_VP_min.Size = new System.Drawing.Size(100, 21);
            this.num_VP_min.TabIndex = 20;
            // 
            // txt_ControlVP
            // 
            this.txt_ControlVP.Location = new System.Drawing.Point(83, 2);
            this.txt_ControlVP.MaxLength = 4;
            this.txt_ControlVP.Name = "txt_ControlVP";
            this.txt_ControlVP.Size = new System.Drawing.Size(100, 21);
            this.txt_ControlVP.TabIndex = 13;
            this.txt_ControlVP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EffectVP_KeyPress);
            // 
            // cb_DataType
            // 
            this.cb_DataType.FormattingEnabled = true;
            this.cb_DataType.Items.AddRange(new object[] {
            "整数",
            "长整数",
            "VP高字节",
            "VP低字节",
            "无符号整数",
            "无符号长整数",
            "单精度长整数"});
            this.cb_DataType.Location = new System.Drawing.Point(83, 93);
            this.cb_DataType.Name = "cb_DataType";
            this.cb_DataType.Size = new System.Drawing.Size(100, 20);
            this.cb_DataType.TabIndex = 12;
            // 
            // num_PressCount
            // 
            this.num_PressCount.Location = new System.Drawing.Point(83, 70);
            this.num_PressCount.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PressCount.Name = "num_PressCount";
            this.num_PressCount.Size = new System.Drawing.Size(100, 21);
            this.num_PressCount.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "下限";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "步长";
            // 
            // cbox_OverBack
            // 
            this.cbox_OverBack.AutoSize = true;
            this.cbox_OverBack.Location = new System.Drawing.Point(5, 48);
            this.cbox_OverBack.Name = "cbox_OverBack";
            this.cbox_OverBack.Size = new System.Drawing.Size(96, 16);
            this.cbox_OverBack.TabIndex = 8;
            this.cbox_OverBack.Text = "数据越界掉头";
            this.cbox_OverBack.UseVisualStyleBackColor = true;
            // 
            // num_VP_max
            // 
            this.num_VP_max.Location = new System.Drawing.Point(83, 145);
            this.num_VP_max.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_VP_max.Name = "num_VP_max";
            this.num_VP_max.Size = new System.Drawing.Size(100, 21);
            this.num_VP_max.TabIndex = 18;
            // 
            // num_StepLength
            // 
            this.num_StepLength.Location = new System.Drawing.Point(83, 118);
            this.num_StepLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_StepLength.Name = "num_StepLength";
            this.num_StepLength.Size = new System.Drawing.Size(100, 21);
            this.num_StepLength.TabIndex = 14;
            // 
            // cbox_LengthPress
            // 
            this.cbox_LengthPress.AutoSize = true;
            this.cbox_LengthPress.Location = new System.Drawing.Point(5, 71);
            this.cbox_LengthPress.Name = "cbox_LengthPress";
            this.cbox_LengthPress.Size = new System.Drawing.Size(72, 16);
            this.cbox_LengthPress.TabIndex = 7;
            this.cbox_LengthPress.Text = "按压时间";
            this.cbox_LengthPress.UseVisualStyleBackColor = true;
            this.cbox_LengthPress.CheckedChanged += new System.EventHandler(this.cbox_LengthPress_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "上限";
            // 
            // cbox_AutoUpdate
            // 
            this.cbox_AutoUpdate.AutoSize = true;
            this.cbox_AutoUpdate.Location = new System.Drawing.Point(5, 29);
            this.cbox_AutoUpdate.Name = "cbox_AutoUpdate";
            this.cbox_AutoUpdate.Size = new System.Drawing.Size(84, 16);
            this.cbox_AutoUpdate.TabIndex = 6;
            this.cbox_AutoUpdate.Text = "VP自动上传";
            this.cbox_AutoUpdate.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 17;
            this.label23.Text = "功能选择";
            // 
            // cb_Function
            // 
            this.cb_Function.FormattingEnabled = true;
            this.cb_Function.Items.AddRange(new object[] {
            "切换页面",
            "增量调节",
            "减量调节"});
            this.cb_Function.Location = new System.Drawing.Point(86, 4);
            this.cb_Function.Name = "cb_Function";
            this.cb_Function.Size = new System.Drawing.Size(100, 20);
            this.cb_Function.TabIndex = 10;
            this.cb_Function.SelectedIndexChanged += new System.EventHandler(this.cb_Function_SelectedIndexChanged);
            // 
            // rbtn_press
            // 
            this.rbtn_press.AutoSize = true;
            this.rbtn_press.Location = new System.Drawing.Point(7, 20);
            this.rbtn_press.Name = "rbtn_press";
            this.rbtn_press.Size = new System.Drawing.Size(71, 16);
            this.rbtn_press.TabIndex = 6;
            this.rbtn_press.TabStop = true;
            this.rbtn_press.Text = "按压响应";
            this.rbtn_press.UseVisualStyleBackColor = true;
            this.rbtn_press.CheckedChanged += new System.EventHandler(this.rbtn_press_CheckedChanged);
            // 
            // gb_effect
            // 
            this.gb_effect.Controls.Add(this.panel_effect);
            this.gb_effect.Controls.Add(this.panel6);
            this.gb_effect.Controls.Add(this.rbtn_VP);
            this.gb_effect.Controls.Add(this.rbtn_SP);
            this.gb_effect.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            this.gb_effect.Location = new System.Drawing.Point(4, 0);
            this.gb_effect.Name = "gb_effect";
            this.gb_effect.Size = new System.Drawing.Size(204, 262);
            this.gb_effect.TabIndex = 16;
            this.gb_effect.TabStop = false;
            this.gb_effect.Text = "选中效果设置";
            // 
            // panel_effect
            // 
            this.panel_effect.Controls.Add(this.txtSP);
            this.panel_effect.Controls.Add(this.panel8);
            this.panel_effect.Controls.Add(this.label7);
            this.panel_effect.Controls.Add(this.panel7);
            this.panel_effect.Controls.Add(this.panel2);
            this.panel_effect.Controls.Add(this.panel3);
            this.panel_effect.Location = new System.Drawing.Point(4, 74);
            this.panel_effect.Name = "panel_effect";
            this.panel_effect.Size = new System.Drawing.Size(192, 180);
            this.panel_effect.TabIndex = 13;
            // 
            // txtSP
            // 
            this.txtSP.Location = new System.Drawing.Point(86, 6);
            this.txtSP.MaxLength = 4;
            this.txtSP.Name = "txtSP";
            this.txtSP.Size = new System.Drawing.Size(100, 21);
            this.txtSP.TabIndex = 13;
            this.txtSP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EffectVP_KeyPress);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnColor);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.txt_color);
            this.panel8.Location = new System.Drawing.Point(4, 144);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(188, 28);
            this.panel8.TabIndex = 6;
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Black;
            this.btnColor.Location = new System.Drawing.Point(141, 1);
            this.btnColor.Margin = new System.Windows.Forms.Padding(0);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(27, 23);
            this.btnColor.TabIndex = 19;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "颜色";
            // 
            // txt_color
            // 
            this.txt_color.Location = new System.Drawing.Point(82, 3);
            this.txt_color.MaxLength = 4;
            this.txt_color.Name = "txt_color";
            this.txt_color.Size = new System.Drawing.Size(61, 21);
            this.txt_color.TabIndex = 18;
            this.txt_color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EffectVP_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "描述指针地址";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.num_startId);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Location = new System.Drawing.Point(3, 112);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(189, 28);
            this.panel7.TabIndex = 5;
            // 
            // num_startId
            // 
            this.num_startId.Location = new System.Drawing.Point(83, 0);
            this.num_startId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_startId.Name = "num_startId";
            this.num_startId.Size = new System.Drawing.Size(100, 21);
            this.num_startId.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "起始ID";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cbox_ControlType);
            this.panel2.Location = new System.Drawing.Point(3, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(189, 28);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "控件类型";
            // 
            // cbox_ControlType
            // 
            this.cbox_ControlType.FormattingEnabled = true;
            this.cbox_ControlType.Items.AddRange(new object[] {
            "变量图标",
            "艺术字显示",
            "数据变量显示"});
            this.cbox_ControlType.Location = new System.Drawing.Point(83, 2);
            this.cbox_ControlType.Name = "cbox_ControlType";
            this.cbox_ControlType.Size = new System.Drawing.Size(100, 20);
            this.cbox_ControlType.TabIndex = 0;
            this.cbox_ControlType.SelectedIndexChanged += new System.EventHandler(this.cbox_ControlType_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.num_max);
            this.panel3.Controls.Add(this.num_min);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(3, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(189, 49);
            this.panel3.TabIndex = 4;
            // 
            // num_max
            // 
            this.num_max.Location = new System.Drawing.Point(83, 25);
            this.num_max.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_max.Name = "num_max";
            this.num_max.Size = new System.Drawing.Size(100, 21);
            this.num_max.TabIndex = 3;
            // 
            // num_min
            // 
            this.num_min.Location = new System.Drawing.Point(83, 0);
            this.num_min.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_min.Name = "num_min";
            this.num_min.Size = new System.Drawing.Size(100, 21);
            this.num_min.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "上限";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "下限";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.txt_EffectVP);
            this.panel6.Location = new System.Drawing.Point(4, 39);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(192, 29);
            this.panel6.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "VP地址";
            // 
            // txt_EffectVP
            // 
            this.txt_EffectVP.Location = new System.Drawing.Point(86, 3);
            this.txt_EffectVP.MaxLength = 4;
            this.txt_EffectVP.Name = "txt_EffectVP";
            this.txt_EffectVP.Size = new System.Drawing.Size(100, 21);
            this.txt_EffectVP.TabIndex = 12;
            this.txt_EffectVP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_EffectVP_KeyPress);
            // 
            // rbtn_VP
            // 
            this.rbtn_VP.AutoSize = true;
            this.rbtn_VP.Location = new System.Drawing.Point(6, 19);
            this.rbtn_VP.Name = "rbtn_VP";
            this.rbtn_VP.Size = new System.Drawing.Size(95, 16);
            this.rbtn_VP.TabIndex = 2;
            this.rbtn_VP.TabStop = true;
            this.rbtn_VP.Text = "单独变量图标";
            this.rbtn_VP.UseVisualStyleBackColor = true;
            this.rbtn_VP.CheckedChanged += new System.EventHandler(this.rbtn_VP_CheckedChanged);
            // 
            // rbtn_SP
            // 
            this.rbtn_SP.AutoSize = true;
            this.rbtn_SP.Location = new System.Drawing.Point(114, 19);
            this.rbtn_SP.Name = "rbtn_SP";
            this.rbtn_SP.Size = new System.Drawing.Size(71, 16);
            this.rbtn_SP.TabIndex = 3;
            this.rbtn_SP.TabStop = true;
            this.rbtn_SP.Text = "控件属性";
            this.rbtn_SP.UseVisualStyleBackColor = true;
            this.rbtn_SP.CheckedChanged += new System.EventHandler(this.rbtn_VP_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 28;
            this.label25.Text = "关联VP地址";
            // 
            // txt_ControlVP2
            // 
            this.txt_ControlVP2.Location = new System.Drawing.Point(83, 40);
            this.txt_ControlVP2.MaxLength = 4;
            this.txt_ControlVP2.Name = "txt_ControlVP2";
            this.txt_ControlVP2.Size = new System.Drawing.Size(100, 21);
            this.txt_ControlVP2.TabIndex = 27;
            // 
            // frm_RotaryKnob
            // 
            this.AllowEndUserDocking = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(659, 746);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.panel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frm_RotaryKnob";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockRight;
            this.Text = "旋钮屏";
            this.Load += new System.EventHandler(this.frm_RotaryKnob_Load);
            this.panel1.ResumeLayout(false);
            this.gb_control.ResumeLayout(false);
            this.gb_control.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pageStartId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_min2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_NegativeStepLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PositiveStepLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_max2)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_NegativePageId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PositivePageId)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pageId)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PressCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VP_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_StepLength)).EndInit();
            this.gb_effect.ResumeLayout(false);
            this.gb_effect.PerformLayout();
            this.panel_effect.ResumeLayout(false);
            this.panel_effect.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_startId)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_min)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

		internal DocumentSpace FDocSpace = null;
		/// <summary>
		/// Its ConfigObject is the binding source for every field, and Load and the handlers cast
		/// it to ConfigShow.RotaryKnob.
		/// </summary>
		internal JalviVan.Objects.DrawRectangle o = null;
		private ClassLanguage classlanguage = new ClassLanguage(); //多语言转化类

		private Panel panel1;
		private RadioButton rbtn_SP;
		private RadioButton rbtn_VP;
		private Panel panel2;
		private Label label1;
		private ComboBox cbox_ControlType;
		private Panel panel3;
		private Label label3;
		private Label label2;
		private NumericUpDown num_max;
		private NumericUpDown num_min;
		private RadioButton rbtn_knob;
		private RadioButton rbtn_press;
		private Panel panel4;
		private CheckBox cbox_OverBack;
		private CheckBox cbox_LengthPress;
		private CheckBox cbox_AutoUpdate;
		private ComboBox cb_Function;
		private Label label4;
		private ComboBox cb_DataType;
		private Label label5;
		private NumericUpDown num_VP_min;
		private Label label9;
		private NumericUpDown num_VP_max;
		private Label label8;
		private NumericUpDown num_PressCount;
		private NumericUpDown num_StepLength;
		private Label label6;
		private Panel panel5;
		private ComboBox cb_RespondMode;
		private Label label10;
		private CheckBox cbox_AutoUpdate2;
		private CheckBox cbox_IsOverBack2;
		private Label label11;
		private ComboBox cb_DataType2;
		private Label label12;
		private NumericUpDown num_VP_min2;
		private Label label13;
		private NumericUpDown num_VP_max2;
		private Label label14;
		private TextBox txt_EffectVP;
		private TextBox txt_ControlVP;
		private NumericUpDown num_NegativePageId;
		private Label label16;
		private NumericUpDown num_NegativeStepLength;
		private NumericUpDown num_PositiveStepLength;
		private NumericUpDown num_PositivePageId;
		private Label label18;
		private Label label17;
		private Label label15;
		private Panel panel_effect;
		private Panel panel6;
		private Label label19;
		private Panel panel7;
		private NumericUpDown num_startId;
		private Label label20;
		private Panel panel8;
		private Label label21;
		private Panel panel9;
		private NumericUpDown num_pageId;
		private Panel panel10;
		private Panel panel11;
		private TextBox txtSP;
		private Label label7;
		private Label label22;
		private Label label23;
		private Panel panel12;
		private MyGroupBox gb_effect;
		private MyGroupBox gb_control;
		private Button btnColor;
		private TextBox txt_color;
		private ComboBox cb_function2;
		private CheckBox cbox_pageChange;
        private NumericUpDown num_pageStartId;
        private Label label24;
        private Label label25;
        private TextBox txt_ControlVP2;

		public frm_RotaryKnob()
		{
			InitializeComponent();
			// These offsets pack the panels into a compact layout at run time, overriding the
			// designer positions. Overlapping panels (panel7 and panel8 both at Top 60, panel9
			// over panel12) work because at most one of each pair is visible at a time.
			panel_effect.Top = 42;
			panel7.Top = 60;
			panel8.Top = 60;
			panel_effect.Height = 100;
			gb_effect.Height = 150;
			// Top 27 is panel12's own Top, so panel9 and panel12 share one spot;
			// cb_Function_SelectedIndexChanged shows one of them.
			panel9.Top = 27;
			// 55 is panel10's designer Top, so panel11 overlaps panel10;
			// cb_function2_SelectedIndexChanged shows one of them.
			panel11.Top = 55;
			// Moves the rotation panel to x 4, the same x as panel4, so the press and rotation
			// settings take turns in one place under rbtn_press_CheckedChanged.
			panel5.Left = 4;
			// gb_effect starts at Top 0 and is now 150 high, so 180 leaves a 30 pixel gap below
			// it.
			gb_control.Top = 180;
			// 204 matches gb_effect's width, so both group boxes line up in the narrower layout.
			gb_control.Width = 204;
		}

		#region 变量数据绑定
		//UI数据绑定，用于属性对话框的值的传递
		private void UIBindingData()
		{
			try
			{
				// Every binding writes to o.ConfigObject on each property change, so o must be
				// assigned before the form loads. If o is null, the try block swallows the
				// exception and the panel shows default values.
				txt_EffectVP.DataBindings.Add("Text", o.ConfigObject, "EffectVP", true, DataSourceUpdateMode.OnPropertyChanged);
				// The true argument turns on formatting, so text converts to and from the
				// property's type. OnPropertyChanged pushes each edit into the config at once, not
				// on validation.
				txtSP.DataBindings.Add("Text", o.ConfigObject, "SP", true, DataSourceUpdateMode.OnPropertyChanged);
				// ControlType is stored as an item index, so its meaning is the item order
				// Set_Text puts in the list. Setting SelectedIndex here raises
				// cbox_ControlType_SelectedIndexChanged, which shows the panel for the stored
				// type.
				cbox_ControlType.DataBindings.Add("SelectedIndex", o.ConfigObject, "ControlType", true, DataSourceUpdateMode.OnPropertyChanged);

				// A NumericUpDown throws ArgumentOutOfRangeException for values outside its
				// Minimum and Maximum. These controls allow 0 to 65535, so bound values are
				// expected to stay in that range.
				num_min.DataBindings.Add("Value", o.ConfigObject, "MinIcon", true, DataSourceUpdateMode.OnPropertyChanged);
				num_max.DataBindings.Add("Value", o.ConfigObject, "MaxIcon", true, DataSourceUpdateMode.OnPropertyChanged);
				num_startId.DataBindings.Add("Value", o.ConfigObject, "StartId", true, DataSourceUpdateMode.OnPropertyChanged);

				txt_color.DataBindings.Add("Text", o.ConfigObject, "TextColor", true, DataSourceUpdateMode.OnPropertyChanged);
				// The button's BackColor is bound to Color, while the colour dialog writes only an
				// RGB565 string into txt_color (TextColor), whose setter computes Color.
				btnColor.DataBindings.Add("BackColor", o.ConfigObject, "Color", true, DataSourceUpdateMode.OnPropertyChanged);

				txt_ControlVP.DataBindings.Add("Text", o.ConfigObject, "ControlVP", true, DataSourceUpdateMode.OnPropertyChanged);
				num_pageId.DataBindings.Add("Value", o.ConfigObject, "PageId", true, DataSourceUpdateMode.OnPropertyChanged);
				cbox_AutoUpdate.DataBindings.Add("Checked", o.ConfigObject, "IsAutoUpdate", true, DataSourceUpdateMode.OnPropertyChanged);
				// When the bound value differs from the box's current state, CheckedChanged fires
				// and cbox_LengthPress_CheckedChanged sets the press count field's visibility.
				cbox_LengthPress.DataBindings.Add("Checked", o.ConfigObject, "IsLengthPress", true, DataSourceUpdateMode.OnPropertyChanged);
				cbox_OverBack.DataBindings.Add("Checked", o.ConfigObject, "IsOverBack", true, DataSourceUpdateMode.OnPropertyChanged);
				// When this changes SelectedIndex, cb_Function_SelectedIndexChanged runs and picks
				// panel12 or panel9 for the stored function.
				cb_Function.DataBindings.Add("SelectedIndex", o.ConfigObject, "Function", true, DataSourceUpdateMode.OnPropertyChanged);
				cb_DataType.DataBindings.Add("SelectedIndex", o.ConfigObject, "DataType", true, DataSourceUpdateMode.OnPropertyChanged);
				num_StepLength.DataBindings.Add("Value", o.ConfigObject, "StepLength", true, DataSourceUpdateMode.OnPropertyChanged);
				num_PressCount.DataBindings.Add("Value", o.ConfigObject, "PressCount", true, DataSourceUpdateMode.OnPropertyChanged);
				num_VP_max.DataBindings.Add("Value", o.ConfigObject, "VP_max", true, DataSourceUpdateMode.OnPropertyChanged);
				num_VP_min.DataBindings.Add("Value", o.ConfigObject, "VP_min", true, DataSourceUpdateMode.OnPropertyChanged);

				cbox_AutoUpdate2.DataBindings.Add("Checked", o.ConfigObject, "IsAutoUpdate2", true, DataSourceUpdateMode.OnPropertyChanged);
				// This binding can raise cb_RespondMode_SelectedIndexChanged while cb_function2
				// has no selection (-1), so PosiNegControl first toggles the step length pair.
				// Load then sets cb_function2 and the page ID pair is handled too.
				cb_RespondMode.DataBindings.Add("SelectedIndex", o.ConfigObject, "RespondMode", true, DataSourceUpdateMode.OnPropertyChanged);
				cbox_IsOverBack2.DataBindings.Add("Checked", o.ConfigObject, "IsOverBack2", true, DataSourceUpdateMode.OnPropertyChanged);
				cbox_pageChange.DataBindings.Add("Checked", o.ConfigObject, "IsPageChange", true, DataSourceUpdateMode.OnPropertyChanged);
                num_pageStartId.DataBindings.Add("Value", o.ConfigObject, "PageStartId", true, DataSourceUpdateMode.OnPropertyChanged);
                // Visible for the page start ID field and its label follows IsPageChange, so the
                // field shows only while the page change box is checked. It is only read: a hidden
                // panel makes them report not visible, which must not clear IsPageChange.
                num_pageStartId.DataBindings.Add("Visible", o.ConfigObject, "IsPageChange", true, DataSourceUpdateMode.Never);
                label24.DataBindings.Add("Visible", o.ConfigObject, "IsPageChange", true, DataSourceUpdateMode.Never);
                // Mono reads these bindings once: they read the config again when the box or the
                // colour text has written it.
                cbox_pageChange.CheckedChanged += (s, e) => { num_pageStartId.DataBindings["Visible"].ReadValue(); label24.DataBindings["Visible"].ReadValue(); };
                txt_color.TextChanged += (s, e) => btnColor.DataBindings["BackColor"].ReadValue();
                
				cb_DataType2.DataBindings.Add("SelectedIndex", o.ConfigObject, "DataType2", true, DataSourceUpdateMode.OnPropertyChanged);
				num_PositiveStepLength.DataBindings.Add("Value", o.ConfigObject, "PositiveStepLength", true, DataSourceUpdateMode.OnPropertyChanged);
				// The Negative controls map to the Reversal properties of the config, just as
				// num_NegativePageId writes ReversalPageId.
				num_NegativeStepLength.DataBindings.Add("Value", o.ConfigObject, "ReversalStepLength", true, DataSourceUpdateMode.OnPropertyChanged);
				num_VP_max2.DataBindings.Add("Value", o.ConfigObject, "VP_max2", true, DataSourceUpdateMode.OnPropertyChanged);
				num_VP_min2.DataBindings.Add("Value", o.ConfigObject, "VP_min2", true, DataSourceUpdateMode.OnPropertyChanged);
                txt_ControlVP2.DataBindings.Add("Text", o.ConfigObject, "ControlVP2", true, DataSourceUpdateMode.OnPropertyChanged);
			}
			catch (Exception)
			{

			}
		}
		#endregion

		//初始化控件上的文本,来获取多语言
		public void Set_Text()
		{
			// The language is read from Language\Lang.ini under the application base folder,
			// section and key "Language". It falls back to "Chinese" when the key or file is
			// missing, and reads at most 1024 characters.
			string sPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini";
			System.Text.StringBuilder Temp = new System.Text.StringBuilder(1024);
			ClassINI.GetPrivateProfileString("Language", "Language", "Chinese", Temp, 1024, sPath);
			// Trim removes spaces around the ini value before it is passed to change_language.
			string language = Temp.ToString().Trim();
			classlanguage.change_language(language);
			// Both calls finish before any text below is read from myRotaryKnob.
			classlanguage.change_language_RotaryKnob();

			this.Text = classlanguage.myRotaryKnob.frm_RotaryKnob;

			gb_effect.Text = classlanguage.myRotaryKnob.gb_effect;
			rbtn_VP.Text = classlanguage.myRotaryKnob.rbtn_VP;
			rbtn_SP.Text = classlanguage.myRotaryKnob.rbtn_SP;
			label19.Text = classlanguage.myRotaryKnob.label19;
			label7.Text = classlanguage.myRotaryKnob.label7;
			label1.Text = classlanguage.myRotaryKnob.label1;
			// The item order must stay at three entries matching the designer list, because
			// cbox_ControlType_SelectedIndexChanged switches panels on indices 0, 1 and 2.
			cbox_ControlType.Items.Clear();
			cbox_ControlType.Items.AddRange(new object[] { classlanguage.myRotaryKnob.controlTypeItem0, classlanguage.myRotaryKnob.controlTypeItem1, classlanguage.myRotaryKnob.controlTypeItem2 });
			label2.Text = classlanguage.myRotaryKnob.label2;
			label3.Text = classlanguage.myRotaryKnob.label3;
			label20.Text = classlanguage.myRotaryKnob.label20;
			label21.Text = classlanguage.myRotaryKnob.label21;

			gb_control.Text = classlanguage.myRotaryKnob.gb_control;
			rbtn_press.Text = classlanguage.myRotaryKnob.rbtn_press;
			rbtn_knob.Text = classlanguage.myRotaryKnob.rbtn_knob;
			label23.Text = classlanguage.myRotaryKnob.label23;
			// The three entries keep the designer order. cb_Function_SelectedIndexChanged tests
			// only index 0, so indices 1 and 2 share the adjustment panel.
			cb_Function.Items.Clear();
			cb_Function.Items.AddRange(new object[] { classlanguage.myRotaryKnob.funcionItem0, classlanguage.myRotaryKnob.funcionItem1, classlanguage.myRotaryKnob.funcionItem2 });
			label4.Text = classlanguage.myRotaryKnob.label4;
			label22.Text = classlanguage.myRotaryKnob.label22;
			cbox_AutoUpdate.Text = classlanguage.myRotaryKnob.cbox_AutoUpdate;
			cbox_OverBack.Text = classlanguage.myRotaryKnob.cbox_OverBack;
			cbox_LengthPress.Text = classlanguage.myRotaryKnob.cbox_LengthPress;
			label5.Text = classlanguage.myRotaryKnob.label5;
			cb_DataType.Items.Clear();
			// cb_DataType and cb_DataType2 share the same seven localised entries, so DataType and
			// DataType2 use the same index meanings, 0 to 6.
			cb_DataType.Items.AddRange(new object[] { classlanguage.myRotaryKnob.dataTypeItem0, classlanguage.myRotaryKnob.dataTypeItem1, classlanguage.myRotaryKnob.dataTypeItem2, classlanguage.myRotaryKnob.dataTypeItem3, classlanguage.myRotaryKnob.dataTypeItem4, classlanguage.myRotaryKnob.dataTypeItem5, classlanguage.myRotaryKnob.dataTypeItem6 });
			label6.Text = classlanguage.myRotaryKnob.label6;
			label8.Text = classlanguage.myRotaryKnob.label8;
			label9.Text = classlanguage.myRotaryKnob.label9;

			label10.Text = classlanguage.myRotaryKnob.label10;
			// These three entries give RespondMode its indices 0 to 2, which PosiNegControl reads
			// as left, right and both.
			cb_RespondMode.Items.Clear();
			cb_RespondMode.Items.AddRange(new object[] { classlanguage.myRotaryKnob.knobModeItem0, classlanguage.myRotaryKnob.knobModeItem1, classlanguage.myRotaryKnob.knobModeItem2 });
			label11.Text = classlanguage.myRotaryKnob.label11;
			// Two entries: index 0 selects the page ID panel in cb_function2_SelectedIndexChanged,
			// and index 1 the data adjustment panel.
			cb_function2.Items.Clear();
            cb_function2.Items.AddRange(new object[] { classlanguage.myRotaryKnob.function2Item0, classlanguage.myRotaryKnob.function2Item1 });
			label15.Text = classlanguage.myRotaryKnob.label15;
			label16.Text = classlanguage.myRotaryKnob.label16;
			cbox_AutoUpdate2.Text = classlanguage.myRotaryKnob.cbox_AutoUpdate2;
            cbox_IsOverBack2.Text = classlanguage.myRotaryKnob.cbox_IsOverBack2;
            label25.Text = classlanguage.myRotaryKnob.label25;
			label12.Text = classlanguage.myRotaryKnob.label12;
            cb_DataType2.Items.Clear();
            cb_DataType2.Items.AddRange(new object[] { classlanguage.myRotaryKnob.dataTypeItem0, classlanguage.myRotaryKnob.dataTypeItem1, classlanguage.myRotaryKnob.dataTypeItem2, classlanguage.myRotaryKnob.dataTypeItem3, classlanguage.myRotaryKnob.dataTypeItem4, classlanguage.myRotaryKnob.dataTypeItem5, classlanguage.myRotaryKnob.dataTypeItem6 });
			label14.Text = classlanguage.myRotaryKnob.label14;
			label13.Text = classlanguage.myRotaryKnob.label13;
			label17.Text = classlanguage.myRotaryKnob.label17;
			label18.Text = classlanguage.myRotaryKnob.label18;
            cbox_pageChange.Text = classlanguage.myRotaryKnob.cbox_pageChange;
            label24.Text = classlanguage.myRotaryKnob.label24;
		}

		private void frm_RotaryKnob_Load(object sender, EventArgs e)
		{
			// Set_Text clears and refills every combo box item list, so it runs before the
			// bindings set the selected indices.
			Set_Text();
			UIBindingData();
			
			// This cast sits outside the try in UIBindingData, so a null o or a ConfigObject of
			// another type throws here.
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			// Each handler that runs writes both flags back into the config. For example, with
			// IsVariableIcon true, this line raises rbtn_VP_CheckedChanged, which stores IsSP as
			// false before the next line reads it.
			rbtn_VP.Checked = config.IsVariableIcon;
			rbtn_SP.Checked = config.IsSP;
			// Works like the effect pair above, through rbtn_press_CheckedChanged, with IsPress
			// and IsRotaryKnob.
			rbtn_press.Checked = config.IsPress;
			rbtn_knob.Checked = config.IsRotaryKnob;
			// Function2 and RespondMode are set by hand rather than bound, so their
			// SelectedIndexChanged handlers run here and apply the panel visibility for the stored
			// values. RespondMode is also bound in UIBindingData, and this assignment writes the
			// same value again.
			cb_function2.SelectedIndex = config.Function2;
			cb_RespondMode.SelectedIndex = config.RespondMode;
			// The stored page IDs must lie within 0 to 65535, or the Value setter throws. If a
			// value equals the control's current 0, ValueChanged does not fire.
			num_PositivePageId.Value = config.PositivePageId;
			// Each assignment writes back into the config through its ValueChanged handler.
			num_NegativePageId.Value = config.ReversalPageId;
		}

		/// <summary>
		/// The handler of both effect radio buttons keeps them mutually exclusive, shows either the VP
		/// address panel (panel6) or the property panel (panel_effect), and mirrors the choice into
		/// IsVariableIcon and IsSP. Setting Checked inside the handler re-raises CheckedChanged on
		/// the other button. It stops once the values stop changing.
		/// </summary>
		private void rbtn_VP_CheckedChanged(object sender, EventArgs e)
		{
			// Because the else branch forces rbtn_SP on, the pair ends with exactly one button
			// checked once this runs, even if both were unchecked before.
			if (rbtn_VP.Checked)
			{
				rbtn_VP.Checked = true;
				rbtn_SP.Checked = false;
				panel_effect.Visible = false;
				panel6.Visible = true;
			}
			else
			{
				rbtn_VP.Checked = false;
				rbtn_SP.Checked = true;
				panel_effect.Visible = true;
				panel6.Visible = false;
			}
			// The cast is redone on each call rather than cached, so it uses whatever o holds at
			// that moment.
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			config.IsVariableIcon = rbtn_VP.Checked;
			config.IsSP = rbtn_SP.Checked;
		}

		/// <summary>
		/// This filter is shared by every address and colour text box. It accepts only hexadecimal
		/// digits and Backspace, and swallows everything else, including Ctrl shortcuts. Combined
		/// with MaxLength 4, each value is at most four hex digits, for example "1A2F".
		/// </summary>
		private void txt_EffectVP_KeyPress(object sender, KeyPressEventArgs e)
		{
			// '\b' is the Backspace character. Delete and the arrow keys do not raise KeyPress, so
			// they still work in these boxes.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= 'a' && e.KeyChar <= 'f') || e.KeyChar == '\b') e.Handled = false;
			else e.Handled = true;
		}

		/// <summary>
		/// The handler of both control radio buttons mirrors rbtn_VP_CheckedChanged: panel4 holds the
		/// press settings and panel5 the rotation settings. The result is written into IsPress and
		/// IsRotaryKnob.
		/// </summary>
		private void rbtn_press_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons raise this same handler, so it reads rbtn_press rather than the
			// sender to decide the branch.
			if (rbtn_press.Checked)
			{
				rbtn_press.Checked = true;
				rbtn_knob.Checked = false;
				panel4.Visible = true;
				panel5.Visible = false;
			}
			else
			{
				rbtn_press.Checked = false;
				rbtn_knob.Checked = true;
				panel4.Visible = false;
				panel5.Visible = true;
			}
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			// The press and rotary flags are written here and not through a binding, so they stay
			// complementary in the config.
			config.IsPress = rbtn_press.Checked;
			config.IsRotaryKnob = rbtn_knob.Checked;
		}

		/// <summary>
		/// Index 0 shows the min/max range (panel3), 1 shows the start ID (panel7), and 2 shows the
		/// colour (panel8). An index of -1 (no selection) leaves visibility unchanged.
		/// </summary>
		private void cbox_ControlType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// On load, the SelectedIndex binding in UIBindingData raises this handler, so the
			// stored type's panel appears without extra code in Load.
			if (cbox_ControlType.SelectedIndex == 0)
			{
				panel3.Visible = true;
				panel7.Visible = false;
				panel8.Visible = false;
			}
			else if (cbox_ControlType.SelectedIndex == 1)
			{
				panel3.Visible = false;
				panel7.Visible = true;
				panel8.Visible = false;
			}
			else if (cbox_ControlType.SelectedIndex == 2)
			{
				panel3.Visible = false;
				panel7.Visible = false;
				panel8.Visible = true;
			}
		}

		/// <summary>
		/// Function index 0 (switch page) shows only the page ID. Any other index, including -1,
		/// shows the VP adjustment panel.
		/// </summary>
		private void cb_Function_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 (increase) and index 2 (decrease) both use panel9, because they share the
			// same VP, step and range fields.
			if (cb_Function.SelectedIndex == 0)
			{
				panel12.Visible = true;
				panel9.Visible = false;
			}
			else
			{
				panel12.Visible = false;
				panel9.Visible = true;
			}
		}

		/// <summary>
		/// Also runs on load when the IsLengthPress binding changes the box's state.
		/// </summary>
		private void cbox_LengthPress_CheckedChanged(object sender, EventArgs e)
		{
			// The press count field is visible only while long press is checked. The stored
			// PressCount is kept either way.
			num_PressCount.Visible = cbox_LengthPress.Checked;
		}

		private void cb_RespondMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both indices are passed because PosiNegControl uses function2 to choose between the
			// page ID pair and the step length pair.
			PosiNegControl(cb_RespondMode.SelectedIndex, cb_function2.SelectedIndex);
		}

		/// <summary>
		/// posiNeg is the rotation mode: 0 left, 1 right, 2 both. pageAdjust 0 toggles the page ID
		/// pair, and any other value toggles the step length pair. A posiNeg outside 0 to 2 changes
		/// nothing.
		/// </summary>
		private void PosiNegControl(int posiNeg, int pageAdjust)
		{
			// Each branch touches only one pair. The other pair keeps its old visibility, but it
			// sits in panel10 or panel11, whichever is hidden. For example, posiNeg 1 with
			// pageAdjust 0 shows label16 and num_NegativePageId and hides label15 and
			// num_PositivePageId.
			if (posiNeg == 0)
			{
				if (pageAdjust == 0)
				{
					label15.Visible = true;
					num_PositivePageId.Visible = true;
					label16.Visible = false;
					num_NegativePageId.Visible = false;
				}
				else
				{
					label17.Visible = true;
					num_PositiveStepLength.Visible = true;
					label18.Visible = false;
					num_NegativeStepLength.Visible = false;
				}
			}
			else if (posiNeg == 1)
			{
				if (pageAdjust == 0)
				{
					label15.Visible = false;
					num_PositivePageId.Visible = false;
					label16.Visible = true;
					num_NegativePageId.Visible = true;
				}
				else
				{
					label17.Visible = false;
					num_PositiveStepLength.Visible = false;
					label18.Visible = true;
					num_NegativeStepLength.Visible = true;
				}
			}
			else if (posiNeg == 2)
			{
				if (pageAdjust == 0)
				{
					label15.Visible = true;
					num_PositivePageId.Visible = true;
					label16.Visible = true;
					num_NegativePageId.Visible = true;
				}
				else
				{
					label17.Visible = true;
					num_PositiveStepLength.Visible = true;
					label18.Visible = true;
					num_NegativeStepLength.Visible = true;
				}
			}
		}

		private void btnColor_Click(object sender, EventArgs e)
		{
			Color color;
			// The using block disposes the dialog after its Color has been copied out.
			using (ColorDialog oDlg = new ColorDialog())
			{
				// Only Cancel returns early; any other result keeps the chosen colour.
				if (oDlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
				color = oDlg.Color;
			}
			// The chosen colour is stored as an RGB565 string in txt_color, which updates
			// TextColor through its binding. Cancel leaves the value unchanged.
			txt_color.Text = JalviVan.Utils.ColorUtil.ToRgb565String(color);
		}

		private void cb_function2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 shows the page ID pair (panel10). Any other index, including -1, shows the
			// data adjustment panel (panel11).
			if (cb_function2.SelectedIndex == 0)
			{
				panel10.Visible = true;
				panel11.Visible = false;
			}
			else
			{
				panel10.Visible = false;
				panel11.Visible = true;
			}
			// Visibility is refreshed here as well, because the respond mode handler alone would
			// leave the newly shown panel with stale label visibility.
			PosiNegControl(cb_RespondMode.SelectedIndex, cb_function2.SelectedIndex);
			// Function2 has no binding, so this line is what stores the choice. During Load, the
			// assignment from config.Function2 raises this handler and writes the same value back.
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			config.Function2 = cb_function2.SelectedIndex;
		}

		private void num_PositivePageId_ValueChanged(object sender, EventArgs e)
		{
			// Page IDs are written here and not bound. Load copies the config values in once, and
			// from then on each change is pushed back through this handler.
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			// The decimal casts to int without loss, since the control's Maximum is 65535.
			config.PositivePageId = (int)num_PositivePageId.Value;
		}

		private void num_NegativePageId_ValueChanged(object sender, EventArgs e)
		{
			JalviVan.ConfigShow.RotaryKnob config = (JalviVan.ConfigShow.RotaryKnob)o.ConfigObject;
			// Same pattern as the positive handler, but the negative control writes the config's
			// ReversalPageId.
			config.ReversalPageId = (int)num_NegativePageId.Value;
		}
	}
}
