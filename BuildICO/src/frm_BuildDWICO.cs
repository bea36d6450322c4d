namespace BuildICO
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The main window: lists the pictures of a folder and opens frmprogress, which writes them
    /// into a library file. frmprogress reads LPath, dgvPictureList, comboBox2, fimg,
    /// BrowseFileName and FICO, and calls ChangepicSize, through its frmBI.
    /// </summary>
    public class frm_BuildDWICO : System.Windows.Forms.Form
    {
        /// <summary>
        /// The picture ChangepicSize last loaded, scaled to the size it was asked for.
        /// </summary>
        internal Image fimg;
        /// <summary>
        /// The library file this window has open, which frmprogress closes before it rewrites the
        /// same file. This window opens none: the name stays "" and FICO null.
        /// </summary>
        internal string BrowseFileName = "";
        internal FileStream FICO;
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label LPath;
        internal System.Windows.Forms.DataGridView dgvPictureList;
        internal System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public frm_BuildDWICO()
        {
            this.InitializeComponent();
            this.comboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the pictures of the folder, one row each: the number is the file name without its
        /// extension ("3.bmp" gives 3), the file name is relative to the folder, and the size is
        /// the picture's own "width*height". The rows can be edited before a build.
        /// </summary>
        internal void LoadPictures(string folder)
        {
            this.LPath.Text = folder;
            this.dgvPictureList.Rows.Clear();
            string[] extensions = { ".bmp", ".jpg", ".jpeg", ".gif", ".png" };
            var files = Directory.GetFiles(folder).Select(Path.GetFileName)
                .Where(f => extensions.Contains(Path.GetExtension(f).ToLower()))
                .OrderBy(f => Path.GetFileNameWithoutExtension(f).Length).ThenBy(f => f, StringComparer.Ordinal);
            foreach (string file in files)
            {
                using (Image img = Image.FromFile(Path.Combine(folder, file)))
                {
                    this.dgvPictureList.Rows.Add(Path.GetFileNameWithoutExtension(file), file, img.Width + "*" + img.Height);
                }
            }
        }

        /// <summary>
        /// Loads the picture at fullPath and leaves it in fimg stretched to exactly w by h.
        /// frmprogress passes false for preview; this window shows no preview.
        /// </summary>
        internal void ChangepicSize(int w, int h, string fullPath, bool preview)
        {
            Bitmap bitmap = new Bitmap(w, h);
            using (Image img = Image.FromFile(fullPath))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, new Rectangle(0, 0, w, h), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
            }
            if (this.fimg != null)
            {
                this.fimg.Dispose();
            }
            this.fimg = bitmap;
        }

        /// <summary>
        /// Opens frmprogress to build a new library (0) or add to an existing one (1) at the
        /// colour depth of comboBox2. A build that went through every row leaves the progress bar
        /// full; only then is the run recorded beside the library.
        /// </summary>
        internal void BuildICO(int newORAppent)
        {
            using (frmprogress frm = new frmprogress())
            {
                frm.frmBI = this;
                frm.NewORAppent = newORAppent;
                frm.pix = this.comboBox2.SelectedIndex + 2;
                frm.ShowDialog(this);
                if (frm.Dowmprogress.Value == frm.Dowmprogress.Maximum)
                {
                    frm.BuildICOPrj();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.LoadPictures(this.folderBrowserDialog1.SelectedPath);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.BuildICO(0);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.BuildICO(1);
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.LPath = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.dgvPictureList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictureList)).BeginInit();
            this.SuspendLayout();
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Folder...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.LPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LPath.Location = new System.Drawing.Point(108, 14);
            this.LPath.Name = "LPath";
            this.LPath.Size = new System.Drawing.Size(464, 20);
            this.LPath.TabIndex = 1;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "16位色", "24位色" });
            this.comboBox2.Location = new System.Drawing.Point(12, 44);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(90, 20);
            this.comboBox2.TabIndex = 2;
            this.button2.Location = new System.Drawing.Point(108, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Build new ICO";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Location = new System.Drawing.Point(224, 42);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "Add to ICO";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.dgvPictureList.AllowUserToAddRows = false;
            this.dgvPictureList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPictureList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dgvPictureList.Location = new System.Drawing.Point(12, 74);
            this.dgvPictureList.Name = "dgvPictureList";
            this.dgvPictureList.Size = new System.Drawing.Size(560, 376);
            this.dgvPictureList.TabIndex = 5;
            this.Column1.HeaderText = "No.";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "File";
            this.Column2.Name = "Column2";
            this.Column2.Width = 260;
            this.Column3.HeaderText = "Size";
            this.Column3.Name = "Column3";
            this.folderBrowserDialog1.Description = "请选择一个文件夹";
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(584, 462);
            base.Controls.Add(this.dgvPictureList);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.comboBox2);
            base.Controls.Add(this.LPath);
            base.Controls.Add(this.button1);
            base.Name = "frm_BuildDWICO";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BuildICO";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictureList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
