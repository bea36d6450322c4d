/*
 * Writes the pictures listed in the owning frm_BuildDWICO's dgvPictureList into one binary .ICO
 * file, either a new file or an existing one extended in place. button3_Click picks the path and
 * calls BuildNewICO or AddToICO. For each row, these write a 4*pix-byte entry into a table at the
 * start of the file, have frmBI.ChangepicSize put the picture into frmBI.fimg, and call buildPic
 * to write its pixels at a running data offset. The table fills the first 0x20000*pix bytes, and
 * pixel data follows it. pix selects 2-byte RGB565 or 3-byte pixels, and W and H carry each
 * picture's size from the build loop into buildPic.
 */
namespace BuildICO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class frmprogress : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner form that supplies the picture list, the folder, the browsed file and the loaded
        /// image. It must be set before button3 is clicked, because every build reads from it.
        /// </summary>
        public frm_BuildDWICO frmBI;
        /// <summary>
        /// Output file shared by the build loops and buildPic. BuildNewICO or AddToICO opens it and
        /// closes it at its end or in its catch.
        /// </summary>
        private System.IO.FileStream dumpFile;
        /// <summary>
        /// Bytes per pixel: 2 packs RGB565 and 3 writes R, G, B. It also scales the entry size
        /// (4*pix) and the table size (0x20000*pix), and nothing in this form assigns it.
        /// </summary>
        public int pix = 2;
        /// <summary>
        /// Target path chosen in button3_Click. BuildICOPrj also derives its project file name from
        /// it.
        /// </summary>
        private string saveICOName = "";
        /// <summary>
        /// 0 builds a new file through the save dialog; any other value adds to a file picked with
        /// the open dialog.
        /// </summary>
        public int NewORAppent;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Size of the picture being written, set for each row before buildPic, which sizes its
        /// buffer from W and H.
        /// </summary>
        private int W;
        private int H;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ProgressBar Dowmprogress;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        public frmprogress()
        {
            this.InitializeComponent();
        }


        private void frmprogress_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both branches close frmBI.FICO first when the chosen path equals frmBI.BrowseFileName,
        /// ignoring case, before this form opens that path for writing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.NewORAppent == 0)
            {
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.saveICOName = this.saveFileDialog1.FileName;
                    if (this.frmBI.BrowseFileName.ToLower() == this.saveICOName.ToLower())
                    {
                        if (this.frmBI.FICO != null)
                        {
                            this.frmBI.FICO.Close();
                        }
                    }
                    // Only a new build forces the extension, so icons.bin becomes icons.ICO. The
                    // append branch keeps the opened name as it is.
                    this.saveICOName = System.IO.Path.ChangeExtension(this.saveICOName, ".ICO");
                    this.BuildNewICO();
                }
                return;
            }
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.saveICOName = this.openFileDialog1.FileName;
                if (this.frmBI.BrowseFileName.ToLower() == this.saveICOName.ToLower())
                {
                    if (this.frmBI.FICO != null)
                    {
                        this.frmBI.FICO.Close();
                    }
                }
                this.AddToICO();
            }
        }

        /// <summary>
        /// Appends a text record of the current build to a .PrjICO file beside saveICOName. The
        /// record is frmBI.comboBox2's index and the picture folder joined by '@', then one
        /// number@file@size line per grid row, then a separator line. FileMode.Append makes
        /// repeated calls stack records instead of replacing them, and a null cell throws out of
        /// this method uncaught.
        /// </summary>
        public bool BuildICOPrj()
        {
            string fileName = Path.GetFileNameWithoutExtension(this.saveICOName);
            string directoryName = Path.GetDirectoryName(this.saveICOName);
            // Example: out\icons.ICO gives out\icons.PrjICO.
            fileName = Path.Combine(directoryName, fileName + ".PrjICO");
            FileStream stream = new FileStream(fileName, FileMode.Append);
            using StreamWriter writer = new StreamWriter(stream);
            writer.WriteLine(this.frmBI.comboBox2.SelectedIndex.ToString() + "@" + this.frmBI.LPath.Text);
            for (int i = 0; i < this.frmBI.dgvPictureList.RowCount; i++)
            {
                writer.Write(this.frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString());
                writer.Write("@");
                writer.Write(this.frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString());
                writer.Write("@");
                writer.WriteLine(this.frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString());
            }
            writer.WriteLine("-------NEXT-------");
            writer.Close();
            return true;
        }

        /// <summary>
        /// Creates or truncates saveICOName and writes every grid row as a table entry plus pixel
        /// data. Any exception, such as a bad number in the grid or a failed image load, closes the
        /// file, shows an error box and returns false, leaving whatever was already written.
        /// </summary>
        public bool BuildNewICO()
        {
            // One table entry: bytes 0-5 hold size and address, and the next pix bytes hold the
            // colour of pixel (0,0). The remaining bytes stay zero, and the buffer is reused for
            // every row.
            byte[] buffer = new byte[4 * this.pix];
            int number = 0;
            // Data starts after the table, which holds 0x20000*pix / (4*pix) = 32768 entries,
            // enough for every non-negative value Convert.ToInt16 can give. With pix 2, data
            // begins at byte 0x40000.
            long position = 0x20000L * this.pix;
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    this.Dowmprogress.Maximum = this.frmBI.dgvPictureList.Rows.Count;
                    this.Dowmprogress.Value = 0;
                    this.dumpFile = new FileStream(this.saveICOName, System.IO.FileMode.Create, FileAccess.ReadWrite);
                    for (int i = 0; i < this.frmBI.dgvPictureList.Rows.Count; i++)
                    {
                        // The Number column picks the table slot, so rows may come in any order. A
                        // repeated number overwrites the earlier entry, but both pictures' pixels
                        // are still written.
                        number = Convert.ToInt16(this.frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString());
                        // The size column is read as width*height, for example 320*240. A value
                        // without '*' makes size[1] throw into the catch.
                        string[] size = this.frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString().Split(new char[] { '*' });
                        string picfile = this.frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString();
                        int width = Convert.ToInt16(size[0]);
                        int height = Convert.ToInt16(size[1]);
                        // Entry bytes 0 and 1 hold the low 8 bits of width and height. Byte 2
                        // holds width bits 9-8 in bits 7-6, height bits 9-8 in bits 5-4, and
                        // address bits 27-24 in bits 3-0. Each side is clamped to the 1023 its
                        // 10 bits hold, as when adding.
                        width = Math.Min(width, 0x3ff);
                        height = Math.Min(height, 0x3ff);
                        buffer[0] = (byte)width;
                        buffer[1] = (byte)height;
                        // Example: width 320 (0x140) gives byte 0 = 0x40 and widthHigh = 1, which
                        // lands in bit 6 of byte 2.
                        byte widthHigh = (byte)(width >> 8);
                        byte heightHigh = (byte)(height >> 8);
                        // Addresses are stored divided by pix. With pix 2, the first data offset
                        // 0x40000 is stored as 0x20000, so bytes 3-5 are 02 00 00 and the nibble
                        // in byte 2 is 0.
                        byte addressHigh = (byte)((position / this.pix) >> 0x18);
                        buffer[2] = (byte)((addressHigh & 15) + (heightHigh << 4) + (widthHigh << 6));
                        buffer[3] = (byte)((position / this.pix) >> 0x10);
                        buffer[4] = (byte)((position / this.pix) >> 8);
                        buffer[5] = (byte)(position / this.pix);
                        // A zero side is stored in the entry as 0, but the picture is loaded and
                        // written at 255 on that side, and the offset advances by that size.
                        this.W = width;
                        this.H = height;
                        if (this.W == 0)
                        {
                            this.W = 0xff;
                        }
                        if (this.H == 0)
                        {
                            this.H = 0xff;
                        }
                        // The entry's colour field and buildPic both read the image this call
                        // leaves in frmBI.fimg.
                        this.frmBI.ChangepicSize(this.W, this.H, Path.Combine(this.frmBI.LPath.Text, picfile), false);
                        Color pixel = ((Bitmap)this.frmBI.fimg).GetPixel(0, 0);
                        // For pix 3 the sample is stored B, G, R, while buildPic writes pixels as
                        // R, G, B.
                        if (this.pix == 3)
                        {
                            buffer[6] = pixel.B;
                            buffer[7] = pixel.G;
                            buffer[8] = pixel.R;
                        }
                        else if (this.pix == 2)
                        {
                            // RGB565, high byte first: byte 6 is red's top 5 bits then green's top
                            // 3, and byte 7 is green's next 3 then blue's top 5. Example: white
                            // gives 0xF8 + 0x07 = 0xFF and 0xE0 + 0x1F = 0xFF, because the byte
                            // cast drops green's upper bits after the shift by 3.
                            byte red = (byte)(pixel.R & 0xf8);
                            byte green = (byte)(pixel.G & 0xfc);
                            byte blue = (byte)(pixel.B & 0xf8);
                            buffer[6] = (byte)(red + (green >> 5));
                            buffer[7] = (byte)((green << 3) + (blue >> 3));
                        }
                        // Entries go to slot number*4*pix, apart from the data offset. A negative
                        // number makes the Position setter throw, which lands in the catch.
                        this.dumpFile.Position = number * 4 * this.pix;
                        this.dumpFile.Write(buffer, 0, 4 * this.pix);
                        // The offset then advances by exactly the bytes buildPic wrote, so
                        // pictures sit back to back. Example: 320*240 at pix 2 adds 153600 bytes.
                        this.buildPic(picfile, position);
                        position += (this.W * this.H) * this.pix;
                        this.Dowmprogress.Value++;
                    }
                    this.dumpFile.Close();
                }
            }
            catch
            {
                // dumpFile may still be a stream from an earlier build; closing a FileStream twice
                // has no effect.
                if (this.dumpFile != null)
                {
                    this.dumpFile.Close();
                }
                MessageBox.Show("Build ICO Error");
                return false;
            }
            MessageBox.Show("Finished");
            return true;
        }

        /// <summary>
        /// Does the same per-row work as BuildNewICO, but opens the file without truncating it and
        /// writes pixel data from its current end. Existing pictures and entries stay unless a row
        /// reuses their number. Errors are handled the same way.
        /// </summary>
        public bool AddToICO()
        {
            byte[] buffer = new byte[4 * this.pix];
            int number = 0;
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    this.Dowmprogress.Maximum = this.frmBI.dgvPictureList.Rows.Count;
                    this.Dowmprogress.Value = 0;
                    this.dumpFile = new FileStream(this.saveICOName, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    // A new file, or one no longer than the table, starts data at 0x20000*pix
                    // (0x40000 for pix 2), so pictures never land inside the table. A 0x50000-byte
                    // file starts at 0x50000.
                    long position = this.dumpFile.Length;
                    if (position < (131072 * this.pix))
                    {
                        position = 131072 * this.pix;
                    }
                    for (int i = 0; i < this.frmBI.dgvPictureList.Rows.Count; i++)
                    {
                        number = Convert.ToInt16(this.frmBI.dgvPictureList.Rows[i].Cells[0].Value.ToString());
                        string[] size = this.frmBI.dgvPictureList.Rows[i].Cells[2].Value.ToString().Split(new char[] { '*' });
                        string picfile = this.frmBI.dgvPictureList.Rows[i].Cells[1].Value.ToString();
                        int width = Convert.ToInt16(size[0]);
                        int height = Convert.ToInt16(size[1]);
                        if (width > 0x3ff)
                        {
                            width = 0x3ff;
                        }
                        if (height > 0x3ff)
                        {
                            height = 0x3ff;
                        }
                        buffer[0] = (byte)width;
                        buffer[1] = (byte)height;
                        byte widthHigh = (byte)(width >> 8);
                        byte heightHigh = (byte)(height >> 8);
                        byte addressHigh = (byte)((position / this.pix) >> 0x18);
                        buffer[2] = (byte)((addressHigh & 15) + (heightHigh << 4) + (widthHigh << 6));
                        buffer[3] = (byte)((position / this.pix) >> 0x10);
                        buffer[4] = (byte)((position / this.pix) >> 8);
                        buffer[5] = (byte)(position / this.pix);
                        this.W = width;
                        this.H = height;
                        if (this.W == 0)
                        {
                            this.W = 0xff;
                        }
                        if (this.H == 0)
                        {
                            this.H = 0xff;
                        }
                        this.frmBI.ChangepicSize(this.W, this.H, Path.Combine(this.frmBI.LPath.Text, picfile), false);
                        Color pixel = ((Bitmap)this.frmBI.fimg).GetPixel(0, 0);
                        if (this.pix == 3)
                        {
                            buffer[6] = pixel.B;
                            buffer[7] = pixel.G;
                            buffer[8] = pixel.R;
                        }
                        else if (this.pix == 2)
                        {
                            byte red = (byte)(pixel.R & 0xf8);
                            byte green = (byte)(pixel.G & 0xfc);
                            byte blue = (byte)(pixel.B & 0xf8);
                            buffer[6] = (byte)(red + (green >> 5));
                            buffer[7] = (byte)((green << 3) + (blue >> 3));
                        }
                        this.dumpFile.Position = number * 4 * this.pix;
                        this.dumpFile.Write(buffer, 0, 4 * this.pix);
                        this.buildPic(picfile, position);
                        position += (this.W * this.H) * this.pix;
                        this.Dowmprogress.Value++;
                    }
                    this.dumpFile.Close();
                }
            }
            catch
            {
                if (this.dumpFile != null)
                {
                    this.dumpFile.Close();
                }
                MessageBox.Show("Build ICO Error");
                return false;
            }
            MessageBox.Show("Finished");
            return true;
        }

        /// <summary>
        /// Scans 6-byte records from index 0xaaa9 down to 0 and returns the first whose bytes 2-5,
        /// combined high byte first, form a positive value. 0xaaaa records end at byte 0x3FFFC,
        /// inside the first 0x40000. It returns 0 when no record qualifies or the file is not
        /// longer than 0x40000, so 0 can also mean slot 0. dumpFile must be open.
        /// </summary>
        private int getMaxID()
        {
            if (this.dumpFile.Length > 0x40000L)
            {
                byte[] buffer = new byte[6];
                for (int i = 0xaaa9; i >= 0; i--)
                {
                    this.dumpFile.Position = i * 6;
                    this.dumpFile.Read(buffer, 0, 6);
                    long num3 = ((buffer[2] << 0x18) + (buffer[3] << 0x10)) + (buffer[4] << 8) + buffer[5];
                    if (num3 > 0L)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Multiplies by 0x839ce and keeps the bits above 16. For example, 1 gives 8 and 31 gives
        /// 254.
        /// </summary>
        private long getC8Color(long rColor)
        {
            return (long)((rColor * 0x839ceL) >> 0x10);
        }

        /// <summary>
        /// Scales a 0-255 channel onto 0..nAll, clamping both ends and truncating. Example: 128
        /// with nAll 31 gives 3968/255 ≈ 15.56, returned as 15.
        /// </summary>
        private byte getBestRGB16_565Color_0(float wantColor, float nAll)
        {
            float num = (wantColor * nAll) / 255f;
            if (num <= 0f)
            {
                return 0;
            }
            if (num >= nAll)
            {
                return (byte)nAll;
            }
            return (byte)num;
        }

        /// <summary>
        /// Like the two-argument buildPic, but for pix 2 it also runs error diffusion. Each channel
        /// plus its carried error is clamped at 255 and masked to 565 precision, and a quarter of
        /// the loss is carried forward. The 3-byte path carries no error.
        /// </summary>
        private void buildPic(string picfile, long FADR, int nType)
        {
            // Sized from W and H, not from the bitmap. A bitmap larger than W by H overruns it and
            // throws, and a smaller one leaves trailing zero bytes.
            byte[] buffer = new byte[this.W * this.H * this.pix];
            int num = 0;
            Color pixel ;
            Bitmap bitmap = (Bitmap)this.frmBI.fimg;
            try
            {
                // One error slot per column plus spares, so index k+1 stays in range at the last
                // column.
                TErrorColor[] lineerr = new TErrorColor[bitmap.Width + 3];
                for (int i = 0; i < (bitmap.Width + 3); i++)
                {
                    lineerr[i].dR = 0f;
                    lineerr[i].dG = 0f;
                    lineerr[i].dB = 0f;
                }
                for (int j = 0; j < bitmap.Height; j++)
                {
                    TErrorColor thiserr;
                    long num5;
                    long num6;
                    long num7;
                    byte num8;
                    byte num9;
                    byte num10;
                    thiserr.dB = 0f;
                    thiserr.dG = 0f;
                    thiserr.dR = 0f;
                    // thiserr and slot 0 restart at zero on each row, while the other slots keep
                    // what the previous row left.
                    lineerr[0].dR = 0f;
                    lineerr[0].dG = 0f;
                    lineerr[0].dB = 0f;
                    for (int k = 0; k < bitmap.Width; k++)
                    {
                        pixel = bitmap.GetPixel(k, j);
                        if (this.pix == 3)
                        {
                            buffer[num++] = pixel.R;
                            buffer[num++] = pixel.G;
                            buffer[num++] = pixel.B;
                        }
                        else if (this.pix == 2)
                        {
                            // Each channel's input is the pixel plus twice the left neighbour's
                            // error plus slots k and k+1. Only values above 255 need clamping,
                            // since no carried error is negative.
                            num5 = (long)(pixel.B + (thiserr.dB * 2f) + lineerr[k + 1].dB + lineerr[k].dB);
                            num6 = (long)(pixel.G + (thiserr.dG * 2f) + lineerr[k + 1].dG + lineerr[k].dG);
                            num7 = (long)(pixel.R + (thiserr.dR * 2f) + lineerr[k + 1].dR + lineerr[k].dR);
                            if (num5 > 0xffL)
                            {
                                num5 = 0xffL;
                            }
                            if (num6 > 0xffL)
                            {
                                num6 = 0xffL;
                            }
                            if (num7 > 0xffL)
                            {
                                num7 = 0xffL;
                            }
                            num8 = (byte)(num7 & 0xf8L);
                            num9 = (byte)(num6 & 0xfcL);
                            num10 = (byte)(num5 & 0xf8L);
                            byte num13 = (byte)(pixel.R & 0xf8);
                            byte num14 = (byte)(pixel.G & 0xfc);
                            byte num15 = (byte)(pixel.B & 0xf8);
                            buffer[num++] = (byte)(num13 + (num14 >> 5));
                            buffer[num++] = (byte)((num14 << 3) + (num15 >> 3));
                            // The error is a quarter of what masking removed: at most 7*0.25 =
                            // 1.75 for red and blue and 3*0.25 = 0.75 for green.
                            thiserr.dB = (float)((num5 - num10) * 0.25);
                            thiserr.dG = (float)((num6 - num9) * 0.25);
                            thiserr.dR = (float)((num7 - num8) * 0.25);
                            // Slot k adds this error to what it already held, and slot k+1 is
                            // replaced by it, passing shares to the next pixel and the next row.
                            lineerr[k].dB = lineerr[k].dB + thiserr.dB;
                            lineerr[k].dR = lineerr[k].dR + thiserr.dR;
                            lineerr[k].dG = lineerr[k].dG + thiserr.dG;
                            lineerr[k + 1] = thiserr;
                        }
                    }
                }
                // The whole image is converted first, then written in one block at FADR.
                this.dumpFile.Position = FADR;
                this.dumpFile.Write(buffer, 0, (this.W * this.H) * this.pix);
            }
            catch
            {
                // The build stops and reports the error, rather than move past pixels never written.
                throw;
            }
        }



        /// <summary>
        /// Converts frmBI.fimg into pix bytes per pixel and writes the block at file offset FADR.
        /// Exceptions go on to the build loop's catch.
        /// </summary>
        private void buildPic(string picfile, long FADR)
        {
            byte[] buffer = new byte[this.W * this.H * this.pix];
            int index = 0;
            Bitmap bitmap = (Bitmap)this.frmBI.fimg;
            try
            {
                // Row-major order, so the block is exactly W*H*pix bytes, which matches the
                // caller's offset step per picture.
                for (int i = 0; i < bitmap.Height; i++)
                {
                    for (int j = 0; j < bitmap.Width; j++)
                    {
                        Color pixel = bitmap.GetPixel(j, i);
                        if (this.pix == 3)
                        {
                            buffer[index++] = pixel.R;
                            buffer[index++] = pixel.G;
                            buffer[index++] = pixel.B;
                        }
                        else if (this.pix == 2)
                        {
                            // Same RGB565 packing as the table entry's colour field.
                            byte red = (byte)(pixel.R & 0xf8);
                            byte green = (byte)(pixel.G & 0xfc);
                            byte blue = (byte)(pixel.B & 0xf8);
                            buffer[index++] = (byte)(red + (green >> 5));
                            buffer[index++] = (byte)((green << 3) + (blue >> 3));
                        }
                    }
                }
                this.dumpFile.Position = FADR;
                this.dumpFile.Write(buffer, 0, (this.W * this.H) * this.pix);
            }
            catch
            {
                // The build stops and reports the error, rather than move past pixels never written.
                throw;
            }
        }



        /// <summary>
        /// Reads iWidth*iHeight 2-byte pixels from offset 0 of ICOFileName into a Format16bppRgb565
        /// bitmap. Red is the first byte's top 5 bits, and blue is the second byte's low 5 bits
        /// shifted up by 3.
        /// </summary>
        private void BrowseICO(int iWidth, int iHeight, string ICOFileName)
        {
            FileStream stream = new FileStream(ICOFileName, System.IO.FileMode.Open, FileAccess.Read);
            stream.Position = 0L;
            int num = 0;
            int x = 0;
            int y = 0;
            byte[] buffer = new byte[2];
            Bitmap bitmap = new Bitmap(iWidth, iHeight, PixelFormat.Format16bppRgb565);
            y = 0;
            while (y < iHeight)
            {
                x = 0;
                while (x < iWidth)
                {
                    num = stream.Read(buffer, 0, 2);
                    byte red = (byte)(buffer[0] & 0xf8);
                    byte green = (byte)(((buffer[0] & 7) << 5) + ((buffer[1] & 0xe0) >> 5));
                    byte blue = (byte)(buffer[1] << 3);
                    bitmap.SetPixel(x, y, Color.FromArgb(red,green,blue ));
                    x++;
                }
                y++;
            }
            stream.Close();
        }



        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components only when called through Dispose rather than from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls. button1, label2 and groupBox1, with its colour-depth combo
        /// box, are created hidden, and comboBox2's handler does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Dowmprogress = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x21, 0x23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x21, 0x3f);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x3b, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Progress:";
            this.label2.Visible = false;
            this.Dowmprogress.Location = new System.Drawing.Point(0x23, 90);
            this.Dowmprogress.Name = "Dowmprogress";
            this.Dowmprogress.Size = new System.Drawing.Size(440, 0x17);
            this.Dowmprogress.TabIndex = 2;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(0x130, 0xa4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button1.TabIndex = 3;
            this.button1.Text = "Stop";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(400, 0xa4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button2.TabIndex = 4;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.button3.ForeColor = System.Drawing.Color.Red;
            this.button3.Location = new System.Drawing.Point(0x1c, 0x9f);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0x74, 28);
            this.button3.TabIndex = 5;
            this.button3.Text = "Build ICO";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Location = new System.Drawing.Point(0xa4, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x7a, 0x39);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "像素";
            this.groupBox1.Visible = false;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "16位色", "24位色" });
            this.comboBox2.Location = new System.Drawing.Point(5, 0x15);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(0x6d, 20);
            this.comboBox2.TabIndex = 10;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.saveFileDialog1.Filter = "*.ICO|*.ICO";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "*.ICO|*.ICO";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1f5, 0xc7);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Dowmprogress);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            base.Name = "frmprogress";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成ICO";
            base.Load += new System.EventHandler(this.frmprogress_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Per-channel error carried between pixels by the dithering buildPic: thiserr holds the
        /// left neighbour's share, and lineerr holds one slot per column.
        /// </summary>
        public struct TErrorColor
        {
            public float dR;
            public float dG;
            public float dB;
        }
    }
}
