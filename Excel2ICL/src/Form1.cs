/*
 * Reads the first worksheet of a chosen .xlsx file and turns each filled cell from column B onward
 * into a CellItem holding its text, font, colours, alignment and pixel size. Each CellItem is then
 * drawn into its own JPEG in an "images" folder beside the workbook. The folder and an output path
 * are handed to the ICL singleton, which runs on a background thread. btnExcel_Click must run
 * before btnICL_Click, because it sets path and puts the file name in lblExcel, where btnICL_Click
 * reads it back. Progress and completion come back through messageDeal.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using Excel2ICL.Language;
using Excel2ICL.Models;
using Excel2ICL.Utils;
using JalviVan;
using JalviVan.Utils;

namespace Excel2ICL
{
   public class Form1 : Form
   {
      /// <summary>
      /// Directory of the chosen workbook, where both the images folder and the .icl file are
      /// written; it stays null until a file is picked.
      /// </summary>
      private String path;
      private List<String> idList;
      private Dictionary<String, List<CellItem>> langDic;
      /// <summary>
      /// Cleared at the start of every conversion; a cell's index here becomes its image file name,
      /// i.jpg.
      /// </summary>
      private List<CellItem> cellList;
      /// <summary>
      /// Taken from the first field of cell A1 and used as the base name of the output .icl file.
      /// </summary>
      private String iclid;

      private Language.Language language;

      private IContainer components;
      private Button btnExcel;
      private Label lblExcel;
      private Button btnICL;
      private ProgressBar progressBar;

      [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]

      private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

      public Form1()
      {
         InitializeComponent();

         idList = new List<string>();

         langDic = new Dictionary<string, List<CellItem>>();

         cellList = new List<CellItem>();

         var iniPath = @"Language\Lang.ini";

         StringBuilder temp = new StringBuilder(1024);

         // When the key is missing, the default "Chinese" is returned; the relative INI path is
         // resolved against the current working directory.
         ClassINI.GetPrivateProfileString("Language", "Language", "Chinese", temp, 1024, iniPath);

         // The trimmed value is compared exactly, so any other spelling, such as "chinese",
         // selects English.
         if (temp.ToString().Trim() == "Chinese")
         {
            language = new Chinese();
         }
         else
         {
            language = new English();
         }
         // Must follow InitializeComponent, since it overwrites the texts set on controls that
         // InitializeComponent creates.
         setLanguage();


      }
      private void setLanguage()
      {
         Text = language.Title;
         btnExcel.Text = language.btnExcel;
         btnICL.Text = language.btnICL;
         lblExcel.Text = language.lblExcel;
      }

      private void btnExcel_Click(object sender, EventArgs e)
      {
         OpenFileDialog dialog = new OpenFileDialog();

         dialog.Filter = "excel file|*.xlsx;";

         dialog.Multiselect = false;

         if (dialog.ShowDialog() == DialogResult.Cancel)
         {
            return;
         }
         lblExcel.Text = dialog.FileName;

         // Only the directory is kept here; the full file name lives in lblExcel.Text.
         path = Path.GetDirectoryName(dialog.FileName);

      }

      private void btnICL_Click(object sender, EventArgs e)
      {
         int x;
         int y;
         cellList.Clear();
         // If no file was picked, the label still shows its prompt text, which is not an existing
         // file, so the conversion stops here.
         if (!File.Exists(lblExcel.Text))
         {
            MessageBox.Show(@"excel no exist");
            return;
         }
         using (ExcelPackage package = new ExcelPackage(new FileInfo(lblExcel.Text)))
         {
            ExcelWorksheet worksheet = package.Workbook.Worksheets[1];

            int columnCount = 1;
            int nextId = 0;
            bool hasSize = false;
            // Rows 1 to 99 are scanned, and the scan stops at the first row whose column A is
            // empty; column A holds either "0" or "W*H" for the row.
            for (int row = 1; row < 100; row++)
            {
               if (worksheet.Cells[row, 1].Value == null) break;
               Trace.WriteLine($"\tCell({row},{1}).Value={worksheet.Cells[row, 1].Value}");
               int width = 0;
               int unitHeight = 0;
               if (row == 1)
               {
                  // A full-width semicolon is first turned into ';'. For example, A1
                  // "menu;3;120*30" gives iclid "menu", reads columns B–D, and makes each cell
                  // 120×30; a third field of "0" means text is measured instead.
                  string[] header = worksheet.Cells[row, 1].Value.ToString().Replace('；', ';').Split(';');
                  if (header.Length == 3)
                  {
                     iclid = header[0];
                     // int.Parse and Convert.ToInt32 throw on non-numeric text, and a size field
                     // without '*' makes dimensions[1] throw.
                     columnCount = int.Parse(header[1]);
                     if (header[2] == "0")
                     {
                        hasSize = false;
                     }
                     else
                     {
                        var dimensions = header[2].Split('*');
                        width = Convert.ToInt32(dimensions[0]);
                        unitHeight = Convert.ToInt32(dimensions[1]);
                        hasSize = true;
                     }

                  }
                  else
                  {
                     MessageBox.Show(language.tipA1Format);
                     return;
                  }
               }
               else if (worksheet.Cells[row, 1].Value.ToString() == "0")
               {
                  hasSize = false;
               }
               else
               {
                  hasSize = true;
                  var dimensions = (worksheet.Cells[row, 1].Value).ToString().Split('*');
                  width = Convert.ToInt32(dimensions[0]);
                  unitHeight = Convert.ToInt32(dimensions[1]);
               }
               // Reads columns 2 to columnCount+1, stopping at the first empty cell, so a gap ends
               // the row early.
               for (int column = 2; column <= columnCount + 1; column++)
               {
                  if (worksheet.Cells[row, column].Value == null) break;
                  Font font = new Font(worksheet.Cells[row, column].Style.Font.Name, worksheet.Cells[row, column].Style.Font.Size);

                  CellItem cellItem = new CellItem();
                  // nextId is not reset per row, so ids run sequentially over the whole sheet, in
                  // the same order as cellList.
                  cellItem.iclId = nextId++;
                  cellItem.hasSize = hasSize;
                  cellItem.value = worksheet.Cells[row, column].Value.ToString();
                  if (worksheet.Cells[row, column].Style.Font.Bold)
                  {
                     font = new Font(worksheet.Cells[row, column].Style.Font.Name, worksheet.Cells[row, column].Style.Font.Size, FontStyle.Bold);
                  }
                  cellItem.font = font;
                  cellItem.color = argb(worksheet.Cells[row, column].Style.Font.Color);
                  cellItem.backgroundColor = argb(worksheet.Cells[row, column].Style.Fill.BackgroundColor);
                  if (worksheet.Cells[row, column].Style.HorizontalAlignment == ExcelHorizontalAlignment.Right)
                  {
                     cellItem.horiAlignment = Alignment.Right;
                  }
                  else if (worksheet.Cells[row, column].Style.HorizontalAlignment == ExcelHorizontalAlignment.Center)
                  {
                     cellItem.horiAlignment = Alignment.Center;
                  }
                  else
                  {
                     cellItem.horiAlignment = Alignment.Left;
                  }

                  // Any vertical alignment other than Top or Center, including Bottom and unset,
                  // maps to down.
                  if (worksheet.Cells[row, column].Style.VerticalAlignment == ExcelVerticalAlignment.Top)
                  {
                     cellItem.verticalAlignment = Alignment.up;
                  }
                  else if (worksheet.Cells[row, column].Style.VerticalAlignment == ExcelVerticalAlignment.Center)
                  {
                     cellItem.verticalAlignment = Alignment.Center;
                  }
                  else
                  {
                     cellItem.verticalAlignment = Alignment.down;
                  }
                  if (hasSize)
                  {
                     cellItem.width = width;
                     cellItem.height = unitHeight;
                  }
                  else
                  {

                     using Graphics graphics = CreateGraphics();
                     // Without a given size, the text is measured with the form's Graphics and
                     // rounded up; for example, 57.3×18.1 becomes 58×19.
                     var size = graphics.MeasureString(cellItem.value, cellItem.font);
                     cellItem.width = (int)Math.Ceiling(size.Width);
                     cellItem.height = (int)Math.Ceiling(size.Height);
                  }
                  Trace.WriteLine($"\tCell({row},{columnCount}).font={worksheet.Cells[row, column].Style.Font.Color.LookupColor()}");

                  cellList.Add(cellItem);
               }
            }
         }

         // An existing images folder has its files deleted, so images left from an earlier run
         // with more cells do not remain; subfolders are left alone.
         if (!System.IO.Directory.Exists(Path.Combine(path, "images")))
         {
            System.IO.Directory.CreateDirectory(Path.Combine(path, "images"));
         }
         else
         {
            DirectoryInfo di = new DirectoryInfo(Path.Combine(path, "images"));
            foreach (FileInfo fi in di.GetFiles())
            {
               fi.Delete();
            }
         }

         x = 0;
         y = 0;
         // Each bitmap takes its cell's own width and height, so image sizes differ between cells.
         for (int i = 0; i < cellList.Count; i++)
         {
            using System.Drawing.Bitmap backImg = new System.Drawing.Bitmap(cellList[i].width, cellList[i].height);

            using (Graphics newGraphics = System.Drawing.Graphics.FromImage(backImg))//make backImg as newGraphics
            {
               newGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
               newGraphics.SmoothingMode = SmoothingMode.HighQuality;
               SizeF size = newGraphics.MeasureString(cellList[i].value, cellList[i].font);
               Trace.WriteLine($"{cellList[i].value} size ={size.Width}");

               if (cellList[i].hasSize)
               {
                  if (cellList[i].horiAlignment == Alignment.Left)
                  {
                     x = 0;
                  }
                  else if (cellList[i].horiAlignment == Alignment.Center)
                  {
                     // The cast applies before the division: width 120 and text 80.4 give
                     // (int)39.6 = 39, then 39/2 = 19. Text wider than the box gives a negative x
                     // and is clipped at both sides.
                     x = (int)(cellList[i].width - size.Width) / 2;
                  }
                  else if (cellList[i].horiAlignment == Alignment.Right)
                  {
                     x = (int)(cellList[i].width - size.Width);
                  }
                  if (cellList[i].verticalAlignment == Alignment.up)
                  {
                     y = 0;
                  }
                  else if (cellList[i].verticalAlignment == Alignment.Center)
                  {
                     y = (int)(cellList[i].height - size.Height) / 2;
                     // A negative vertical offset is clamped to 0, so text taller than the box
                     // starts at the top and is clipped at the bottom.
                     if (y < 0) y = 0;
                  }
                  else if (cellList[i].verticalAlignment == Alignment.down)
                  {
                     y = (int)(cellList[i].height - size.Height);
                     if (y < 0) y = 0;
                  }

               }
               else
               {
                  // Measured cells are drawn at the origin, because the bitmap already matches the
                  // text size.
                  x = 0;
                  y = 0;
               }

               // Colours reach the Utils converters as "#AARRGGBB", or as "" when the cell sets
               // none.
               newGraphics.Clear(Utils.Utils.getBackgroundColor(cellList[i].backgroundColor));
               using (SolidBrush brush = new SolidBrush(Utils.Utils.getFontColor(cellList[i].color)))
                  newGraphics.DrawString(cellList[i].value, cellList[i].font, brush, x, y);
               // The index i in the file name ties each image to its position in cellList.
               backImg.Save(Path.Combine(path, "images", i + ".jpg"), ImageFormat.Jpeg);
            }
         }
         // The singleton is configured before its run method starts on a new thread.
         ICL.getInstance().savePath = Path.Combine(path, iclid + ".icl");
         ICL.getInstance().imgPath = Path.Combine(path, "images");
         ICL.getInstance().callbackFunc = messageDeal;
         // Created on the UI thread, so it carries that thread's SynchronizationContext; it is
         // passed to run as the thread argument.
         AsyncOperation op = AsyncOperationManager.CreateOperation(null);
         Thread th = new Thread(new ParameterizedThreadStart(ICL.getInstance().run))
         {
            // A background thread does not keep the process alive after the form closes.
            IsBackground = true
         };
            th.Start(op);
      }
      /// <summary>
      /// The colour as "#AARRGGBB", or "" where the cell sets none.
      /// </summary>
      private static string argb(ExcelColor color)
      {
         return string.IsNullOrEmpty(color.Rgb) ? "" : "#" + color.Rgb;
      }

      /// <summary>
      /// Set as ICL's callbackFunc. Objects that are not a MyMessage are ignored, and only Progress
      /// and IclDone messages have any effect.
      /// </summary>
      public void messageDeal(object o)
      {
         MyMessage msg = (o as MyMessage);
         if (msg == null) return;
         if (msg.MsgType == MsgType.Progress)
         {
            // The text must parse to an integer within the bar's range, 0 to 100 by default since
            // the designer sets no limits; otherwise an exception is thrown.
            progressBar.Value = int.Parse(msg.Msg.ToString());
         }
         else if (msg.MsgType == MsgType.IclDone)
         {
            // Filling the bar on completion covers the case where the last progress value fell
            // short of Maximum.
            progressBar.Value = progressBar.Maximum;
            MessageBox.Show(@"generate ICL OK");
         }
      }



      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }


      /// <summary>
      /// The Chinese texts set here are shown only until setLanguage replaces them in the
      /// constructor.
      /// </summary>
      private void InitializeComponent()
      {
         btnExcel = new Button();
         lblExcel = new Label();
         btnICL = new Button();
         progressBar = new ProgressBar();
         SuspendLayout();
         // 
         // btnExcel
         // 
         btnExcel.Location = new Point(85, 48);
         btnExcel.Name = "btnExcel";
         btnExcel.Size = new Size(94, 29);
         btnExcel.TabIndex = 0;
         btnExcel.Text = "读excel";
         btnExcel.UseVisualStyleBackColor = true;
         btnExcel.Click += btnExcel_Click;
         // 
         // lblExcel
         // 
         lblExcel.AutoSize = true;
         lblExcel.Location = new Point(217, 52);
         lblExcel.Name = "lblExcel";
         lblExcel.Size = new Size(122, 20);
         lblExcel.TabIndex = 1;
         lblExcel.Text = "请选择excel文件";
         // 
         // btnICL
         // 
         btnICL.Location = new Point(85, 129);
         btnICL.Name = "btnICL";
         btnICL.Size = new Size(94, 29);
         btnICL.TabIndex = 0;
         btnICL.Text = "生成ICL";
         btnICL.UseVisualStyleBackColor = true;
         btnICL.Click += btnICL_Click;
         // 
         // progressBar
         // 
         progressBar.Location = new Point(85, 243);
         progressBar.Name = "progressBar";
         progressBar.Size = new Size(511, 29);
         progressBar.TabIndex = 2;
         // 
         // Form1
         // 
         AutoScaleDimensions = new SizeF(9F, 20F);
         AutoScaleMode = AutoScaleMode.None;
         ClientSize = new Size(800, 450);
         Controls.Add(progressBar);
         Controls.Add(lblExcel);
         Controls.Add(btnICL);
         Controls.Add(btnExcel);
         Name = "Form1";
         Text = "多语言第2版";
         ResumeLayout(false);
         PerformLayout();
      }
   }
}
