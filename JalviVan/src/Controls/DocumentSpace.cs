/*
 * Edits a touch-screen project made of pictures. Each row of the grid holds a position (column 0),
 * a picture file name (column 1) and that page's Document (column 2). One DocumentArea canvas in
 * panel5 shows the selected row's page over its picture: selecting a row runs
 * dgvPictureList_SelectionChanged, which loads the row's page and sizes it from intWidth and
 * intHeight, the resolution picked in cboToolResolution and kept in Terminal.ini. Projects are
 * saved and read through INI-style files (INIT and IMG sections) plus serialized Documents, and
 * Buildconfigbin turns every page's touch rectangles into HMIConfig.bin, which Readbinfile reads
 * back. Handlers that rebuild the grid detach SelectionChanged and set oldRow to -1, so the canvas
 * reloads once when they finish.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using JalviVan.Objects;
using JalviVan.Core;
using JalviVan.IO;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using JalviVan.Objects.Editors;
using JalviVan.Printing;
using System.Runtime.InteropServices;
namespace JalviVan.Controls {
    [ComVisible(true)]
    public partial class DocumentSpace : UserControl {
        /// <summary>
        /// Forwards to ClassINI with the same arguments. terminal_init passes one StringBuilder to
        /// it for every resolution entry, so the buffer's text is replaced on each call.
        /// </summary>
        public static int GetPrivateProfileString(string segName, string keyName, string sDefault, StringBuilder buffer, int nSize, string fileName) => ClassINI.GetPrivateProfileString(segName, keyName, sDefault, buffer, nSize, fileName);
        /// <summary>
        /// Win32 call that fills buffer with every key=value pair of one section, each pair ended
        /// by a null character.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileSection(string segName, StringBuilder buffer, int nSize, string fileName);
        /// <summary>
        /// Win32 call that replaces the whole section with the null-separated key=value pairs in
        /// sValue.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int WritePrivateProfileSection(string segName, string sValue, string fileName);
        /// <summary>
        /// Forwards to ClassINI. The project file writes and the Terminal.ini writes in this class
        /// (INIT, IMG, TFTPRJ and init sections) go through it.
        /// </summary>
        public static int WritePrivateProfileString(string segName, string keyName, string sValue, string fileName) => ClassINI.WritePrivateProfileString(segName, keyName, sValue, fileName);
        /// <summary>
        /// ANSI Win32 call that fills the byte buffer with the file's section names, each ended by
        /// a null byte, with a second null after the last one.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileSectionNamesA(Byte[] buffer, int iLen, string fileName);
        /// <summary>
        /// Reads the value as text and falls back to def when it is missing or is no integer: "12"
        /// gives 12, while "" or "abc" gives def. In terminal_init a missing N therefore gives 255,
        /// and 255 resolution entries are read.
        /// </summary>
        private static int GetPrivateProfileInt(string section, string key, int def, string filePath) => int.TryParse(ClassINI.ReadValue(section, key, "", filePath), out int value) ? value : def;
        /// <summary>
        /// Opened again for each project read or save, on the file being read or written.
        /// ReadConfigtft reads both INIT and IMG through it, and SaveConfigtft uses it to erase
        /// IMG.
        /// </summary>
        private JalviVan.Objects.Editors.IniFiles RWini;
        private JalviVan.Objects.Editors.IniFiles RWTerminal;
        /// <summary>
        /// _AbortThreads calls Abort on both threads, so both must hold a thread before it runs.
        /// </summary>
        public Thread aBuildpic = null;
        public Thread pic = null;
        /// <summary>
        /// Reads and writes Globel.tmpclipBoard, so the copied objects are kept outside this
        /// instance rather than in a field of it.
        /// </summary>
        private List<DrawObject> tmpclipBoard { get { return Globel.tmpclipBoard; } set { Globel.tmpclipBoard = value; } }
        /// <summary>
        /// Puts clones of the objects selected on the canvas page into the shared list, emptying
        /// the list first when it already exists. With nothing selected it returns at once, and the
        /// earlier clipboard content stays. For a cut, CutSelection removes the objects from the
        /// page after this call.
        /// </summary>
        private void CopyToClipboard(bool cut) {
            List<DrawObject> drawObjects = this.tempeditor.Document.GetSelectedObjects();
            if (drawObjects.Count == 0)
                return;
            if (this.tmpclipBoard != null) {
                this.tmpclipBoard.Clear();
            }
            else {
                this.tmpclipBoard = new List<DrawObject>();
            }
            foreach (DrawObject drawObject in drawObjects) {
                DrawObject copy = (DrawObject)drawObject.Clone();
                this.tmpclipBoard.Add(copy);
            }
        }
        /// <summary>
        /// Project-level Document. It holds Picpix, PicList and the project resolution. The canvas
        /// shows the per-row page Documents instead, which are stored in grid column 2.
        /// </summary>
        public Document currentDocument = null;
        /// <summary>
        /// Scratch reference for the blank page that openPic_FileOk and the save-to-picture handler
        /// build for each new row. Once stored in the row, that page belongs to the row.
        /// </summary>
        private Document tempDocument = null;
        /// <summary>
        /// Created in the constructor. Print gives it the current Document each time before showing
        /// its dialog.
        /// </summary>
        private DocumentPrintEngine printEngine;

        #region Document Editing


        /// <summary>
        /// DoOpenDocument points this field and tempeditor at the same DocumentArea, and
        /// DoCloseDocument disposes that area and sets both fields to null.
        /// </summary>
        public DocumentArea editor;
        /// <summary>
        /// The canvas that holds the selected row's page. The constructor makes one so that
        /// handlers have an area before Load, and DoOpenDocument disposes it and makes another.
        /// </summary>
        public DocumentArea tempeditor;
        /// <summary>
        /// Project folder. It starts as the application folder and changes in OpenDocument,
        /// SaveDocumentAs and the folder-pick button. Pictures are copied into it, drawn from it,
        /// converted from it and saved beside it.
        /// </summary>
        public string filepath = Application.StartupPath.ToString();
        private ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Filled by RegisterCommands. It stays null in design mode, so DoCloseDocument's lookups
        /// work only at run time.
        /// </summary>
        private Dictionary<string, Command> Commands;
        /// <summary>
        /// Null means the project has never been saved. SaveDocument then routes to SaveDocumentAs,
        /// and otherwise it writes the project to this file.
        /// </summary>
        public string documentFileName;

        private frm_cmdhelp FCmdhelp = null;
        private frm_Privew FPrivew = null;
        private AboutBox FAboutBox = null;
        private SDConfig fSDConfig = null;
        public bool ExistFrm = false;

        /// <summary>
        /// Cleared at the start of every selection change, before the new page is loaded.
        /// </summary>
        private DrawRectangle currRectangle;
        /// <summary>
        /// True only while the folder-pick button rebuilds the grid from a folder.
        /// </summary>
        private bool Addpic;
        private StringCollection prjlist = new StringCollection();
        /// <summary>
        /// Working screen width. Together with intHeight it comes from a "WxH" resolution string
        /// such as "800X480" and is applied to every page the canvas shows. Its default is 600 by
        /// 480.
        /// </summary>
        public int intWidth = 600;
        public int crch = 0;
        public int crcl = 0;
        public int intHeight = 480;
        public int FontFrm = 0;
        private int currsize = 3;
        private int currpixel = 0;
        public bool SendFont = false;
        public bool stopflag = false;
        public bool blnTouchTest = false;
        public bool highspeed = false;
        private int PubTag = 0;
        private bool SendNext = false;
        private int CurrBaudRate = 921600;
        internal List<byte> pn = new List<byte>(3200);
        /// <summary>
        /// Stays true until Load starts. Until then tabPage4_SizeChanged returns at once, so no
        /// layout runs during construction.
        /// </summary>
        public bool IntiRun = true;
        private string[] ExtList = new string[] { "ICO", "JPG", "BMP", "GIF", "PNG" };
        /// <summary>
        /// Row index whose page the canvas shows. SelectionChanged does nothing when the current
        /// row equals it, so setting it to -1 forces the next call to reload even when the row
        /// index did not change.
        /// </summary>
        private int oldRow = -1;
        /// <summary>
        /// Row taken by a mouse-down on its row header. MouseUp moves it and then sets it back to
        /// null.
        /// </summary>
        private DataGridViewRow row = null;
        /// <summary>
        /// 0 selects English and 1 selects Chinese in ApplyLanguage and in the message texts of the
        /// handlers.
        /// </summary>
        public int Lang = 0;
        #endregion

        public DocumentSpace() {
            InitializeComponent();
			// The print engine exists before any document. Print hands it the current Document on
			// each use.
			this.printEngine = new DocumentPrintEngine();          
			// Must run before any close, because DoCloseDocument looks up SaveDocument,
			// CloseDocument and Properties in Commands.
			this.RegisterCommands();
            // Gives handlers a canvas before Load runs. DoOpenDocument disposes this one when
            // NewDocument builds the real one.
            this.tempeditor = new DocumentArea();

			// Changes the UI culture of the calling thread only after InitializeComponent has
			// applied its resources, so it affects only resources looked up later on this thread.
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            // Right-clicking the canvas offers saving it as a picture. DoOpenDocument sets the
            // same menu on each new canvas.
            this.tempeditor.drawArea1.ContextMenuStrip = contextMenuStrip2;
            // Right-clicking the grid offers adding pictures and removing one row or all rows.
            this.dgvPictureList.ContextMenuStrip = contextMenuStrip1;
            // Mono's grid writes an editing cell's text back when the edit ends, changed or not:
            // a value that code sets in that cell must reach the editor first.
            this.dgvPictureList.CellValueChanged += (s, e) => { if (dgvPictureList.IsCurrentCellInEditMode && !dgvPictureList.IsCurrentCellDirty) dgvPictureList.RefreshEdit(); };

            toolTip1.AutoPopDelay = 10000; //how long the tooltip is shown
            toolTip1.InitialDelay = 500; //how much a user should hover over the control for the tooltip to appear
            toolTip1.ReshowDelay = 200;
            toolTip1.ShowAlways = false;
            panel10.Visible = true;
            TmpTools.Visible = true;
            // Hooked here rather than in the designer. Every resize of the tab lays the canvas out
            // again through tabPage4_SizeChanged.
            this.tabPage4.SizeChanged += new EventHandler(tabPage4_SizeChanged);
        }

        private void tTools_ToolChanged(object sender, EventArgs e) {
        }
       

        /// <summary>
        /// In design mode Commands stays null. Each name gets its own Command, and Dictionary.Add
        /// throws on a repeated key, so the names must stay unique.
        /// </summary>
        private void RegisterCommands() {
            if (this.DesignMode) return;

            this.Commands = new Dictionary<string, Command>();
            foreach (string name in new[] { "SaveDocument", "CloseDocument", "Properties", "Paste" }) this.Commands.Add(name, new Command());

        }
       

        /// <summary>
        /// Get's an instance method by using Reflection techniques
        /// </summary>
        /// <param name="name">Method name</param>
        /// <returns>Instance method</returns>
        private MethodInfo GetMethod(string name) {
            // Finds a non-public instance method of the run-time type by exact name. It returns
            // null when there is none and throws AmbiguousMatchException when the name is
            // overloaded.
            return this.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }




        private void InitNewDocument() {
        }


        /// <summary>
        /// Create a new document
        /// </summary>
        public void NewDocument() {
                // Replaces the project with an empty Document, builds a fresh canvas for it and
                // empties the grid. If any step throws, only oldRow is reset and the later steps
                // are skipped. The relayout at the end runs in both cases.
                try
                {
                    this.currentDocument = new Document();
                    this.currentDocument.filename = "";
                    // A new project has no file yet: saving it asks where to put it.
                    this.documentFileName = null;
                    Globel.ProjectPath = "";
                    // DoOpenDocument copies intWidth and intHeight into the new document, so
                    // terminal_init must have set them already; Load calls it first.
                    DoOpenDocument();
                    // The rows are cleared after the new canvas exists, so a selection change
                    // raised by the clearing finds a live canvas.
                    dgvPictureList.Rows.Clear();
                }
                catch { oldRow = -1; }
                tabPage4_SizeChanged(null, null);
        }

        /// <summary>
        /// Writes the project file: INIT holds PICFIX and SCREENDSIZE as "WxH" (800 by 480 is
        /// written as "800X480"), and IMG maps each row's position to its file name. With no
        /// project Document nothing is written.
        /// </summary>
        public void SaveConfigtft(string prjFileName)
        {
            if (currentDocument != null)
            {
                // Opened on the same project file so that its IMG section can be erased before it
                // is written again.
                RWini = new IniFiles(prjFileName);
                WritePrivateProfileString("INIT", "PICFIX", currentDocument.Picpix.ToString(), prjFileName);
                WritePrivateProfileString("INIT", "SCREENDSIZE", intWidth + "X" + intHeight, prjFileName);
                // Terminal.ini always records MineTia.hmi under filepath as the current project,
                // whatever prjFileName is.
                WritePrivateProfileString("TFTPRJ", "CURRPRJ", filepath + "\\MineTia.hmi", Application.StartupPath + "\\Config\\Terminal.ini");
                // IMG is erased first so that deleted rows leave no keys behind. The keys are
                // positions, so two rows at the same position write a single key, and the later
                // row's file name is the one kept.
                RWini.EraseSection("IMG"); 
				for (int i = 0; i < dgvPictureList.RowCount; i++)
                {
                    
                    // Both cells are read with ToString, so a row with an empty position or name
                    // cell throws here, after the earlier rows have already been written.
                    WritePrivateProfileString("IMG", dgvPictureList.Rows[i].Cells[0].Value.ToString(), dgvPictureList.Rows[i].Cells[1].Value.ToString(), prjFileName);
                    // A row whose PageDocument is null writes only its IMG key.
                    if (PageDocument(i) != null) DocumentManager.Save(PageDocument(i), PageFile(i));
                }
                // The document is saved as MineTia.tft under filepath, beside the project files;
                // each page's Document beside it, named after its picture.
                DocumentManager.Save(currentDocument, filepath + "\\MineTia.tft");
                
            }
        }
        /// <summary>
        /// 读取配置项目文件
        /// </summary>
        /// <param name="prjFileName"></param>
        private void ReadConfigtft(string prjFileName) {
			// Rebuilds the grid from a project file, the reverse of SaveConfigtft. currentDocument
			// must exist already; OpenDocument creates or loads it before this call.
			RWini = new IniFiles(prjFileName);  
			// A missing PICFIX reads as "0". Text that is no number makes Convert.ToInt16 throw.
			currentDocument.Picpix = Convert.ToInt16(RWini.ReadString("INIT", "PICFIX", "0"));
            string szReturns = "";
            szReturns = RWini.ReadString("INIT", "SCREENDSIZE", szReturns);
            // "800X480" splits into 800 and 480. A missing key gives "", a single part, and the
            // 600 by 480 default; so does a lowercase "800x480".
            string[] strSplit = szReturns.Split('X');
            if (strSplit.Length >= 2) {
                currentDocument.Width = Convert.ToInt32(strSplit[0]);
                currentDocument.Height = Convert.ToInt32(strSplit[1]);
            }
            else { currentDocument.Width = 600; currentDocument.Height = 480; }
            // The size read from the file becomes the working resolution for every page shown
            // afterwards, until the resolution box changes it.
            intWidth = currentDocument.Width;
            intHeight = currentDocument.Height;
            StringCollection strKeys = new StringCollection();
            dgvPictureList.Rows.Clear(); 
			// Detached while the rows are added, so that adding them does not load each page into
			// the canvas.
			dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
            // Keys come in file order, and rows are added in that order.
            RWini.ReadSection("IMG", strKeys);
            for (int i = 0; i < strKeys.Count; i++)
            {
                szReturns = RWini.ReadString("IMG", strKeys[i], szReturns);
                dgvPictureList.Rows.Add(1);
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[0].Value = strKeys[i];
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[1].Value = szReturns;
                // A page file that exists is loaded; otherwise the row gets a blank page from
                // NewPage. PageFile takes the loop index, which equals the new row's index because
                // the grid was cleared above.
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[2].Value = File.Exists(ClassINI.MapPath(PageFile(i))) ? DocumentManager.Load(PageFile(i)) : NewPage();
                // Entries take the form "5 |logo.bmp", the same form openPic_FileOk adds.
                currentDocument.PicList.Add(strKeys[i] + " |" + szReturns);
            }


			// Reattached before row 0 is selected. With oldRow at -1 the direct call below then
			// shows the first page, whether or not setting CurrentCell raised an event.
			dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
            if (dgvPictureList.RowCount > 0) dgvPictureList.CurrentCell = dgvPictureList.Rows[0].Cells[1];
            oldRow = -1;
            dgvPictureList_SelectionChanged(null, null);
        }



        private void currentDocument_ClickObjectChanged(object sender, EventArgs e)
        {
            MessageBox.Show("Click Test");
        }

        public void TempDocument_SelectedObjectChanged(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// Creates the document editor for the current document.
        /// </summary>
        public void DoOpenDocument() {
            // The document takes the current resolution, replacing any size it had before. The
            // editor of the last project goes, or it would cover the new one.
            if (this.tempeditor != null) this.tempeditor.Dispose();
            // Zoom is enabled again here because DoCloseDocument disables it.
            this.TmpZoom.Enabled = this.TmpZoomIn.Enabled = this.TmpZoomOut.Enabled = true;
            // Both fields share one area from here on, so code that uses editor and code that uses
            // tempeditor draw on the same canvas.
            this.editor = this.tempeditor = new DocumentArea();          
            this.tempeditor.drawArea1.ContextMenuStrip = contextMenuStrip2;
            this.tempeditor.Document = this.currentDocument;
            currentDocument.Width = intWidth;
            currentDocument.Height = intHeight;
            // Placing the area in panel5 makes it visible. Its size and position are set later by
            // SelectionChanged and tabPage4_SizeChanged.
            this.tempeditor.Parent = this.panel5;
        }

        /// <summary>
        /// Open an exising file document
        /// </summary>
        public void OpenDocument() {
            // Any open project is saved first through SaveDocument_NoMessage, before the dialog
            // appears.
            if (this.currentDocument != null) this.SaveDocument_NoMessage();
            OpenFileDialog fod = new OpenFileDialog();
            fod.Filter = classlanguage.myTDocumentSpaceForm.Value6;
            fod.InitialDirectory = filepath;
            // The second assignment wins, so the dialog opens in the Documents folder under the
            // application.
            fod.InitialDirectory = Application.StartupPath + "\\Documents";
            if (fod.ShowDialog() == DialogResult.OK) {
                // Detached while the project is replaced, so that clearing and refilling the grid
                // does not load pages into a canvas that is being disposed.
                dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
                oldRow = -1;
                // CloseDocument disposes the canvas and clears the grid.
                if (!this.CloseDocument())
                    return;
                // The folder of the chosen file becomes the project folder, and the project
                // Document is always read from MineTia.tft in it, whatever file the user picked.
                filepath = System.IO.Path.GetDirectoryName(fod.FileName);
                try {
                    // If MineTia.tft is missing or unreadable, the project starts from an empty
                    // Document.
                    this.currentDocument = DocumentManager.Load(filepath + "\\MineTia.tft");
                }
                catch {
                    this.currentDocument = new Document();
                    this.currentDocument.filename = "";
                }
                // The chosen file itself becomes the save target, so SaveDocument later writes
                // back to it.
                this.documentFileName = fod.FileName;
               
                // DoOpenDocument needs currentDocument to be set. ReadConfigtft then replaces the
                // working size with the one stored in the project.
                this.DoOpenDocument();
                this.ReadConfigtft(documentFileName);
                Globel.ProjectPath = filepath;
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
                dgvPictureList_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Closes any existing document
        /// </summary>
        public bool CloseDocument() {
            // Returns true on every path, including when closing throws.
            bool blnrun = false;
            try {
                // Detached while the rows are cleared, so that no page is loaded into a canvas
                // being torn down.
                dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
                if (this.currentDocument != null) {
                    DoCloseDocument();
                    dgvPictureList.Rows.Clear(); 
					blnrun = true;
                }
                else {
                    DoCloseDocument();
                   

                    blnrun = true;
                }
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
            }
            catch {
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
                blnrun =true ;
            }
            return blnrun;
        }

        /// <summary>
        /// Destroys the visual components of the document and
        /// sets all References to null
        /// </summary>
        private void DoCloseDocument() {
            // Everything depends on editor: when it is null, nothing is closed and tempeditor is
            // left as it is.
            if (this.editor != null) {
                this.editor.Dispose();
                this.toolStripContainer1.ContentPanel.Controls.Remove(this.editor);
                this.editor = null;
                if (this.tempeditor != null) {
                    // The picture path is cleared before the area loses its Document and is
                    // disposed.
                    this.tempeditor.drawArea1.PicturePath = "";
                    this.toolStripContainer1.ContentPanel.Controls.Remove(this.tempeditor);
                    this.tempeditor.Document = null;
                    this.tempeditor.Dispose();
                    this.tempeditor = null;
                }
                this.currentDocument = null;
                dgvPictureList.Rows.Clear(); 
                //改变相应命令状态
                this.Commands["SaveDocument"].Disable();
                this.Commands["CloseDocument"].Disable();
                this.Commands["Properties"].Disable();

                // The zoom controls stay disabled until DoOpenDocument builds a canvas again.
                this.TmpZoom.Enabled = false;
                this.TmpZoomIn.Enabled = false;
                this.TmpZoomOut.Enabled = false;
                
                
            }
        }

        /// <summary>
        /// Save changes to the document file
        /// </summary>
        public bool SaveDocument() {
            
                // Without a file name the user must pick a folder. Otherwise the project is
                // written to the known file through the two-argument SaveConfigtft, and true is
                // returned.
                if (this.documentFileName==null) {
                    //保存当前项目
                    return SaveDocumentAs();
                }
                else {
                    //保存当前项目
                    SaveConfigtft(documentFileName, true);
                    return true;
                }
          
        
        }

        /// <summary>
        /// Saves the document in a new file format
        /// </summary>
        private bool SaveDocumentAs() {
            // The project goes into a folder that the user picks, as MineTia.hmi with MineTia.tft
            // and its pictures: "Yes" copies the pictures as they are, "No" turns them by 90 degrees.
            if (currentDocument == null) { MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value32); return false; }
            DialogResult how = MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value34, classlanguage.myTDocumentSpaceForm.Value8, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel in either dialog returns false before anything is copied or written.
            if (how == DialogResult.Cancel || folderBrowserDialog1.ShowDialog() != DialogResult.OK) return false;
            string folder = folderBrowserDialog1.SelectedPath.Trim();
            // A blank folder path stops the save with a message.
            if (folder == "") { MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value19); return false; }
            bSaveing = true;
            // Runs while filepath still names the old project folder; filepath changes to the new
            // folder only afterwards.
            CopyPictures(folder, how == DialogResult.No);
            filepath = folder;
            // The project file name is fixed, so a later SaveDocument writes to MineTia.hmi in
            // this folder.
            documentFileName = folder + "\\MineTia.hmi";
            SaveConfigtft(documentFileName, true);
            return true;
        }

        /// <summary>
        /// Print an image drawing of the document
        /// </summary>
        private void Print() {
            // The engine gets the project Document, not the page of the selected row, and that
            // Document's selection is cleared first.
            currentDocument.Items.UnselectAll();
            this.printEngine.Document = this.currentDocument;
            this.printEngine.ShowDialog();

        }
        #region 按钮操作函数

        private void UndoAction() {
        }

        private void RedoAction() {
        }

        /// <summary>
        /// 冲剪已经选择的对象
        /// </summary>
        public void CopySelection() {
            // After a copy, Paste becomes available.
            this.CopyToClipboard(false);
            this.Commands["Paste"].Enable();
        }


        /// <summary>
        /// 剪切选择的对象
        /// </summary>
        private void CutSelection() {
            // The objects are copied before the page removes them, so the clipboard holds them
            // afterwards.
            this.CopyToClipboard(true);
            tempeditor.Document.CutSelection();
            this.Commands["Paste"].Enable();
        }

        /// <summary>
        /// Pastes cut or copied objects
        /// </summary>
        public void PasteSelection() {
            // Pasting happens only when the clipboard holds objects: the list is handed to the
            // page, which then pastes it. The canvas repaints either way.
            if ((this.tmpclipBoard != null) && (this.tmpclipBoard.Count > 0)) {
                tempeditor.Document.ToClipBoard(tmpclipBoard);
                tempeditor.Document.Paste();
            }
            this.tempeditor.Refresh();
        }

        /// <summary>
        /// Deletes selection
        /// </summary>
        public void DeleteSelection() {
            // Removes the page's selected objects and repaints the canvas.
            tempeditor.Document.DeleteSelection();
            this.tempeditor.Refresh();
        }

        /// <summary>
        /// Bring to font
        /// </summary>
        public void BringSelectionToFront() {
            // Changes the page's drawing order. The whole control repaints, canvas included.
            tempeditor.Document.MoveSelectionToFront();
            this.Refresh();
        }

        /// <summary>
        /// Sends selection to back
        /// </summary>
        public void SendSelectionToBack() {
            tempeditor.Document.MoveSelectionToBack();
            this.Refresh();
        }

        #endregion

        private void apProposToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // The about form is modal, and any exception from it is shown as a message.
                FrmAbout FAbout = new FrmAbout();
                FAbout.ShowDialog();
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// IntiRun is cleared first so the resize handler called at the end of Load can lay out the
        /// editor. terminal_init must run before NewDocument, which sizes the document from
        /// intWidth and intHeight. The tool starts in the language that Lang.ini records.
        /// </summary>
        private void DocumentSpace_Load(object sender, EventArgs e) {
            IntiRun = false;
            Lang = 0;
            terminal_init();

            NewDocument();
            this.Set_Text();

            this.tabPage4_SizeChanged(null, null);

        }

        public void terminal_init() {
            // Fills the resolution box from Terminal.ini: N entries named R0 to R(N-1), each a
            // "WxH" string such as "800X480".
            this.cboToolResolution.Items.Clear();
            // ComboBox
            StringBuilder entry = new StringBuilder(255);
            string path = Application.StartupPath + "\\Config\\Terminal.ini";
            // A missing N gives 255, so 255 entries are read and any missing ones are added as
            // empty strings.
            int count = GetPrivateProfileInt("Resolution", "N", 255, path);
            for (int i = 0; i < count; i++) {
                GetPrivateProfileString("Resolution", "R" + i.ToString(), "", entry, 255, path);
                this.cboToolResolution.Items.Add(entry.ToString());
            }
            int index = 0;
            if (this.cboToolResolution.Items.Count != 0) {
                // The saved choice comes from init/currsize. A negative value becomes 0, and an
                // index past the list makes SelectedIndex throw ArgumentOutOfRangeException.
                index = GetPrivateProfileInt("init", "currsize", index, path);
                if (index < 0) {
                    index = 0;
                }
                // Setting the index raises cboToolResolution_SelectedIndexChanged, which parses
                // the text and writes currsize back.
                this.cboToolResolution.SelectedIndex = index;
            }

            // Parsed again here as well. With an empty list the text is empty, Split gives one
            // part, and reading strSplit[1] throws.
            string[] strSplit = this.cboToolResolution.Text.Split('X');
            intWidth = Convert.ToInt32(strSplit[0]);
            intHeight = Convert.ToInt32(strSplit[1]);

        }

        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e) {

        }


        private void tTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        public void tZoomIn_Click(object sender, EventArgs e) {
            try {
                // Doubles the zoom: 100% becomes 200%. Globel.TmpZoom keeps the same text.
                this.tempeditor.Zoom *= 2F;
                this.TmpZoom.Text = Globel.TmpZoom = this.tempeditor.Zoom.ToString("0%");
                // The relayout reads the zoom back from TmpZoom.Text, so the text has to be set
                // before this call.
                tabPage4_SizeChanged(null, null);
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public void tZoomOut_Click(object sender, EventArgs e) {
            try {
                // Halves the zoom: 100% becomes 50%.
                this.tempeditor.Zoom /= 2F;
                this.TmpZoom.Text = Globel.TmpZoom = this.tempeditor.Zoom.ToString("0%");
                tabPage4_SizeChanged(null, null);
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public void tZoom_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (tempeditor != null) {
                    if (e.KeyData == Keys.Return) {
                        // Applied only on Enter. ZoomText gives the typed text, so "150%" becomes
                        // 1.5; text that fails to parse is ignored and the zoom stays as it was.
                        tempeditor.Zoom = float.Parse((Convert.ToDouble(ZoomText(sender).Replace("%", "")) / 100.0).ToString());
                        TmpZoom.Text = Globel.TmpZoom = tempeditor.Zoom.ToString("0%");
                        tabPage4_SizeChanged(null, null);
                    }
                }
            }
            catch (System.Exception) {
            }
        }

        public void tZoom_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (tempeditor != null) {
                    // Same conversion as the Enter key, for a choice made from the list: "50%"
                    // gives 0.5.
                    tempeditor.Zoom = float.Parse((Convert.ToDouble(ZoomText(sender).Replace("%", "")) / 100.0).ToString());
                    TmpZoom.Text = Globel.TmpZoom = tempeditor.Zoom.ToString("0%");
                    tabPage4_SizeChanged(null, null);
                }
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Called by the .NET COM registration when the assembly is registered. ComRegistration
        /// does the work.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        public static void Register(Type t) {
            JalviVan.Interop.ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Called by the .NET COM registration when the assembly is unregistered.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        public static void UnRegister(Type t) {
            JalviVan.Interop.ComRegistration.UnRegisterControl(t);
        }


        /// <summary>
        /// Copies the file into the project folder under the given name, replacing any file with
        /// that name.
        /// </summary>
        private void fileCopyto(string originFile, string filename) {
            string NewFile;
            NewFile = filepath + "\\" + filename;
            File.Copy(originFile, NewFile, true);
        }

        /// <summary>
        /// Adds one row after the existing rows for each chosen file. A name with digits before an
        /// underscore, such as "12_logo.bmp", gets position 12; any other name gets 0. Each row
        /// gets a blank page with the project's size.
        /// </summary>
        private void openPic_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
            OpenFileDialog dialog = sender as OpenFileDialog;
            string picpath = Path.GetDirectoryName(dialog.FileName).ToString();
            string fileName = "";
            try {
                dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
                // Index of the first new row. Row interval + j belongs to file j.
                int interval = dgvPictureList.RowCount;
                for (int j = 0; j < dialog.FileNames.Length; j++)
                {
                    // Splits on both separators, so the last part is the bare file name either
                    // way.
                    string[] strarrs = dialog.FileNames[j].Split('\\', '/');
                    string picnames = strarrs[strarrs.Length - 1];
                    string[] picindex = picnames.Split('_');
                    fileName = Path.GetFileName(dialog.FileNames[j]);
                    dgvPictureList.Rows.Add(1);
                    // Files outside the project folder are copied in, overwriting any file of the
                    // same name; the folder comparison ignores case. A failed copy is ignored and
                    // the row is still added.
                    if (filepath.ToUpper() == Path.GetDirectoryName(dialog.FileNames[j]).ToUpper()) { }
                    else { try { fileCopyto(dialog.FileNames[j], strarrs[strarrs.Length - 1]); } catch { } }
                    
                    // The leading part must be all digits before int.Parse. The limit of 65535
                    // keeps positions within the two bytes that Buildconfigbin writes for a page
                    // number.
                    Regex regex = new Regex(@"^[0-9]+$");
                    Match match = regex.Match(picindex[0]);
                    
                    tempDocument = new Document();
                    tempDocument.filename = "";
                    tempDocument.FilePath = filepath;
                    tempDocument.Width = currentDocument.Width;
                    tempDocument.Height = currentDocument.Height;

                    // "3_a.png" splits into "3" and "a.png" and gets position 3. "a.png" has one
                    // part and gets 0, and so does "99999_x.png".
                    if (picindex.Length >= 2 && match.Success && int.Parse(picindex[0]) <= 65535)
                    {
                        currentDocument.PicList.Add(picindex[0] + " |" + strarrs[strarrs.Length - 1]);
                        dgvPictureList.Rows[interval + j].Cells[0].Value = picindex[0];
                        dgvPictureList.Rows[interval + j].Cells[1].Value = strarrs[strarrs.Length - 1];
                    }
                    else
                    {
                        dgvPictureList.Rows[interval + j].Cells[0].Value = 0;
                        dgvPictureList.Rows[interval + j].Cells[1].Value = strarrs[strarrs.Length - 1];
                        currentDocument.PicList.Add("0 |" + strarrs[strarrs.Length - 1]);
                    }
                    dgvPictureList.Rows[interval + j].Cells[2].Value = tempDocument;
                    
                }

                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
            }
            catch {
                // Removes only the last row, the one added for the file that failed. Earlier files
                // stay, and the files after it are not added.
                dgvPictureList.Rows.RemoveAt(dgvPictureList.RowCount - 1);
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
                if (Lang == 1)
                    MessageBox.Show("文件：" + fileName + " 加入失败，请检查文件是否损坏或正在使用");
                else
                    MessageBox.Show("Picture file: " + fileName + " Open Error, if file useing please check  ");
            }


            // Row 0 is selected, not the rows just added.
            if (dgvPictureList.RowCount > 0) {
                oldRow = -1;
                dgvPictureList.CurrentCell = dgvPictureList.Rows[0].Cells[1];
            }
            dgvPictureList.Refresh();
            oldRow = -1; 
            // With oldRow at -1, the canvas shows the current row's page even if no event was
            // raised.
            this.dgvPictureList_SelectionChanged(null, null);
        }

        public void button1_Click(object sender, EventArgs e) {
            ShowPreview();
        }




        private void DocumentSpace_Resize(object sender, EventArgs e) {
            splitContainer1.SplitterDistance = this.Height;

        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) {
        }

        private void button2_Click(object sender, EventArgs e) {
            //对齐方式：左对齐、右对齐、上对齐、下对齐、
            tempeditor.Document.LeftA();
            this.Refresh();
        }

        private void button3_Click(object sender, EventArgs e) {
            //对齐方式：左对齐、右对齐、上对齐、下对齐、
            tempeditor.Document.TopA();
            this.Refresh();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        /// <summary>
        /// Works only with a canvas. Several pictures may be chosen, and openPic_FileOk handles
        /// them through FileOk, which fires before the dialog closes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (editor == null)
            {
                return;
            }
            OpenFileDialog application = new OpenFileDialog();
            application.Multiselect = true;
            if (Lang == 1) application.Filter = "图像文件（*.bmp,*.jpg,*.jpeg,*gif,*.png）|*.bmp;*.jpg;*.jpeg;*gif;*.png";
            else application.Filter = "Picture (*.bmp,*.jpg,*.jpeg,*gif,*.png)|*.bmp;*.jpg;*.jpeg;*gif;*.png";
            application.FileOk += new System.ComponentModel.CancelEventHandler(openPic_FileOk);
            // openPic_FileOk runs inside ShowDialog, so its uncaught exceptions are swallowed here
            // along with the dialog's own.
            try { application.ShowDialog(); }
            catch { }
		}

		public void tLeft_Click(object sender, EventArgs e) {
            tempeditor.Document.LeftA();
            this.Refresh();
        }
        #region 单独线程修改控件值

        /// <summary>
        /// Appends text from any thread. Off the UI thread, Invoke calls this same method on the UI
        /// thread, where it takes the else branch; the worker waits until the text is appended.
        /// </summary>
        private void SetLabel1(TextBox TextB, string value) {
            if (this.InvokeRequired) {
                // 当前线程不是创建线程
                // 创建委托参数
                var method = new DisRecText(SetLabel1);
                object[] obj = new object[] { TextB, value };
                this.Invoke(method, obj);
            }
            else {
                // 相反，放在创建线程时执行的方法
                TextB.AppendText(value);
            }
        }

        /// <summary>
        /// Same marshalling as SetLabel1.
        /// </summary>
        private void _WriteRTBText(TextBox TextB, string value) {
            if (this.InvokeRequired) {
                // 当前线程不是创建线程
                // 创建委托参数
                var method = new WriteRTBText(_WriteRTBText);
                object[] obj = new object[] { TextB, value };
                this.Invoke(method, obj);
            }
            else {
                // 相反，放在创建线程时执行的方法
                TextB.AppendText(value);
            }
        }

        /// <summary>
        /// Sets a label's text from any thread, the same way.
        /// </summary>
        private void DisLable(Label Lab, string value) {
            if (this.InvokeRequired) {
                // 当前线程不是创建线程
                // 创建委托参数
                var method = new DeleDisText(DisLable);
                object[] obj = new object[] { Lab, value };
                this.Invoke(method, obj);
            }
            else {
                // 相反，放在创建线程时执行的方法
                Lab.Text = value;
            }
        }

        /// <summary>
        /// Aborts both threads from the UI thread, aBuildpic first. Both fields must hold threads.
        /// </summary>
        private void _AbortThreads() {
            if (this.InvokeRequired) {
                // 当前线程不是创建线程
                // 创建委托参数
                var method = new AbortThreads(_AbortThreads);
                object[] obj = new object[] { };
                this.Invoke(method, obj);
            }
            else {
                // 相反，放在创建线程时执行的方法
                aBuildpic.Abort();
                pic.Abort();
            }
        }
        /// <summary>
        /// Each delegate's signature matches the method that passes itself to Invoke, or the call
        /// fails when it is marshalled.
        /// </summary>
        private delegate void changepg(ProgressBar pgB, int value, int ctype);
        private delegate void DeleDisText(Label Lab, string value);
        private delegate void DisRecText(TextBox TextB, string value);
        private delegate void WriteRTBText(TextBox TextB, string value);
        private delegate void AbortThreads();
        #endregion

        /// <summary>
        /// Makes a new canvas sized to its page plus a 50-pixel margin, widened to panel5 where
        /// panel5 is larger, then docks it into panel5. It needs a current row.
        /// </summary>
        private void 设置TFTToolStripMenuItem_Click(object sender, EventArgs e) {
            if (currentDocument == null) return;
            if (dgvPictureList.CurrentRow.Selected) {
                tempeditor = new DocumentArea();
                tempeditor.Size = new Size(tempeditor.Document.Width + 50, tempeditor.Document.Height + 50);
                if (tempeditor.Document.Width + 50 < panel5.Width) {
                    tempeditor.Size = new Size(panel5.Width, tempeditor.Size.Height);
                }
                if (tempeditor.Document.Height + 50 < panel5.Height) {
                    tempeditor.Size = new Size(tempeditor.Size.Width, panel5.Height);
                }
                tempeditor.Location = new Point(0, 0);
                tempeditor.Dock = DockStyle.Fill;
                tempeditor.Parent = panel5;
            }
        }

        private void tSave_Click(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Renders the canvas into a BMP in the project folder, named "TFT_" plus the hour, minute
        /// and second without padding (14:05:09 gives "TFT_1459.bmp"), and adds it as a new row at
        /// position 0.
        /// </summary>
        private void 保存界面为图片ToolStripMenuItem_Click(object sender, EventArgs e) {
            DateTime t = DateTime.Now;
            dgvPictureList.Rows.Add(1);
            string pictname = "";
            pictname = "TFT_" + t.ToString("%H%m%s") + ".bmp";
            // On tab 0 the bitmap has the draw area's size, but only the document's width and
            // height are drawn into it.
            if (tabControl2.SelectedIndex == 0)
            {
                editor.drawArea1.Document.Items.UnselectAll();
                Bitmap img = new Bitmap(editor.drawArea1.Width, editor.drawArea1.Height);
                editor.drawArea1.DrawToBitmap(img, new Rectangle(new Point(0, 0), new Size(editor.drawArea1.Document.Width, editor.drawArea1.Document.Height)));
                img.Save(ClassINI.MapPath(filepath + "\\" + pictname), ImageFormat.Bmp);
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[0].Value = 0;
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[1].Value = pictname;
                tempDocument = new Document();
                tempDocument.filename = "";
                tempDocument.Width = currentDocument.Width;
                tempDocument.Height = currentDocument.Height;
                // The new row gets a blank page with the project's size.
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[2].Value = tempDocument;
            }
            else
            {
                tempeditor.drawArea1.Document.Items.UnselectAll();
                Bitmap img = new Bitmap(tempeditor.drawArea1.Width, tempeditor.drawArea1.Height);
                tempeditor.drawArea1.DrawToBitmap(img, new Rectangle(new Point(0, 0), new Size(tempeditor.drawArea1.Width, tempeditor.drawArea1.Height)));
                img.Save(ClassINI.MapPath(filepath + "\\" + pictname), ImageFormat.Bmp);
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[0].Value = 0;
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[1].Value = pictname;
                // Here the new row's page comes from NewPage.
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[2].Value = NewPage();
            }
        }

        /// <summary>
        /// 图片裁剪函数，iWidth、iHeight为裁剪后的宽高   指定位置裁剪
        /// </summary>
        /// <param name="b">原始的Bitmap</param>
        /// <param name="StartX">开始坐标X</param>
        /// <param name="StartY">开始坐标Y</param>
        /// <param name="iWidth">宽度</param>
        /// <param name="iHeight">高度</param>
        /// <returns>Bitmap</returns>
        public static Bitmap Cut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight) {
            // Returns null for a null bitmap or for a start outside it. The region is clipped at
            // the edges: a 100-pixel-wide bitmap cut at X 90 with width 30 gives a result 10
            // pixels wide. Results are 24-bit RGB.
            if (b == null) {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            if (StartX >= w || StartY >= h) {
                return null;
            }
            if (StartX + iWidth > w) {
                iWidth = w - StartX;
            }
            if (StartY + iHeight > h) {
                iHeight = h - StartY;
            }
            try {
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(StartX, StartY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();
                return bmpOut;
            }
            catch {
                // A drawing failure returns null as well.
                return null;
            }
        }

        /// <summary>
        /// Stretches the whole image to newW by newH without keeping its aspect ratio, using
        /// bicubic filtering. The caller owns the result, and the input image stays undisposed.
        /// </summary>
        internal Bitmap ResizeImage(Image inImage, int newW, int newH) {
            Bitmap bmpOut = new Bitmap(newW, newH);
            Graphics g = Graphics.FromImage(bmpOut);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(inImage, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, inImage.Width, inImage.Height), GraphicsUnit.Pixel);
            g.Dispose();
            return bmpOut;
        }

        /// <summary>
        /// ctype 0 sets Minimum, 1 sets Maximum and 2 sets Value; any other code only repaints.
        /// Minimum and Maximum must be set before Value, because a value outside the range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Changepg(ProgressBar pgB, int value, int ctype) {
            if (this.InvokeRequired) {
                // 当前线程不是创建线程
                // 创建委托参数
                var method = new changepg(Changepg);
                object[] obj = new object[] { pgB, value, ctype };
                this.Invoke(method, obj);
            }
            else {
                // 相反，放在创建线程时执行的方法
                switch (ctype) {
                    case 0:
                        pgB.Minimum = value;
                        break;
                    case 1:
                        pgB.Maximum = value;
                        break;
                    case 2:
                        pgB.Value = value;
                        break;
                }
                pgB.Refresh();
            }
        }


        /// <summary>
        /// Removes the selected row. When no row is selected, SelectedRows[0] throws and nothing
        /// changes.
        /// </summary>
        private void 取消设置ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                dgvPictureList.Rows.RemoveAt(dgvPictureList.SelectedRows[0].Index);
                dgvPictureList.CurrentRow.Selected = true;
            }
            catch {
                if (dgvPictureList.Rows.Count == 0) {
                }
            }
        }

        /// <summary>
        /// Empties the grid.
        /// </summary>
        private void 取消所有ToolStripMenuItem_Click(object sender, EventArgs e) {
            dgvPictureList.Rows.Clear();
        }
		/// <summary>
		/// Repaints both draw areas after a property edit.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) {
            editor.drawArea1.Refresh();
            tempeditor.drawArea1.Refresh();
		}

        /// <summary>
        /// The timer is enabled by the designer and keeps its default 100 ms interval. On each
        /// tick, every filled ellipse of the project Document whose DisMode is not 曲线演示 advances
        /// dydisplay by one, and the main canvas repaints once for each such ellipse.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (currentDocument == null) return;
            foreach (DrawObject d in currentDocument.Items) {
                if (d is JalviVan.Objects.DrawFillEllipse) {
                    if (((DrawFillEllipse)d).DisMode != DrawFillEllipse.TDismode.曲线演示) {
                        (((DrawFillEllipse)d)).dydisplay++;
                        editor.drawArea1.Refresh();
                    }
                }
            }
        }

        public void tTop_Click() {
            tempeditor.Document.TopA();
            this.Refresh();
        }

        private void button1_Click_1(object sender, EventArgs e) {
            // Builds HMIConfig.bin, then repaints the main canvas.
            Buildconfigbin();
            editor.Refresh();
        }

        /// <summary>
        /// Writes HMIConfig.bin in filepath as fixed 16-byte records, one for each touch area (a
        /// DrawRectangle that is no display variable) on each listed page that holds a Document.
        /// Every field is a big-endian 16-bit value: page, x1, y1, x2, y2, target
        /// page, DHXG, command code. Two 0xFF bytes end the file. Readbinfile parses the same
        /// layout, so the two methods must change together. A ValidCheck failure returns false;
        /// so does an exception inside the loop, which closes the file and says the build failed.
        /// </summary>
        public bool Buildconfigbin() {
            byte[] Temp = new byte[16];
            DrawObject TOBJ = null;
            int PageNum = 0;
            // The memory stream only scopes the block; all bytes go to fileStream.
            using (MemoryStream memoryStream = new MemoryStream()) {

                string binpath = filepath + "\\HMIConfig.bin";
                // FileMode.Create truncates an existing HMIConfig.bin, so a failed build leaves
                // only the records written before the failure.
                FileStream fileStream = new FileStream(binpath, FileMode.Create, FileAccess.ReadWrite);
                Document TDoc = null;
                try {
                    for (int i = 0; i < dgvPictureList.Rows.Count; i++) {
                        TDoc = dgvPictureList.Rows[i].Cells[2].Value as Document;
                        // Rows without a Document write nothing.
                        if (TDoc == null) continue;
                        PageNum = Convert.ToInt32(dgvPictureList.Rows[i].Cells[0].Value.ToString());
                        if (!ValidCheck(TDoc, PageNum)) {
                            fileStream.Close();
                            return false;
                        }

                        // Position 258 is written as 0x01 0x02: 258 >> 8 is 1, and (byte)258 is 2.
                        Temp[0] = (byte)(PageNum >> 8);
                        Temp[1] = (byte)PageNum;
                        for (int j = 0; j < TDoc.Items.Count; j++) {
                            TOBJ = TDoc.Items[j];
                            // Only objects whose class name is exactly DrawRectangle are written,
                            // and display variables (a ShowBase config) are left out.
                            if (TOBJ.GetClassName() == "JalviVan.Objects.DrawRectangle" && !(TOBJ.configObject is JalviVan.ConfigShow.ShowBase)) {
                                Temp[2] = (byte)(((DrawRectangle)TOBJ).Rectangle.X >> 8);
                                Temp[3] = (byte)(((DrawRectangle)TOBJ).Rectangle.X);
                                Temp[4] = (byte)(((DrawRectangle)TOBJ).Rectangle.Y >> 8);
                                Temp[5] = (byte)(((DrawRectangle)TOBJ).Rectangle.Y);

                                // Stores the far corner, not the size: the rectangle (10, 20, 100,
                                // 40) gives x2 110 and y2 60.
                                int x2 = ((DrawRectangle)TOBJ).Rectangle.X + ((DrawRectangle)TOBJ).Rectangle.Width;
                                int y2 = ((DrawRectangle)TOBJ).Rectangle.Y + ((DrawRectangle)TOBJ).Rectangle.Height;
                                Temp[6] = (byte)(x2 >> 8);
                                Temp[7] = (byte)(x2);
                                Temp[8] = (byte)(y2 >> 8);
                                Temp[9] = (byte)(y2);

                                string strlx = ((DrawRectangle)TOBJ).Toimage.ToString();
                                // An empty or "-1" target page is written as FF 00, which is 65280
                                // and which Readbinfile maps back to "-1".
                                if (strlx == "" || strlx == "-1") {
                                    Temp[10] = 255;
                                    Temp[11] = 0;
                                }
                                else {
                                    Temp[10] = (byte)(Convert.ToInt32(strlx) >> 8);
                                    Temp[11] = (byte)(Convert.ToInt32(strlx));
                                }
                                // DHXG uses the same FF 00 marker for none.
                                strlx = ((DrawRectangle)TOBJ).DHXG.ToString();
                                if (strlx == "" || strlx == "-1") {
                                    Temp[12] = 255;
                                    Temp[13] = 0;
                                }
                                else {
                                    Temp[12] = (byte)(Convert.ToInt32(strlx) >> 8);
                                    Temp[13] = (byte)(Convert.ToInt32(strlx));
                                }
                                // CodeCMD is hex text: "1A" is parsed as 0x1A, which is 26, and
                                // written as 00 1A. An empty command is FF 00.
                                strlx = ((DrawRectangle)TOBJ).CodeCMD;
                                if (strlx == "" || strlx == null) {
                                    Temp[14] = 255;
                                    Temp[15] = 0;
                                }
                                else {
                                    Temp[14] = (byte)(Convert.ToInt16("0x" + strlx, 16) >> 8);
                                    Temp[15] = (byte)(Convert.ToInt16("0x" + strlx, 16));
                                }
                                // One 16-byte record for each touch rectangle.
                                fileStream.Write(Temp, 0, 16);
                            }
                        }
                    }
                    // The two-byte end marker makes Readbinfile's last read return 2 bytes instead
                    // of 16, which ends its loop.
                    byte[] Temp1 = new byte[2];
                    Temp1[0] = 255;
                    Temp1[1] = 255;
                    fileStream.Write(Temp1, 0, 2);
                    fileStream.Close();
                }
                catch {
                    fileStream.Close();
                    MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value24);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the touch rectangles of a chosen file to pages already in the grid, matched by
        /// position. Existing page items are kept, and true is returned on every path.
        /// </summary>
        public bool Readbinfile() {
            byte[] Temp = new byte[16];
            DrawObject TOBJ = null;
            int PageNum = 0;
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                string binpath = openFileDialog1.FileName;
                int read = 0;
                FileStream fileStream = new FileStream(binpath, FileMode.Open, FileAccess.Read);
                Document TDoc = null;
                try {
                    read = fileStream.Read(Temp, 0, 16);
                    // Stops at the first read shorter than 16 bytes: the two-byte end marker, a
                    // short tail or the end of the file.
                    while (read == 16) {
                        PageNum = Temp[0];
                        // Big-endian: the bytes 0x01 0x02 give 258.
                        PageNum = (PageNum << 8) + Temp[1];
                        int x = Temp[2];
                        x = (x << 8) + Temp[3];
                        int y = Temp[4];
                        y = (y << 8) + Temp[5];

                        int x2 = Temp[6];
                        x2 = (x2 << 8) + Temp[7];
                        int y2 = Temp[8];
                        y2 = (y2 << 8) + Temp[9];
                        // Converts the far corner back to a size: x 10 and x2 110 give width 100.
                        x2 = x2 - x; y2 = y2 - y;

                        int lxs = Temp[10];
                        lxs = (lxs << 8) + Temp[11];
                        int dhxg = Temp[12];
                        dhxg = (dhxg << 8) + Temp[13];

                        int codecmd = Temp[14];
                        codecmd = (codecmd << 8) + Temp[15];


                        // Records for positions that no row holds are dropped.
                        int pageRow = GetPictureindex(PageNum);
                        if (pageRow >= 0) //画面存在保存
                        {
                            TDoc = (Document)dgvPictureList.Rows[pageRow].Cells[2].Value;
                            DrawRectangle DRect = new DrawRectangle();
                            DRect.Rectangle = new System.Drawing.Rectangle(x, y, x2, y2);
                            // 65280 is the FF 00 marker that Buildconfigbin writes for "-1".
                            if (lxs == 65280) { DRect.Toimage = "-1"; }
                            else { DRect.Toimage = lxs.ToString(); }//DRect.Toimage 存储的是引用的对应的pagenum
                            // The DHXG picture is found by its page number, and Cutfile points at
                            // that picture inside filepath\image (none for a page not listed).
                            if (dhxg == 65280) { DRect.DHXG = "-1"; }
                            else { int dhxgRow = GetPictureindex(dhxg); DRect.DHXG = dhxg.ToString(); if (dhxgRow >= 0) DRect.Cutfile = filepath + "\\image\\" + dgvPictureList.Rows[dhxgRow].Cells[1].Value.ToString();  }
                            // Read back as uppercase hex text: 26 gives "1A", which matches what
                            // Buildconfigbin parses.
                            if (codecmd == 65280) { DRect.CodeCMD = ""; }
                            else { DRect.CodeCMD = codecmd.ToString("X"); }
                            // Each rectangle records the size of its page.
                            DRect.ScreenSize = new System.Drawing.Point(TDoc.Width, TDoc.Height);
                            TDoc.Items.Add(DRect);
                        }
                        read = fileStream.Read(Temp, 0, 16);
                    }
                    fileStream.Close();
                }
                catch { fileStream.Close(); }
            }
            return true;
        }
        private void 编译当前工程ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (dgvPictureList.Rows.Count > 0) {
                // Reports success only when Buildconfigbin returns true; failures show their own
                // messages.
                if (Buildconfigbin())
                    MessageBox.Show("生成完成，文件名为： HMIConfig.bin，存放当前工程目录下");
            }
            else {
                MessageBox.Show("没有需要生成触控配置的设置");
            }
        }

        private void button2_Click_1(object sender, EventArgs e) {

        }

        /// <summary>
        /// The chosen folder becomes the project folder, and the grid is rebuilt from the pictures
        /// in it.
        /// </summary>
        private void toolStripButton5_Click_1(object sender, EventArgs e) {

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                Addpic = true;
                filepath = folderBrowserDialog1.SelectedPath.Trim();
                LPath.Text = folderBrowserDialog1.SelectedPath.Trim();
                if (LPath.Text != "") {

                    dgvPictureList.Rows.Clear();
                    this.Loadpiclist(folderBrowserDialog1.SelectedPath);
                    Addpic = false;
                    if (dgvPictureList.Rows.Count > 0) {
                        dgvPictureList.Rows[0].Selected = true;
                    }
                    else {

                    }
                }
                Addpic = false;
            }
        }
        /// <summary>
        /// 加载图片列表（按序）
        /// </summary>
        /// <param name="fpath">图片目录</param>
        private void Loadpiclist(string fpath) {
            // A name that starts with digits below 43690 takes that number as its position:
            // "12logo.bmp" gives 12, with no underscore needed. Names without leading digits, and
            // larger numbers, are held in listBox2 and numbered afterwards.
            DirectoryInfo folder = new DirectoryInfo(fpath);
            System.IO.FileInfo[] files = folder.GetFiles();
            int highest = -1;
            // Each held file gets the text "24*24" in listBox4.
            int picey = 24;
            int picex = 24;
            listBox2.Items.Clear();
            listBox4.Items.Clear();
            foreach (FileInfo file in files) {
                try {
                    string FileExt = Path.GetExtension(file.Name);
                    // Extensions are compared in lowercase, so ".PNG" also counts.
                    if (FileExt.ToLower() == ".bmp" || FileExt.ToLower() == ".jpg" || FileExt.ToLower() == ".ico" || FileExt.ToLower() == ".gif" || FileExt.ToLower() == ".png") {
                        char[] picNameArray = System.IO.Path.GetFileName(file.Name).ToCharArray();
                        string picNameindex = "";
                        foreach (char c in picNameArray)
                        {
                            if (Char.IsDigit(c))
                            {
                                picNameindex = picNameindex + c.ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (picNameindex.Length > 0)
                        {
                            // Leading digits too long for an int make int.Parse throw, and the
                            // catch below skips that file without a message.
                            if (int.Parse(picNameindex) < 43690)
                            {
                                dgvPictureList.Rows.Add();
                                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[0].Value = picNameindex;
                                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[1].Value = System.IO.Path.GetFileName(file.Name);
                                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[2].Value = NewPage();
                                if (highest < Convert.ToInt32(picNameindex)) highest = Convert.ToInt32(picNameindex);

                            }
                            else
                            {
                                listBox2.Items.Add(System.IO.Path.GetFileName(file.Name));
                                listBox4.Items.Add(picex.ToString() + "*" + picey.ToString());
                            }
                        }
                        else
                        {
                            listBox2.Items.Add(System.IO.Path.GetFileName(file.Name));
                            listBox4.Items.Add(picex.ToString() + "*" + picey.ToString());
                        }
                    }
                }
                catch { }
            }
            // Unnumbered files get the positions after the highest leading number found (from 0
            // when none), in directory order.
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                dgvPictureList.Rows.Add();
                // With 12 as the highest number found, held files get 13, 14 and so on. When no
                // number was found they start at 0.
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[0].Value = ++highest;
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[1].Value = listBox2.Items[i].ToString();
                dgvPictureList.Rows[dgvPictureList.Rows.Count - 1].Cells[2].Value = NewPage();
            }
            // With oldRow at -1, the canvas shows whichever row is current after the rebuild.
            oldRow = -1;
            dgvPictureList_SelectionChanged(null, null);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Reset first, so that the row that becomes current after the removal is loaded
                // into the canvas.
                oldRow = -1;
                dgvPictureList.Rows.RemoveAt(dgvPictureList.SelectedRows[0].Index);
                dgvPictureList.CurrentRow.Selected = true;
            }
            catch {
                if (dgvPictureList.Rows.Count == 0) {
                    oldRow = -1;
                }
            }
        }

        private void 删除所有ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Detached while the rows are cleared. Both canvases then drop their picture.
            dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
            dgvPictureList.Rows.Clear(); 
			
            oldRow = -1;
            try {
                if (editor != null) editor.drawArea1.PicturePath = "";
                if (tempeditor !=null) tempeditor.drawArea1.PicturePath = "";
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
            }
            catch {
                oldRow = -1;
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
            }
        }

        //上移，下移
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Swaps the file name and page of the selected row with the row above it. Positions
            // stay with their rows, so the two pictures exchange positions.
            if (!(dgvPictureList.SelectedRows.Count > 0)) return;
            string picname, picto;
            int rowindex = dgvPictureList.SelectedRows[0].Index;
            if (rowindex == 0)
            {
                if (Lang == 1)
                    MessageBox.Show("已是最上一行");
                else
                    MessageBox.Show("Come to first line");
                return;
            }
            picname = dgvPictureList.Rows[rowindex].Cells[1].Value.ToString();
            picto = dgvPictureList.Rows[rowindex - 1].Cells[1].Value.ToString();
            object docname = dgvPictureList.Rows[rowindex].Cells[2].Value;
            object docto = dgvPictureList.Rows[rowindex - 1].Cells[2].Value;
            dgvPictureList.Rows[rowindex].Cells[1].Value = picto;
            dgvPictureList.Rows[rowindex - 1].Cells[1].Value = picname;
            dgvPictureList.Rows[rowindex].Cells[2].Value = docto;
            dgvPictureList.Rows[rowindex - 1].Cells[2].Value = docname;
            // The selection moves up with the row while the handler is detached.
            dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
            dgvPictureList.Rows[rowindex].Selected = false;
            dgvPictureList.Rows[rowindex - 1].Selected = true;
            dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Same as moving up, with the row below.
            if (!(dgvPictureList.SelectedRows.Count > 0)) return;
            string picname, picto;
            int rowindex = dgvPictureList.SelectedRows[0].Index;
            if (rowindex == dgvPictureList.RowCount - 1)
            {
                if (Lang == 1)
                    MessageBox.Show("已是最下一行");
                else
                    MessageBox.Show("Come to last line");
                return;
            }
            picname = dgvPictureList.Rows[rowindex].Cells[1].Value.ToString();
            picto = dgvPictureList.Rows[rowindex + 1].Cells[1].Value.ToString();
            object docname = dgvPictureList.Rows[rowindex].Cells[2].Value;
            object docto = dgvPictureList.Rows[rowindex + 1].Cells[2].Value;
            dgvPictureList.Rows[rowindex].Cells[1].Value = picto;
            dgvPictureList.Rows[rowindex + 1].Cells[1].Value = picname;
            dgvPictureList.Rows[rowindex].Cells[2].Value = docto;
            dgvPictureList.Rows[rowindex + 1].Cells[2].Value = docname;
            dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
            dgvPictureList.Rows[rowindex].Selected = false;
            dgvPictureList.Rows[rowindex + 1].Selected = true;
            dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
        }

        private void toolStripButton8_Click(object sender, EventArgs e) {

        }

        private void 图片设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 根据索引值查找
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetPicture(int index) {
            // Returns the file name of the first row with this position, or "" when none has it. A
            // position cell that is not numeric makes Convert.ToInt32 throw.
            string fileName = "";
            for (int i = 0; i < dgvPictureList.RowCount; i++) {
                  if (index == Convert.ToInt32(dgvPictureList.Rows[i].Cells[0].Value.ToString())) {                   
                        fileName = dgvPictureList.Rows[i].Cells[1].Value.ToString();
                        break;
                    }
            }
            return fileName;
        }

        /// <summary>
        /// 根据索引值查找
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int GetPictureindex(int index)
        {
            // Returns the first row whose position equals index, or -1. When positions repeat,
            // later rows are never found.
            for (int i = 0; i < dgvPictureList.RowCount; i++)
            {
                if (index == Convert.ToInt32(dgvPictureList.Rows[i].Cells[0].Value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetPicture(string filename) {
            // Names are compared in lowercase, so "Logo.BMP" matches "logo.bmp". Returns -1 when
            // no row matches.
            for (int i = 0; i < dgvPictureList.RowCount; i++)
            {
                if (filename.ToLower() == dgvPictureList.Rows[i].Cells[1].Value.ToString().ToLower()) {
                    return i; 
                }
            }
            return -1;
        }
        private void dgvPictureList_SelectionChanged(object sender, EventArgs e) {
            currRectangle = null;
            try {
                

                // The same row does nothing. With no current row the access throws and the catch
                // leaves the canvas as it was.
                if (oldRow == dgvPictureList.CurrentRow.Index) return;
                
                oldRow = dgvPictureList.CurrentRow.Index;
                // The current row is selected again with the handler detached, so this does not
                // call itself.
                dgvPictureList.SelectionChanged -= new EventHandler(dgvPictureList_SelectionChanged);
                dgvPictureList.CurrentRow.Selected = true;
                dgvPictureList.SelectionChanged += new EventHandler(dgvPictureList_SelectionChanged);
                // PageDocument supplies the page of the current row. The page then takes the
                // working resolution.
                tempeditor.Document = PageDocument(dgvPictureList.CurrentRow.Index);
                // For 800 by 480 the area becomes 850 by 530, and it is widened to panel5 in each
                // direction where panel5 is larger.
                tempeditor.Size = new Size(intWidth + 50, intHeight + 50);//背景空白部分不允许滚动，控制滚动条显示范围
                tempeditor.Document.Width = intWidth;
                tempeditor.Document.Height = intHeight;
                if (tempeditor.Document.Width + 50 < panel5.Width) {
                    tempeditor.Size = new Size(panel5.Width, tempeditor.Size.Height);
                }
                if (tempeditor.Document.Height + 50 < panel5.Height) {
                    tempeditor.Size = new Size(tempeditor.Size.Width, panel5.Height);
                }

                // Scrolling is reset before the area is placed at the origin.
                panel5.VerticalScroll.Value = 0; panel5.HorizontalScroll.Value = 0;
                tempeditor.Location = new Point(0, 0);
                // The background picture is read from the project folder under the row's file
                // name.
                tempeditor.drawArea1.PicturePath = filepath + "\\" + dgvPictureList.Rows[dgvPictureList.CurrentRow.Index].Cells[1].Value;
                tempeditor.drawArea1.Document.filename = dgvPictureList.Rows[dgvPictureList.CurrentRow.Index].Cells[1].Value.ToString();
                tempeditor.Parent = panel5;
                tempeditor.CenterDrawingArea();
            }
            catch { }
        }
        /// <summary>
        /// Every item on the page must be a DrawRectangle; display variables (a ShowBase config)
        /// are no touch areas and are left out. Each pair is compared once. The first
        /// crossing pair shows a message with the page number and stops the build. Pages with zero
        /// or one item pass.
        /// </summary>
        private bool ValidCheck(Document TDoc, int PageNum) {
            DrawRectangle DRect1, DRect2;

            // Each pair is compared once: i runs to the second-to-last item, and j starts after i.
            for (int i = 0; i < TDoc.Items.Count - 1; i++) {
                if (TDoc.Items[i].configObject is JalviVan.ConfigShow.ShowBase) continue;
                // An item that is neither a display variable nor a DrawRectangle makes this cast
                // throw, and Buildconfigbin's catch then reports that the build failed.
                DRect1 = (DrawRectangle)TDoc.Items[i];
                for (int j = i + 1; j < TDoc.Items.Count; j++) {
                    if (TDoc.Items[j].configObject is JalviVan.ConfigShow.ShowBase) continue;
                    DRect2 = (DrawRectangle)TDoc.Items[j];
                    if (CheckCross(DRect1.Rectangle, DRect2.Rectangle)) {
                        MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value25 + PageNum + classlanguage.myTDocumentSpaceForm.Value26);
                        return false;
                    }
                }
            }
            return true;
        }

        private bool CheckCross(System.Drawing.Rectangle r1, System.Drawing.Rectangle r2) {

            // Uses centres and half sizes. Touching edges count as crossing: (0,0,10,10) and
            // (10,0,10,10) have centres 5 and 15, and their distance 10 is not more than 5 + 5.
            PointF p1 = new PointF(r1.Left + (r1.Width / 2f), r1.Top + (r1.Height / 2f));
            PointF p2 = new PointF(r2.Left + (r2.Width / 2f), r2.Top + (r2.Height / 2f));

            return Math.Abs(p1.X - p2.X) <= r1.Width / 2d + r2.Width / 2d && Math.Abs(p2.Y - p1.Y) <= r1.Height / 2d + r2.Height / 2d;
        }


        private void dgvPictureList_SortCompare(object sender, DataGridViewSortCompareEventArgs e) {
            // Positions sort as numbers, so 10 comes after 9. Other columns sort as text, and a
            // position that is not numeric makes the conversion throw.
            if (e.Column.Name == "位置" || e.Column.Name == "Position") {
                e.SortResult = Convert.ToDouble(e.CellValue1) - Convert.ToDouble(e.CellValue2) > 0 ? 1 :
                    Convert.ToDouble(e.CellValue1) - Convert.ToDouble(e.CellValue2) < 0 ? -1 : 0;
            }
            else {
                e.SortResult = String.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
            }
            // Handled must be set, or the grid ignores SortResult and uses its own comparison.
            e.Handled = true;
        }


        private void tabPage4_SizeChanged(object sender, EventArgs e)
        {
            // Returns at once while a language switch runs, before Load, or when the canvas has no
            // page.
            if (!Repaint) return;
            if (IntiRun) return;
            if (tempeditor != null)
            {
                if (tempeditor.Document == null) return;
                panel5.HorizontalScroll.Value = 0; panel5.VerticalScroll.Value = 0;
                panel5.AutoScroll = false;
                // panel5 leaves 27 pixels at the top of the tab.
                panel5.Location = new Point(3, 27);
                panel5.Size = new Size(tabPage4.Width, tabPage4.Height - 27);
                panel5.Refresh();
                if (tempeditor != null|| tempeditor.Document !=null)
                {
                    tempeditor.Document.Width = intWidth;
                    tempeditor.Document.Height = intHeight;
                    // The zoom is taken from the box text: "200%" gives 2.0.
                    tempeditor.Zoom = float.Parse((Convert.ToDouble(TmpZoom.Text.Replace("%", "")) / 100.0).ToString());
                    // The area is at least as large as the tab, and larger when the zoomed draw
                    // area plus a 50-pixel margin needs more room.
                    tempeditor.Size = new Size(Math.Max(tabPage4.Width, tempeditor.drawArea1.Width + 50), Math.Max(tabPage4.Height, tempeditor.drawArea1.Height + 50));
                    
                    // Auto-scroll stays off while the area is placed and centred, and panel5 gets
                    // it back afterwards.
                    tempeditor.AutoScroll = false;
                    tempeditor.Location = new Point(0, 0);
                    tempeditor.CenterDrawingArea();
                    panel5.AutoScroll = true;
                }
            }
        }



        /// <summary>
        /// A drag starts only on a row header (column -1). The grid's own mouse events are used:
        /// Mono raises no CellMouseDown or CellMouseUp on row headers.
        /// </summary>
        private void dgvPictureList_MouseDown(object sender, MouseEventArgs e) {
            DataGridView.HitTestInfo hit = ((DataGridView)sender).HitTest(e.X, e.Y);
            if (hit.ColumnIndex == -1 && hit.RowIndex != -1) {
                row = ((DataGridView)sender).Rows[hit.RowIndex];
            }
        }

        /// <summary>
        /// Moves the dragged row to the header under the pointer, just above that row. Dragging
        /// down by more than one row inserts at hit - 1 because the removal shifted the rows: row 1
        /// dropped on row 4 goes to index 3. Dropping on the next row swaps the two.
        /// </summary>
        private void dgvPictureList_MouseUp(object sender, MouseEventArgs e) {
            DataGridView.HitTestInfo hit = ((DataGridView)sender).HitTest(e.X, e.Y);
            if (hit.ColumnIndex == -1 && hit.RowIndex != -1 && row != null && row.Index != hit.RowIndex) {
                bool fromDown = hit.RowIndex > row.Index + 1;
                ((DataGridView)sender).Rows.Remove(row);

                ((DataGridView)sender).Rows.Insert(fromDown ? hit.RowIndex - 1 : hit.RowIndex, row);
                oldRow = -1;                                     // the canvas shows the dropped row's page
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender)[0, fromDown ? hit.RowIndex - 1 : hit.RowIndex];
                // A completed drop clears the dragged row.
                row = null;
            }
        }
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e) {
            FAboutBox = new AboutBox();
            FAboutBox.ShowDialog();
        }

        /// <summary>
        /// Records attach to existing rows by position, so reading a file needs pictures in the
        /// grid first.
        /// </summary>
        public void toolStripButton1_Click(object sender, EventArgs e) {
            if (dgvPictureList.RowCount <=0) { MessageBox.Show("请新建或打开一个工程，并根据要选择导入的配置文件添加图片并设置图片的存储位置"); }
            else { Readbinfile(); Refresh(); }
        }

        /// <summary>
        /// Writes only when the port is open. Write errors are swallowed.
        /// </summary>
        public void spMainSend(byte[] data, string LX, bool dispaly) {
            try {
                if (spMain.IsOpen) {
                    spMain.Write(data, 0, data.Length);
                }
                else {
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Stretches the picture from filepath to the document size with bicubic filtering, then
        /// draws it into a 24-bit bitmap so the BMP written is 24 bits per pixel. prefix comes first:
        /// "3_" with "home.png" gives "3_home.bmp". A file that fails is skipped without a message.
        /// </summary>
        private void picConv(string prefix, string fileName, string Savepath) {
            try {
                Bitmap MyResizeImage = new Bitmap(currentDocument.Width, currentDocument.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Bitmap bm = new Bitmap(ResizeImage(Image.FromFile(ClassINI.MapPath(filepath + "\\" + fileName)), currentDocument.Width, currentDocument.Height));
                fileName = Path.ChangeExtension(fileName, ".bmp");
                Graphics g = Graphics.FromImage(MyResizeImage);
                g.DrawImage(bm, new Point(0, 0));
                MyResizeImage.Save(ClassINI.MapPath(Savepath + "\\" + prefix + fileName), System.Drawing.Imaging.ImageFormat.Bmp);
                bm.Dispose();
                MyResizeImage.Dispose();
            }
            catch {}
        }

        private void bwPicSend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e) {

        }
        private void ApplyLanguage(object sender, EventArgs e)
        {
            // Repaint false stops tabPage4_SizeChanged while the resources are applied again, and
            // splitContainer1 stays hidden until they are done.
            Repaint = false;
            splitContainer1.Visible = false;
            // Lang 0 loads the "en" resources and any other value loads "zh-CHS"; the grid headers
            // are set by hand afterwards.
            if (Lang == 0)
            {
                SetLanguage.SetLang("en", this,typeof(DocumentSpace));
                dgvPictureList.Columns[0].HeaderText = "Position"; dgvPictureList.Columns[1].HeaderText = "FileName";
            }
            else
            {
                SetLanguage.SetLang("zh-CHS", this, typeof(DocumentSpace));
                dgvPictureList.Columns[0].HeaderText = "位置"; dgvPictureList.Columns[1].HeaderText = "文件名";
            }
            if (Lang == 1)
            {
                // The window title is set through Parent, so the control must already sit in a
                // parent.
                Parent.Text = "迪文终端--SD卡配置及图片转换工具";
            }
            else
            {
                Parent.Text = "FENTAVIO SD Card Config.& Images Conversion Tool";
            }
            Invalidate(false);
            Repaint = true;
            splitContainer1.Visible = true;
            // Mono keeps the strip's width when its texts change: relaid to the new texts.
            toolStrip2.Size = toolStrip2.GetPreferredSize(Size.Empty);
        }


        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A second click on the checked language does nothing. Otherwise the choice is saved
            // as init/Lang in Terminal.ini and applied.
            if (chineseToolStripMenuItem.Checked) return;
            chineseToolStripMenuItem.Checked = true;
            enlishToolStripMenuItem.Checked = false;
            Lang = 1;
            WritePrivateProfileString("init", "Lang", Lang.ToString(), Application.StartupPath + "\\Config\\Terminal.ini");
            this.ApplyLanguage(null, null);
        }

        private void enlishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the Chinese item, with Lang 0.
            if (enlishToolStripMenuItem.Checked) return;
            enlishToolStripMenuItem.Checked = true;
            chineseToolStripMenuItem.Checked = false;
            Lang = 0;
            WritePrivateProfileString("init", "Lang", Lang.ToString(), Application.StartupPath + "\\Config\\Terminal.ini");
            this.ApplyLanguage(null, null);
        }
        /// <summary>
        /// Turned off only while ApplyLanguage runs. tabPage4_SizeChanged checks it first.
        /// </summary>
        bool Repaint = true;
        private void cboToolResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "1024X600" sets 1024 and 600. A text without "X" makes strSplit[1] throw.
            string[] strSplit = this.cboToolResolution.Text.Split('X');
            intWidth = Convert.ToInt32(strSplit[0]);
            intHeight = Convert.ToInt32(strSplit[1]);

            string path = Application.StartupPath + "\\Config\\Terminal.ini";
            // The choice is saved as init/currsize, which terminal_init reads at the next start.
            WritePrivateProfileString("init", "currsize", cboToolResolution.SelectedIndex.ToString(), path);
            this.tabPage4_SizeChanged(null, null);
        }

        public void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The dialog gets this control and is shown modally.
            fSDConfig = new SDConfig(this);
            fSDConfig.ShowDialog();
        }

        /// <summary>
        /// Converts each row's picture into a chosen folder as a 24-bit BMP named by position: row
        /// 3 with "home.png" gives "3_home.bmp". The project folder itself is refused, so converted
        /// files do not replace the source pictures.
        /// </summary>
        private void 转换时位置重新命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string picsavepath = "";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) picsavepath = folderBrowserDialog1.SelectedPath.Trim();
            else return;
            if (picsavepath == filepath) { MessageBox.Show("Saving path conflict,please saving as in other paths.", "Topic", MessageBoxButtons.OK); return; }
            {
                for (int i = 0; i < dgvPictureList.RowCount; i++)
                {
                    this.picConv(dgvPictureList.Rows[i].Cells[0].Value.ToString() + "_", dgvPictureList.Rows[i].Cells[1].Value.ToString(), picsavepath);
                }
                MessageBox.Show("Finished");
            }
        }

        /// <summary>
        /// Same conversion, keeping each picture's own name: "home.png" gives "home.bmp".
        /// </summary>
        private void 转换时不重新命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string picsavepath = "";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) picsavepath = folderBrowserDialog1.SelectedPath.Trim();
            else return;
            if (picsavepath == filepath) { MessageBox.Show("Saving path conflict,please saving as in other paths.", "Topic", MessageBoxButtons.OK); return; }
            {
                for (int i = 0; i < dgvPictureList.RowCount; i++)
            {
                this.picConv("", dgvPictureList.Rows[i].Cells[1].Value.ToString(), picsavepath);
            }
            MessageBox.Show("Finished");
            }
        }


    }
}
