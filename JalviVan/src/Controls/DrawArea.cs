/*
 * A Windows Forms control that paints a Document and passes keyboard and mouse input to the
 * document's selection and to the active Tool. Paint fills the client area with the background
 * colour and stretches an optional picture over it. It then applies the Zoom scale before drawing
 * the document border, the items and the net rectangle. Mouse positions are divided by Zoom before
 * they reach the tool or the right-click selection, so tools and items work in unscaled document
 * coordinates. Initialize runs from the constructor, turns on double buffering and installs a
 * pointer tool and an empty document.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.IO;
using JalviVan.Core;
using JalviVan.Tools;

namespace JalviVan.Controls
{
    /// <summary>
    /// Summary description for DrawArea.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawArea : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The document being shown; every input handler reads its items and selection through this
        /// field, and Initialize replaces it with a new empty one.
        /// </summary>
        private Document document;
        /// <summary>
        /// Tool that receives left-button presses and releases, moves and double-clicks; Initialize
        /// sets it to a pointer tool.
        /// </summary>
        private Tool activeTool;
        public Tool SelectTool;
        private string picturePath;
        private Rectangle netRectangle;

        /// <summary>
        /// Bitmap owned by this control: PicturePath disposes the previous one each time it
        /// replaces it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private Bitmap Picture = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Shows the raw client coordinates of the mouse; MouseMove resets its delays and text on
        /// each move.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Scale factor: Paint multiplies drawing by it and mouse positions are divided by it.
        /// </summary>
        private float _zoom = 1;
        private bool drawNetRectangle = false;



        /// <summary>
        /// Fills the whole client area at the start of each paint.
        /// </summary>
        private System.Drawing.Color backgroundColor = System.Drawing.Color.Blue;
        private Color fColor = Color.Black;

        public DrawArea()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(DrawArea_KeyDown);
        }

        /// <summary>
        /// Acts on the document's selection and repaints only when a handled key changed something;
        /// with no document, all keys are ignored.
        /// </summary>
        private void DrawArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Document == null)
                return;

            bool isSomethingChanged = false;

            switch (e.KeyData)
            {
                case Keys.Delete:
                    this.Document.DeleteSelection();
                    isSomethingChanged = true;
                    break;
                case Keys.Escape:
                    this.Document.Items.UnselectAll();
                    isSomethingChanged = true;
                    break;
                // KeyData holds the key and its modifiers together, so this case matches Ctrl+A
                // alone, not Ctrl+Shift+A.
                case Keys.A | Keys.Control:
                    if (e.Control)
                    {
                        this.Document.Items.SelectAll();
                        isSomethingChanged = true;
                    }
                    break;
            }

            if (isSomethingChanged)
                this.Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "DrawArea";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawArea_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseDown);
            this.DoubleClick += new System.EventHandler(this.DrawArea_DoubleClick);
            this.toolTip1.AutoPopDelay = 100;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true; 

            this.Initialize();
        }
        #endregion

        /// <summary>
        /// A double-click carries no position, so the tool gets the event arguments unscaled.
        /// </summary>
        private void DrawArea_DoubleClick(object sender, EventArgs e)
        {
            this.ActiveTool.OnDoubleClick(this, e);
        }


        /// <summary>
        /// The setter repaints at once.
        /// </summary>
        public Color FColor
        {
            get
            {
                return this.fColor;
            }
            set
            {
                this.fColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Paint fills the client area with this colour; the setter repaints at once.
        /// </summary>
        public Color backColor
        {
            get
            {
                return this.backgroundColor;
            }
            set
            {
                this.backgroundColor = value;
                this.Refresh();
            }
        }
        public string PicturePath
        {
            get
            {
                return picturePath;
            }
            set
            {
                picturePath = value;
                Bitmap old = this.Picture;
                // A null or empty path, or a path to a file that does not exist, leaves no
                // picture.
                if (value != null && value != "")
                {
                    if (File.Exists(value))
                    {
                        // A 32-bit copy: libgdiplus loses the double-buffered paint of a 24-bit
                        // picture drawn at 1:1. The file is freed.
                        using (Bitmap file = new Bitmap(ClassINI.MapPath(value))) this.Picture = new Bitmap(file);
                    }
                    else
                        this.Picture = null;
                }
                else
                {
                    if (this.Picture != null)
                        this.Picture = null;
                }
                // The previous bitmap is disposed only after the field points at its replacement,
                // so a paint cannot draw a disposed image.
                if (old != null) old.Dispose();
                this.Refresh();
            }
        }

        /// <summary>
        /// Region drawn as a red focus rectangle when DrawNetRectangle is true. It is drawn after
        /// the zoom transform, so it is in document coordinates; setting it does not repaint.
        /// </summary>
        public Rectangle NetRectangle
        {
            get
            {
                return  netRectangle;
            }
            set
            {
                netRectangle =value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public bool DrawNetRectangle
        {
            get
            {
                return drawNetRectangle;
            }
            set
            {
                drawNetRectangle = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public Tool ActiveTool
        {
            get
            {
                return activeTool;
            }
            set
            {
                activeTool = value;
            }
        }


        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public Document Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }

        /// <summary>
        /// Setting it does not repaint; the caller must Refresh for the new scale to show.
        /// </summary>
        public float Zoom
        {
            get
            {
                return this._zoom;
            }
            set
            {
                this._zoom = value;
            }
        }
        /// <summary>
        /// The order decides what is scaled: the background and picture fill the client area at
        /// screen size, and everything drawn after ScaleTransform is zoomed.
        /// </summary>
        private void DrawArea_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle aRectangle;

            // With no document the border is an empty rectangle at the origin.
            aRectangle = this.document == null ? Rectangle.Empty : new Rectangle(0, 0, this.document.Width, this.document.Height);
            SolidBrush aSolidBrush = new SolidBrush(this.backColor);
            e.Graphics.FillRectangle(aSolidBrush, this.ClientRectangle);
            if (this.Picture != null)
            {
                // The picture is stretched to the client area, not to the document size, and
                // ignores Zoom.
                e.Graphics.DrawImage(this.Picture, this.ClientRectangle);
            }
            e.Graphics.ScaleTransform(this.Zoom, this.Zoom);

            // Border of the document page, drawn at zoomed size.
            using (Pen borderPen = new Pen(Color.Black))
                e.Graphics.DrawRectangle(borderPen, aRectangle);

            //Draw all the objects in the document
            if (this.Document != null)
            {
                this.document.Items.Draw(e.Graphics);
            }
            // Drawn last so the selection rectangle stays on top of the items.
            this.DrawNetSelection(e.Graphics);
            aSolidBrush.Dispose();
        }

        /// <summary>
        /// mouse down event on DrawingArea
        /// Pass the event control to the current tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawArea_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The left button goes to the active tool and the right button selects under the
            // cursor; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                this.ActiveTool.OnMouseDown(this, this.GetScaledMouseEvent(e));
            }
            else if (e.Button == MouseButtons.Right)
                this.OnContextMenu(this.GetScaledMouseEvent(e));

        }


        /// <summary>
        /// Maps a client position to document coordinates by dividing by Zoom and rounding: at Zoom
        /// 1.5, an X of 100 gives 66.67, which becomes 67. Delta is divided too.
        /// </summary>
        private MouseEventArgs GetScaledMouseEvent(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, Convert.ToInt32(e.X / this.Zoom),
                                        Convert.ToInt32(e.Y / this.Zoom), Convert.ToInt32(e.Delta / this.Zoom));
        }

        /// <summary>
        /// Forwards moves made with the left button down or with no button to the tool, so the tool
        /// sees both drags and plain movement.
        /// </summary>
        private void DrawArea_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // Set up the delays for the ToolTip.
             this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 200;
            // Force the ToolTip text to be displayed whether or not the form is active.
            this.toolTip1.ShowAlways = false;
            // Any exception from the tool is caught and dropped, so the tooltip update below still
            // runs.
            try
            {
                // Only call the active tool's OnMouseMove event handler
                // when the left mouse button is being pressed or is up              
                if (e.Button == MouseButtons.Left || e.Button == MouseButtons.None)
                    this.ActiveTool.OnMouseMove(this, this.GetScaledMouseEvent(e));
                else
                    //Set the mouse cursor to default
                    this.Cursor = Cursors.Default;
            }
            catch
            { }
            // Set up the ToolTip text with the mouse position.
            this.toolTip1.SetToolTip((DrawArea)sender, Convert.ToString(e.X) + "," + Convert.ToString(e.Y));
        }


        /// <summary>
        /// Only left-button releases reach the tool, matching the presses that MouseDown sends it.
        /// </summary>
        private void DrawArea_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
                this.ActiveTool.OnMouseUp(this, this.GetScaledMouseEvent(e));

        }



        /// <summary>
        /// Called from InitializeComponent, so each control starts double buffered with a pointer
        /// tool and a new empty document. Calling it again discards the current document and tool.
        /// </summary>
        public void Initialize()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.activeTool = new ToolPointer();
            this.document = new Document();
        }

        /// <summary>
        /// Does nothing unless DrawNetRectangle is set; Paint calls it with the zoomed Graphics.
        /// </summary>
        public void DrawNetSelection(Graphics g)
        {
            // returns if the net must not be draw
            if (this.DrawNetRectangle == false)
                return;

            // draw a focus rectangle of the net rectangular region
            ControlPaint.DrawFocusRectangle(g, this.NetRectangle, Color.Red, Color.Red);
        }

        /// <summary>
        /// Right-click selection: finds the first item in list order whose HitTest returns 0 at the
        /// already scaled point.
        /// </summary>
        private void OnContextMenu(System.Windows.Forms.MouseEventArgs e)
        {

            Point aPoint = new Point(e.X, e.Y);


            int ItemsCount = this.Document.Items.Count;
            JalviVan.Objects.DrawObject aDrawObject = null;
            for (int i = 0; i < ItemsCount; i++)
            {
                if (Document.Items[i].HitTest(aPoint) == 0)
                {
                    aDrawObject = Document.Items[i];
                    break;
                }
            }

            // Clicking an unselected item makes it the only selection; clicking one that is
            // already selected keeps the whole current selection.
            if (aDrawObject != null)
            {
                if (aDrawObject.Selected == false)
                    this.Document.Items.UnselectAll();
                aDrawObject.SetSelectedState(true);
            }
            else
            {
                // A click on empty space clears the selection.
                this.Document.Items.UnselectAll();
            }
            this.Refresh();
        }
    }
}
