namespace JalviVan.Controls
{
	partial class Frm_VP_Edit
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnCancelSelect = new System.Windows.Forms.Button();
			this.btnSelect = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.len = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.type = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 337);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(643, 86);
			this.panel1.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnSave);
			this.panel4.Controls.Add(this.btnCancel);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(399, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(244, 86);
			this.panel4.TabIndex = 4;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(31, 40);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "确认";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(129, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 246);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(643, 91);
			this.panel2.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btnCancelSelect);
			this.panel3.Controls.Add(this.btnSelect);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(399, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(244, 91);
			this.panel3.TabIndex = 4;
			// 
			// btnCancelSelect
			// 
			this.btnCancelSelect.Location = new System.Drawing.Point(129, 37);
			this.btnCancelSelect.Name = "btnCancelSelect";
			this.btnCancelSelect.Size = new System.Drawing.Size(75, 23);
			this.btnCancelSelect.TabIndex = 3;
			this.btnCancelSelect.Text = "取消";
			this.btnCancelSelect.UseVisualStyleBackColor = true;
			this.btnCancelSelect.Click += new System.EventHandler(this.btnCancelSelect_Click);
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(31, 37);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(75, 23);
			this.btnSelect.TabIndex = 2;
			this.btnSelect.Text = "确认";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.name,
			this.addr,
			this.len,
			this.explain,
			this.type});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(643, 246);
			this.dataGridView1.TabIndex = 2;
			this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "变量名称";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "变量地址";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "变量长度";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.HeaderText = "说明";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// name
			// 
			this.name.HeaderText = "变量名称";
			this.name.Name = "name";
			// 
			// addr
			// 
			this.addr.HeaderText = "变量地址";
			this.addr.Name = "addr";
			// 
			// len
			// 
			this.len.HeaderText = "变量长度";
			this.len.Name = "len";
			// 
			// explain
			// 
			this.explain.HeaderText = "说明";
			this.explain.Name = "explain";
			// 
			// type
			// 
			this.type.HeaderText = "类型";
			this.type.Items.AddRange(new object[] {
			"变量图标显示",
			"动画图标显示",
			"滑块刻度指示",
			"艺术字显示",
			"图标旋转显示",
			"位变量图标显示",
			"图标页面平移",
			"图标叠加",
			"批量图标",
			"数据变量显示",
			"文本显示",
			"HEX 数据显示",
			"文本滚屏显示",
			"数据窗口显示",
			"DGUSII文本显示",
			"滚字轮显示",
			"GTF显示",
			"实时曲线",
			"基本图形显示",
			"区域滚屏显示",
			"QR二维码",
			"区域亮度调节",
			"数据变量传递"});
			this.type.Name = "type";
			this.type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.type.Visible = false;
			// 
			// Frm_VP_Edit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 423);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "Frm_VP_Edit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Frm_VP_Edit";
			this.Load += new System.EventHandler(this.Frm_VP_Edit_Load);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancelSelect;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.DataGridViewTextBoxColumn name;
		private System.Windows.Forms.DataGridViewTextBoxColumn addr;
		private System.Windows.Forms.DataGridViewTextBoxColumn len;
		private System.Windows.Forms.DataGridViewTextBoxColumn explain;
		private System.Windows.Forms.DataGridViewComboBoxColumn type;
	}
}
