/*
 * Holds one drawing page: its size, name, list of drawable items, data source and clipboard, with
 * the editing jobs that change the item list and two ways to store it. Each editing job (delete,
 * paste, align, same width or height, reorder) first pushes a cloned snapshot of the items into
 * BackItems, and ItemsHistory hands those snapshots back newest first. The page is stored either
 * through ISerializable (name, size, items, data source) or as XML: SaveDoc writes one element per
 * item, in list order, to the file named by filename, and ReadDoc reads the elements back kind by
 * kind. While ReadDoc runs, AddRead uses readPositions to put the items back in file order.
 * Selection changes raised by the item list are passed on through the page's own
 * SelectedObjectChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using JalviVan.Data;
using JalviVan.Objects;

namespace JalviVan.Core
{
    /// <summary>
    /// A page of drawable objects with its size, name and editing state; the class is marked
    /// serializable and visible to COM, and it controls its own serialized form through
    /// GetObjectData and the matching constructor.
    /// </summary>
    [Serializable, ComVisible(true)]
    public class Document : System.Runtime.Serialization.ISerializable
    {
        // The page's items before each change that the editing jobs make.
        [NonSerialized]
        public ItemsHistory BackItems = new ItemsHistory();
        /// <summary>
        /// Plain values kept for callers; no code in this class reads them.
        /// </summary>
        private int _Picpix = 0;
        private int _Tag = 0;
        private string _filename = "";
        /// <summary>
        /// The XML tree being built by SaveDoc or read by ReadDoc; the write helpers create their
        /// elements from this same tree, so they only work while SaveDoc is running.
        /// </summary>
        System.Xml.XmlDocument xmlDoc = null;
        // The positions in the file of the elements that ReadDoc has read so far.
        private List<int> readPositions;

        private JalviVan.Data.DataSource _dataSource;
        /// <summary>
        /// Raised through SetDirtyFlag; within this class the Width, Height and Name setters are
        /// the ones that raise it.
        /// </summary>
        private bool _isDirty;
        private int _height;
        private int _width;
        private string _name = "default document";
        private string _FilePath;
        /// <summary>
        /// The reference object for the alignment and same-size jobs: the other selected objects
        /// are lined up on it or take its size.
        /// </summary>
        private JalviVan.Objects.DrawObject _FristSelection;
        [NonSerialized]
        private bool _designMode = true;
        /// <summary>
        /// Starts empty with room for two entries; it is not part of either stored form.
        /// </summary>
        private List<string> _picList = new List<string>(2); 

        /// <summary>
        /// The page's item list; the page sets itself as its parentDocument and listens to its
        /// selection changes.
        /// </summary>
        private JalviVan.Objects.GraphicsList _items;
        public event EventHandler SelectedObjectChanged;
        public event EventHandler ClickObjectChanged;
        /// <summary>
        /// Null until the first copy, cut or ToClipBoard call that has objects, so ClipBoardEmpty
        /// stays true until then; afterwards it is only ever replaced, never cleared.
        /// </summary>
        private List<JalviVan.Objects.DrawObject> clipBoard = null;


        #region constuctors:

        /// <summary>
        /// Builds a page with the default name, a 600 by 480 size and an empty item list.
        /// </summary>
        public Document()
        {
            Defaults();
        }

        /// <summary>
        /// Defaults runs first because it resets the name, so the given name has to be set after
        /// it.
        /// </summary>
        public Document(string name)
        {
            Defaults();
            _name = name;
        }

        #endregion

        #region private:

        /// <summary>
        /// Shared set-up for the public constructors; the serialization constructor does its own
        /// wiring instead.
        /// </summary>
        void Defaults()
        {
            _name = "default document";
            _height = 480;
            _width = 600;
            // The list gets a back reference to this page, and its selection changes are relayed
            // to the page's subscribers through OnSelectedObjectChanged.
            _items = new JalviVan.Objects.GraphicsList();
            _items.SelectedObjectChanged += new EventHandler(_items_SelectedObjectChanged);
            _items.parentDocument = this;
        }

        private void _items_SelectedObjectChanged(object sender, EventArgs e)
        {
            // event relay:
            OnSelectedObjectChanged(sender, e);
        }

        private void _items_ClickObjectChanged(object sender, EventArgs e)
        {
            // event relay:
            OnClickObjectChanged(sender, e);
        }

        #endregion

        #region interface:

        public int Height
        {
            get { return _height; }
            set
            {
                // Setting the same height again does nothing, so neither the rectangles nor the
                // dirty flag change.
                if (_height != value)
                {
                    _height = value;

                    foreach (JalviVan.Objects.DrawObject o in Items)
                    {
                        // The class name must match exactly, so only plain DrawRectangle items get
                        // the new screen size, which pairs the current Width with the new height.
                        if (o.GetClassName() == "JalviVan.Objects.DrawRectangle")
                        {
                            ((JalviVan.Objects.DrawRectangle)o).ScreenSize = new Point(Width, value);
                        }
                    }

                    SetDirtyFlag(true);
                }
            }
        }

        public List<string> PicList
        {
            get { return _picList; }
            set { _picList = value; }
        }

        public string filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        public int Picpix
        {
            get { return _Picpix; }
            set { _Picpix = value; }
        }
        public int Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// The setter just stores the object; it does not check that the object is in Items or
        /// selected.
        /// </summary>
        public DrawObject FristSelection
        {
            get
            { return _FristSelection; }
            set
            {
                if (_FristSelection != value)
                {
                    _FristSelection = value;
                }
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    // The field changes before the loop so the rectangles get the new width;
                    // Height is still the old, unchanged value.
                    _width = value;
                    foreach (JalviVan.Objects.DrawObject o in Items)
                    {
                        if (o.GetClassName() == "JalviVan.Objects.DrawRectangle")
                        {
                            ((JalviVan.Objects.DrawRectangle)o).ScreenSize = new Point(value, Height);
                        }
                    }

                    SetDirtyFlag(true);
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // Setting the same name again leaves the dirty flag as it is.
                if (_name != value)
                {
                    _name = value;
                    SetDirtyFlag(true);
                }
            }
        }

        [ComVisible(true)]
        public JalviVan.Objects.GraphicsList Items
        {
            get { return _items; }
            // Replacing the list does not set parentDocument or hook the selection relay as
            // Defaults does, so a list set here has neither unless the caller wires them.
            set { _items = value; }
        }

        public JalviVan.Data.DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
        }

        /// <summary>
        /// The only way to change IsDirty from outside; the page never clears the flag by itself.
        /// </summary>
        public void SetDirtyFlag(bool value)
        {
            _isDirty = value;
        }

        /// <summary>
        /// True only when a data source is set and it reports itself valid; a missing source gives
        /// false without calling IsValid.
        /// </summary>
        public bool IsDataBound()
        {
            if (DataSource != null && DataSource.IsValid())
                return true;
            else return false;
        }

        public bool DesignMode
        {
            set { _designMode = value; }

            get { return _designMode; }
        }

        /// <summary>
        /// The null check skips raising when no one has subscribed.
        /// </summary>
        protected void OnSelectedObjectChanged(object sender, EventArgs e)
        {
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, e);
        }

        protected void OnClickObjectChanged(object sender, EventArgs e)
        {
            if (ClickObjectChanged != null)
                ClickObjectChanged(sender, e);
        }

        /// <summary>
        /// Walks the whole list in list order and returns a new list of the objects flagged
        /// Selected; with nothing selected the result is empty, never null.
        /// </summary>
        public List<DrawObject> GetSelectedObjects()
        {
            List<DrawObject> accum = new List<DrawObject>();
            foreach (DrawObject o in Items)
            {
                if (o.Selected)
                    accum.Add(o);
            }
            return accum;
        }

        // deletes selected object from list
        public void DeleteSelection()
        {
            // Nothing is recorded in the history when the selection is empty, so an undo does not
            // go back to an identical state.
            List<DrawObject> objectList = GetSelectedObjects();
            if (objectList.Count == 0)
                return;
            // The snapshot is taken before any removal so it holds the items as they were.
            BackItems.Record(Items);
            foreach (DrawObject o in objectList)
                Items.Remove(o);
            // Raised with the page as sender, after all removals.
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        public bool ClipBoardEmpty
        {
            get { return clipBoard == null; }
        }

        /// <summary>
        /// Shared by CopySelection and CutSelection: the clipboard is replaced by clones of the
        /// selected objects, and with nothing selected the old clipboard is kept.
        /// </summary>
        private void CopyCutSelection(bool cut)
        {
            List<DrawObject> objectList = GetSelectedObjects();
            if (objectList.Count == 0)
                return;
            clipBoard = new List<DrawObject>(); DrawObject copy;
            foreach (DrawObject o in objectList)
            {
                // The clone is made before the original is marked as cut, so it is copied from the
                // unmarked state.
                copy = (DrawObject)o.Clone();
                // A cut only marks the original here; it is Paste's removal pass that takes marked
                // objects off the page.
                if (cut) o.SetCutState(true);
                clipBoard.Add(copy);
            }
        }
        /// <summary>
        /// Like a copy, but with the caller's objects; an empty list leaves the clipboard
        /// unchanged.
        /// </summary>
        public void ToClipBoard(List<DrawObject> objects)
        {
            if (objects.Count > 0)
            {
                clipBoard = new List<DrawObject>();
                DrawObject copy;
                foreach (DrawObject o in objects)
                {
                    copy = (DrawObject)o.Clone();
                    clipBoard.Add(copy);
                }
            }
        }

        /// <summary>
        /// Lines up the selected objects on the reference's handle 1 along X only. Example:
        /// reference handle at (100,50), an object's handle at (130,80), so the object moves by
        /// (-30,0). If the reference is among the selection it moves by 0.
        /// </summary>
        public void LeftA()
        {
            // Needs at least two selected objects and a reference; the history is only recorded
            // once both checks pass.
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(1);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(1);
                    tObject.Move(point.X - tpoint.X, 0);
                }
            }

        }
        /// <summary>
        /// Same scheme as LeftA but on the Y of handle 1: a reference handle at Y 50 and an object
        /// handle at Y 80 moves the object by (0,-30).
        /// </summary>
        public void TopA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(1);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(1);
                    tObject.Move(0, point.Y - tpoint.Y);
                }
            }
        }
        /// <summary>
        /// Same scheme on the Y of handle 7, so the objects are matched on that handle rather than
        /// handle 1.
        /// </summary>
        public void BottomA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(7);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(7);
                    tObject.Move(0, point.Y - tpoint.Y);
                }
            }
        }
        /// <summary>
        /// Same scheme on the X of handle 3.
        /// </summary>
        public void RightA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(3);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(3);
                    tObject.Move(point.X - tpoint.X, 0);
                }
            }
        }
        /// <summary>
        /// Same scheme on the X of handle 2.
        /// </summary>
        public void XCenterA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(2);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(2);
                    tObject.Move(point.X - tpoint.X, 0);
                }
            }
        }
        /// <summary>
        /// Same scheme on the Y of handle 8.
        /// </summary>
        public void YCenterA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                BackItems.Record(Items);
                point = FristSelection.GetHandle(8);
                Point tpoint;
                DrawObject tObject;
                for (int i = 0; i < Items.SelectionCount; i++)
                {
                    tObject = Items.GetSelectedObject(i);
                    tpoint = tObject.GetHandle(8);
                    tObject.Move(0, point.Y - tpoint.Y);
                }
            }
        }
        /// <summary>
        /// Gives every selected rectangle the reference's width and keeps its position and height.
        /// </summary>
        public void WidthA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                // Only a DrawRectangle reference resizes the others, and only the selected objects
                // that are rectangles (ellipses, images and fill ellipses among them) are resized;
                // lines, polygons and texts keep their size.
                if (FristSelection.GetClassName() == "JalviVan.Objects.DrawRectangle")
                {
                    BackItems.Record(Items);
                    DrawObject tObject;
                    Rectangle r1 = ((DrawRectangle)FristSelection).Rectangle;
                    for (int i = 0; i < Items.SelectionCount; i++)
                    {
                        tObject = Items.GetSelectedObject(i);
                        if (!(tObject is DrawRectangle)) continue;
                        // Example: reference 80 wide; a rectangle at (10,10) sized 30 by 20
                        // becomes (10,10) sized 80 by 20.
                        Rectangle r2 = ((DrawRectangle)tObject).Rectangle;
                        ((DrawRectangle)tObject).Rectangle = new Rectangle(r2.X, r2.Y, r1.Width, r2.Height);
                    }
                }
            }
        }
        /// <summary>
        /// Like WidthA but copies the height: a reference 40 high turns a rectangle sized 30 by 20
        /// into one sized 30 by 40 at the same position.
        /// </summary>
        public void HeightA()
        {
            if (Items.SelectionCount < 2)
                return;
            Point point = new Point(0, 0);
            if (FristSelection == null)
                return;
            else
            {
                if (FristSelection.GetClassName() == "JalviVan.Objects.DrawRectangle")
                {
                    BackItems.Record(Items);
                    DrawObject tObject;
                    Rectangle r1 = ((DrawRectangle)FristSelection).Rectangle;
                    for (int i = 0; i < Items.SelectionCount; i++)
                    {
                        tObject = Items.GetSelectedObject(i);
                        if (!(tObject is DrawRectangle)) continue;
                        Rectangle r2 = ((DrawRectangle)tObject).Rectangle;
                        ((DrawRectangle)tObject).Rectangle = new Rectangle(r2.X, r2.Y, r2.Width, r1.Height);
                    }
                }
            }
        }

        public void CopySelection()
        {
            CopyCutSelection(false);
        }

        public void CutSelection()
        {
            CopyCutSelection(true);
        }

        /// <summary>
        /// Does nothing while the clipboard is null; otherwise it records the history, clears the
        /// selection so that only the pasted copies end up selected, and adds new objects to the
        /// end of Items.
        /// </summary>
        public void Paste()
        {
            if (clipBoard == null) return;
            BackItems.Record(Items);
            Items.UnselectAll();
            DrawObject o;
            // Paste builds new objects from selected properties only (images and fill ellipses
            // are copied whole), offset by 20,20 and selected. The clipboard keeps its contents,
            // so pasting again gives more copies.
            foreach (DrawObject co in clipBoard)
            {
                // make duplicates of the clipboard objects:
                o = co;
                // Types are matched on the exact class name, so a clipboard object of any other
                // class is skipped without being pasted.
                if (o.GetClassName() == "JalviVan.Objects.DrawLine")
                {
                    DrawLine n = new DrawLine();
                    n.BColor = ((JalviVan.Objects.DrawLine)o).BColor;
                    n.Color = ((JalviVan.Objects.DrawLine)o).Color;
                    n.StartPoint = ((JalviVan.Objects.DrawLine)o).StartPoint;
                    n.EndPoint = ((JalviVan.Objects.DrawLine)o).EndPoint;
                    n.DisMode = ((JalviVan.Objects.DrawLine)o).DisMode;
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
                if (o.GetClassName() == "JalviVan.Objects.DrawPolygon")
                {
                    DrawPolygon n = new DrawPolygon();
                    n.BColor = ((JalviVan.Objects.DrawPolygon)o).BColor;
                    n.Color = ((JalviVan.Objects.DrawPolygon)o).Color;
                    // Point is a value type, so the new polygon gets its own copies of the points,
                    // moved later by Move without touching the clipboard entry.
                    n.PointArray.AddRange(((JalviVan.Objects.DrawPolygon)o).PointArray);
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
                if (o.GetClassName() == "JalviVan.Objects.DrawImage" || o.GetClassName() == "JalviVan.Objects.DrawFillEllipse")
                {
                    DrawObject n = (DrawObject)o.Clone();
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
                if (o.GetClassName() == "JalviVan.Objects.DrawEllipse")
                {
                    DrawEllipse n = new DrawEllipse();
                    n.BColor = ((JalviVan.Objects.DrawEllipse)o).BColor;
                    n.Color = ((JalviVan.Objects.DrawEllipse)o).Color;
                    n.DisMode = ((JalviVan.Objects.DrawEllipse)o).DisMode;
                    n.Rectangle = ((JalviVan.Objects.DrawEllipse)o).Rectangle;
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
                if (o.GetClassName() == "JalviVan.Objects.DrawRectangle")
                {
                    DrawRectangle n = new DrawRectangle();
                    n.BColor = ((JalviVan.Objects.DrawRectangle)o).BColor;
                    n.Color = ((JalviVan.Objects.DrawRectangle)o).Color;
                    n.CodeCMD = ((JalviVan.Objects.DrawRectangle)o).CodeCMD;
                    n.CodeMS = ((JalviVan.Objects.DrawRectangle)o).CodeMS;
                    n.Cutfile = ((JalviVan.Objects.DrawRectangle)o).Cutfile;
                    n.Toimage = ((JalviVan.Objects.DrawRectangle)o).Toimage;
                    n.Cutimage = ((JalviVan.Objects.DrawRectangle)o).Cutimage;
                    n.DHXG = ((JalviVan.Objects.DrawRectangle)o).DHXG;
                    n.DisMode = ((JalviVan.Objects.DrawRectangle)o).DisMode;
                    n.Rectangle = ((JalviVan.Objects.DrawRectangle)o).Rectangle;
                    n.ScreenSize = ((JalviVan.Objects.DrawRectangle)o).ScreenSize;
                    // The config object comes from a fresh clone of the clipboard entry rather
                    // than from the entry itself.
                    n.configObject = ((DrawObject)o.Clone()).configObject;
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
                if (o.GetClassName() == "JalviVan.Objects.DrawText")
                {
                    DrawText n = new DrawText();
                    n.DisMode = ((JalviVan.Objects.DrawText)o).DisMode;
                    n.Text = ((JalviVan.Objects.DrawText)o).Text;
                    n.Font = ((JalviVan.Objects.DrawText)o).Font;
                    n.Location = ((JalviVan.Objects.DrawText)o).Location;
                    n.Move(20, 20);
                    n.SetSelectedState(true);
                    Items.Add(n);
                }
            }
            // Removes every object marked as cut. After each removal i is lowered so that the item
            // that slid into slot i is checked too; for example, with cut items at 2 and 3,
            // removing 2 moves the old item 3 to slot 2, and it is checked next.
            for (int i = 0; i < Items.Count; i++)
            {
                o = Items[i];
                if (o.Cut)
                {
                    Items.Remove(o);
                    i--;
                }
            }
        }
        /// <summary>
        /// Moves the selected objects to the start of the list, keeping their order among
        /// themselves, and returns whether any moved.
        /// </summary>
        public bool MoveSelectionToFront()
        {
            int count, i;
            if (Items.SelectionCount > 0) BackItems.Record(Items);
            List<DrawObject> tempArray = new List<DrawObject>();
            count = Items.Count;
            i = count - 1;
            // Walks from the end so each RemoveAt leaves the indexes still to be visited
            // unchanged; tempArray collects the selected items last first.
            while (i >= 0)
            {
                if (Items[i].Selected == true)
                {
                    tempArray.Add(Items[i]);
                    Items.RemoveAt(i);
                } ; i--;
            }
            count = tempArray.Count;
            i = 0;
            // Inserting the collected items at 0 one by one reverses them back. Example: [A,B,C,D]
            // with B and D selected gives tempArray [D,B]; inserting D and then B yields
            // [B,D,A,C].
            while (i < count)
            {
                Items.Insert(0, tempArray[i]); i++;
            }
            return (count > 0);
        }

        /// <summary>
        /// Moves the selected objects to the end of the list, keeping their order, and returns
        /// whether any moved.
        /// </summary>
        public bool MoveSelectionToBack()
        {
            int count; int i;
            if (Items.SelectionCount > 0) BackItems.Record(Items);
            List<DrawObject> tempArray = new List<DrawObject>();
            count = Items.Count;
            i = count - 1;
            while (i >= 0)
            {
                if (Items[i].Selected == true)
                {
                    tempArray.Add(Items[i]);
                    Items.RemoveAt(i);
                }
                i--;
            }
            count = tempArray.Count;
            i = count - 1;
            // tempArray is walked backwards and each item is appended. Example: [A,B,C,D] with B
            // and D selected gives tempArray [D,B], which leads to [A,C,B,D].
            while (i >= 0)
            {
                Items.Insert(Items.Count, tempArray[i]); i--;
            }
            return (count > 0);
        }
        #endregion interface

        #region serialization:

        /// <summary>
        /// Stores the five values under the keys that the serialization constructor reads back.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("Name", Name);
            info.AddValue("Height", Height);
            info.AddValue("Width", Width);
            info.AddValue("Items", Items);
            info.AddValue("DataSource", DataSource);
        }

        /// <summary>
        /// Only name, size, items and data source are restored. File path, picture list, selection
        /// and clipboard start empty or default. The items' selection changes are relayed as
        /// SelectedObjectChanged, as for a new document.
        /// </summary>
        public Document(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Fields are set directly, not through the setters, so the dirty flag stays false and
            // no rectangle's screen size is touched.
            _name = info.GetString("Name");
            _height = info.GetInt32("Height");
            _width = info.GetInt32("Width");
            _items = info.GetValue("Items", typeof(JalviVan.Objects.GraphicsList)) as JalviVan.Objects.GraphicsList;
            // Gives the loaded list the same back reference and selection relay that Defaults sets
            // up.
            _items.parentDocument = this;
            _items.SelectedObjectChanged += new EventHandler(_items_SelectedObjectChanged);
            _dataSource = info.GetValue("DataSource", typeof(JalviVan.Data.DataSource)) as JalviVan.Data.DataSource;
        }

       


        #region xml:
        /// <summary>
        /// Writes the page to the file named by filename as a root element with one child per item;
        /// filename must be set before calling.
        /// </summary>
        public bool SaveDoc()
        {
            // A fresh tree each call; the write helpers below rely on this field because an
            // element can only be appended inside the tree that created it.
            xmlDoc = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = xmlDoc.CreateElement("DWTFT");


            xmlDoc.AppendChild(root);

            DrawObject obj = null;

            // Children are written in list order; ReadDoc later puts the items back in this order
            // by each element's position under the root.
            for (int i = 0; i < Items.Count; i++)
            {
                obj = Items[i];
                // Matching is on the exact class name; an item of any other class writes nothing
                // and is lost from the file.
                if (obj.GetClassName() == "JalviVan.Objects.DrawEllipse")
                {
                    writeEllipse((DrawEllipse)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawImage")
                {
                    writeImage((DrawImage)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawLine")
                {
                    writeLine((DrawLine)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawPolygon")
                {
                    writePolygon((DrawPolygon)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawFillEllipse")
                {
                    writeFillEllipse((DrawFillEllipse)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawRectangle")
                {
                    writeRectangle((DrawRectangle)obj, root);
                }
                if (obj.GetClassName() == "JalviVan.Objects.DrawText")
                {
                    writeText((DrawText)obj, root);
                }
            }

            try
            {
                // Save writes the document's filename; it returns true once the file is written,
                // and false when the write fails.
                xmlDoc.Save(filename);
                return true;
            }
            catch (Exception ex)   //异常处理 
            {
            }
            return false;
        }
        //椭圆
        private void writeEllipse(DrawEllipse obj, System.Xml.XmlElement root)
        {
            System.Xml.XmlElement ELLIPSE = xmlDoc.CreateElement("Ellipse");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");
            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("SIZE");


            // The mode is stored as its integer value, which ReadEllipse casts back.
            DISMODE.InnerText = ((int)obj.DisMode).ToString();
            // SIZE holds X,Y,Width,Height, for example "10,20,100,50", which the readers split
            // into four parts.
            SIZE.InnerText = obj.Rectangle.X.ToString() + "," + obj.Rectangle.Y.ToString() + "," + obj.Rectangle.Width.ToString() + "," + obj.Rectangle.Height.ToString();


            ELLIPSE.AppendChild(DISMODE);
            ELLIPSE.AppendChild(SIZE);

            root.AppendChild(ELLIPSE);
        }

        //图片
        private void writeImage(DrawImage obj, System.Xml.XmlElement root)
        {
            System.Xml.XmlElement PICTURE = xmlDoc.CreateElement("Image");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");


            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("SIZE");

            // The element named DISMODE holds the picture path for images; a null path is written
            // as an empty string.
            if (obj.PicturePath == null)
                DISMODE.InnerText = "";
            else
                DISMODE.InnerText = obj.PicturePath.ToString();
            SIZE.InnerText = obj.Rectangle.X.ToString() + "," + obj.Rectangle.Y.ToString() + "," + obj.Rectangle.Width.ToString() + "," + obj.Rectangle.Height.ToString();


            PICTURE.AppendChild(DISMODE);
            PICTURE.AppendChild(SIZE);
            

            root.AppendChild(PICTURE);
        }

        //直线
        private void writeLine(DrawLine obj, System.Xml.XmlElement root)
        {
            System.Xml.XmlElement LINE = xmlDoc.CreateElement("Line");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");


            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("SIZE");


            DISMODE.InnerText = ((int)obj.DisMode).ToString();

            // For a line, the four SIZE numbers are the start X and Y followed by the end X and Y.
            SIZE.InnerText = obj.startPoint.X.ToString() + "," + obj.startPoint.Y.ToString() + "," + obj.endPoint.X.ToString() + "," + obj.endPoint.Y.ToString();



            LINE.AppendChild(DISMODE);
            LINE.AppendChild(SIZE);
            

            root.AppendChild(LINE);
        }


        //多边形
        private void writePolygon(DrawPolygon obj, System.Xml.XmlElement root)
        {
            System.Xml.XmlElement POLYGON = xmlDoc.CreateElement("Polygon");
            System.Xml.XmlElement POINTPOLYGON = xmlDoc.CreateElement("PointPolygon");
            // Each point is written as X, a dot, Y and a comma, so two points give "10.20,30.40,".
            // Only the points are stored; the polygon's colours are not written.
            string Polypoint = "";
            for (int i = 0; i < obj.PointArray.Count; i++)
            {
                Polypoint = Polypoint + obj.PointArray[i].X + "." + obj.PointArray[i].Y + ",";
            }
            POINTPOLYGON.InnerText = Polypoint;
            
            POLYGON.AppendChild(POINTPOLYGON);
            root.AppendChild(POLYGON);
        }

        //填充其圆
        private void writeFillEllipse(DrawFillEllipse obj, System.Xml.XmlElement root)
        {
            System.Xml.XmlElement FILLELLIPSE = xmlDoc.CreateElement("FillEllipse");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");


            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("SIZE");


            DISMODE.InnerText = ((int)obj.DisMode).ToString();
            SIZE.InnerText = obj.Rectangle.X.ToString() + "," + obj.Rectangle.Y.ToString() + "," + obj.Rectangle.Width.ToString() + "," + obj.Rectangle.Height.ToString();


            FILLELLIPSE.AppendChild(DISMODE);
            FILLELLIPSE.AppendChild(SIZE);

            root.AppendChild(FILLELLIPSE);
        }

        //矩形
        private void writeRectangle(DrawRectangle obj, System.Xml.XmlElement root)
        {
            // Six children in a fixed order (mode, size, TOIMG, DHQH, CMD, CMDMS); ReadRectangle
            // reads them by index 0 to 5, so the order here and there must stay the same.
            System.Xml.XmlElement DrawRectangle = xmlDoc.CreateElement("DrawRectangle");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");


            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("SIZE");
            System.Xml.XmlElement TOIMG = xmlDoc.CreateElement("TOIMG");
            System.Xml.XmlElement DHQH = xmlDoc.CreateElement("DHQH");
            System.Xml.XmlElement CMD = xmlDoc.CreateElement("CMD");
            System.Xml.XmlElement CMDMS = xmlDoc.CreateElement("CMDMS");


            DISMODE.InnerText = ((int)obj.DisMode).ToString();
            SIZE.InnerText = obj.Rectangle.X.ToString() + "," + obj.Rectangle.Y.ToString() + "," + obj.Rectangle.Width.ToString() + "," + obj.Rectangle.Height.ToString();
            TOIMG.InnerText = obj.Toimage;
            // The DHQH element carries the DHXG value.
            DHQH.InnerText = obj.DHXG;
            CMD.InnerText = obj.CodeCMD;
            CMDMS.InnerText = obj.CodeMS;

            DrawRectangle.AppendChild(DISMODE);
            DrawRectangle.AppendChild(SIZE);
            DrawRectangle.AppendChild(TOIMG);
            DrawRectangle.AppendChild(DHQH);
            DrawRectangle.AppendChild(CMD);
            DrawRectangle.AppendChild(CMDMS);


            root.AppendChild(DrawRectangle);
        }

        //文本
        private void writeText(DrawText obj, System.Xml.XmlElement root)
        {
            // Ten children in a fixed order, read by index 0 to 9 in ReadText.
            System.Xml.XmlElement TEXT = xmlDoc.CreateElement("DrawText");
            System.Xml.XmlElement DISMODE = xmlDoc.CreateElement("DISMODE");


            System.Xml.XmlElement SIZE = xmlDoc.CreateElement("FONT");
            System.Xml.XmlElement LIB_ID = xmlDoc.CreateElement("LIB_ID");
            System.Xml.XmlElement LIB_Encode = xmlDoc.CreateElement("LIB_Encode");
            System.Xml.XmlElement FONTSIZE = xmlDoc.CreateElement("FONTSIZE");
            System.Xml.XmlElement TEXT1 = xmlDoc.CreateElement("TEXT");
            System.Xml.XmlElement Location = xmlDoc.CreateElement("Location");
            System.Xml.XmlElement BColor = xmlDoc.CreateElement("BColor");
            System.Xml.XmlElement FColor = xmlDoc.CreateElement("FColor");
            System.Xml.XmlElement FontMode = xmlDoc.CreateElement("FontMode");

            DISMODE.InnerText = ((int)obj.DisMode).ToString();
            // Font is stored as name, style and size separated by commas, for example
            // "Arial,Bold,12.5", the size in the invariant culture. A style with several flags is
            // written as "Bold, Italic"; ReadText takes the parts between name and size as the style.
            SIZE.InnerText = obj.Font.Name.ToString() + "," + obj.Font.Style.ToString() + "," + obj.Font.Size.ToString(CultureInfo.InvariantCulture);

            LIB_ID.InnerText = obj.LIB_ID.ToString();
            LIB_Encode.InnerText = obj.LIB_EnCode.ToString();
            FONTSIZE.InnerText = obj.FontSize.ToString();
            TEXT1.InnerText = obj.Text;
            // Location is written in the invariant culture, so a fractional coordinate always uses
            // a dot and cannot clash with the comma between X and Y.
            Location.InnerText = obj.Location.X.ToString(CultureInfo.InvariantCulture) + "," + obj.Location.Y.ToString(CultureInfo.InvariantCulture);
            // Colours are stored as their 32-bit ARGB integers.
            BColor.InnerText = (obj.BColor.ToArgb()).ToString();
            FColor.InnerText = (obj.Color.ToArgb()).ToString();
            FontMode.InnerText = ((int)obj.FontMode).ToString();


            TEXT.AppendChild(DISMODE);
            TEXT.AppendChild(SIZE);


            TEXT.AppendChild(LIB_ID);
            TEXT.AppendChild(LIB_Encode);
            TEXT.AppendChild(FONTSIZE);
            TEXT.AppendChild(TEXT1);
            TEXT.AppendChild(Location);
            TEXT.AppendChild(BColor);
            TEXT.AppendChild(FColor);
            TEXT.AppendChild(FontMode);

            root.AppendChild(TEXT);
        }
        #endregion xml

        #region read xml:

        /// <summary>
        /// Loads the XML file and adds its shapes to Items; a missing file or malformed XML throws
        /// from Load, and otherwise the method returns true.
        /// </summary>
        public bool ReadDoc(string filename)
        {
            xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, external resources named by the file are not fetched while it
            // loads.
            xmlDoc.XmlResolver = null;
            // Items read here are put in front of the existing list, so loading twice without
            // clearing duplicates every shape.
            xmlDoc.Load(filename);
            // Reset on each load, so the order is worked out only among the elements of this file.
            readPositions = new List<int>();

            // Shapes are read kind by kind (ellipses, images, fill ellipses, text, rectangles,
            // polygons, lines); AddRead puts each in the order of its element in the file, so the
            // z-order saved by SaveDoc is restored when kinds were interleaved.
            ReadEllipse();
            ReadImage();
            ReadFillEllipse();
            ReadText();
            ReadRectangle();
            ReadPolygon();
            ReadLine();
            return true;
        }

        /// <summary>
        /// Inserts obj at the place that matches its element's position among the root's children.
        /// The position is the number of earlier siblings; the insert index is how many
        /// already-read elements came before it. Example: file order Line (0), Ellipse (1), Text
        /// (2). The ellipse goes in at 0; the text sees one earlier position and goes in at 1; the
        /// line, read last, sees none and goes in at 0, giving Line, Ellipse, Text.
        /// </summary>
        private void AddRead(DrawObject obj, System.Xml.XmlNode node)
        {
            int position = 0;
            for (System.Xml.XmlNode n = node.PreviousSibling; n != null; n = n.PreviousSibling) position++;
            Items.Insert(readPositions.FindAll(p => p < position).Count, obj);
            readPositions.Add(position);
        }

        private void ReadEllipse()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("Ellipse");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawEllipse obj = new DrawEllipse();
                string Annex = "";
                // The object goes into the list before its fields are filled in; the fields are
                // set on that same object, so the list entry gets them too.
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                // The stored integer is cast to the mode type without a range check.
                // Convert.ToInt16 accepts only -32768 to 32767 and throws OverflowException for
                // anything outside that range, and the same applies to every coordinate read
                // below.
                obj.DisMode = (DrawEllipse.TDismode)System.Convert.ToInt16(Annex);

                Annex = nodelists[i].ChildNodes[1].InnerText;
                // Split gives the four parts X, Y, Width and Height; fewer than four parts makes
                // the indexing throw.
                string[] Str = Annex.Split(new Char[] { ',' });
                obj.Rectangle = new Rectangle(new Point(System.Convert.ToInt16(Str[0]), System.Convert.ToInt16(Str[1])), new Size(System.Convert.ToInt16(Str[2]), System.Convert.ToInt16(Str[3])));
            }


        }

        private void ReadImage()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("Image");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawImage obj = new DrawImage();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                // The first child of an image element is its picture path, not a mode.
                obj.PicturePath = Annex;

                Annex = nodelists[i].ChildNodes[1].InnerText;
                string[] Str = Annex.Split(new Char[] { ',' });
                obj.Rectangle = new Rectangle(new Point(System.Convert.ToInt16(Str[0]), System.Convert.ToInt16(Str[1])), new Size(System.Convert.ToInt16(Str[2]), System.Convert.ToInt16(Str[3])));
            }


        }

        private void ReadLine()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("Line");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawLine obj = new DrawLine();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                obj.DisMode = (DrawLine.TDismode)System.Convert.ToInt16(Annex);

                Annex = nodelists[i].ChildNodes[1].InnerText;
                string[] Str = Annex.Split(new Char[] { ',' });
                // The parts are the start X and Y, then the end X and Y, in the order writeLine
                // writes them.
                obj.startPoint.X = System.Convert.ToInt16(Str[0]);
                obj.startPoint.Y = System.Convert.ToInt16(Str[1]);
                obj.endPoint.X = System.Convert.ToInt16(Str[2]);
                obj.endPoint.Y = System.Convert.ToInt16(Str[3]);
            }
        }

        private void ReadPolygon()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("Polygon");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawPolygon obj = new DrawPolygon();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;

                // The trailing comma writePolygon adds leaves an empty last part, which is why the
                // loop stops one early: "10.20,30.40," splits into "10.20", "30.40" and "", giving
                // two points.
                string[] Str = Annex.Split(new Char[] { ',' });
                for (int j = 0; j < Str.Length - 1; j++)
                {
                    // Each part is split on the dot into X and Y.
                    string[] Str1 = Str[j].Split(new Char[] { '.' });
                    obj.PointArray.Add(new Point(System.Convert.ToInt16(Str1[0]), System.Convert.ToInt16(Str1[1])));
                }
            }
        }

        private void ReadFillEllipse()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("FillEllipse");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawFillEllipse obj = new DrawFillEllipse();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                obj.DisMode = (DrawFillEllipse.TDismode)System.Convert.ToInt16(Annex);

                Annex = nodelists[i].ChildNodes[1].InnerText;
                string[] Str = Annex.Split(new Char[] { ',' });
                obj.Rectangle = new Rectangle(new Point(System.Convert.ToInt16(Str[0]), System.Convert.ToInt16(Str[1])), new Size(System.Convert.ToInt16(Str[2]), System.Convert.ToInt16(Str[3])));
            }
        }
        private void ReadRectangle()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("DrawRectangle");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawRectangle obj = new DrawRectangle();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                obj.DisMode = (DrawRectangle.TDismode)System.Convert.ToInt16(Annex);

                Annex = nodelists[i].ChildNodes[1].InnerText;
                string[] Str = Annex.Split(new Char[] { ',' });
                obj.Rectangle = new Rectangle(new Point(System.Convert.ToInt16(Str[0]), System.Convert.ToInt16(Str[1])), new Size(System.Convert.ToInt16(Str[2]), System.Convert.ToInt16(Str[3])));
                // Indexes 2 to 5 follow the child order writeRectangle uses: TOIMG, DHQH, CMD,
                // CMDMS.
                Annex = nodelists[i].ChildNodes[2].InnerText;
                obj.Toimage = Annex;
                Annex = nodelists[i].ChildNodes[3].InnerText;
                obj.DHXG = Annex;
                Annex = nodelists[i].ChildNodes[4].InnerText;
                obj.CodeCMD = Annex;
                Annex = nodelists[i].ChildNodes[5].InnerText;
                obj.CodeMS = Annex;
            }
        }
        private void ReadText()
        {
            System.Xml.XmlNodeList nodelists = null;
            nodelists = xmlDoc.GetElementsByTagName("DrawText");
            for (int i = 0; i < nodelists.Count; i++)
            {
                DrawText obj = new DrawText();
                string Annex = "";
                AddRead(obj, nodelists[i]);
                Annex = nodelists[i].ChildNodes[0].InnerText;
                obj.DisMode = (DrawText.TDismode)System.Convert.ToInt16(Annex);

                Annex = nodelists[i].ChildNodes[1].InnerText;
                // Example: "Arial,Bold, Italic,12.5" splits into four parts, and joining parts 1
                // and 2 gives "Bold, Italic" for Enum.Parse.
                string[] Str = Annex.Split(new Char[] { ',' });
                // Str[0] is the name and the last part the size; the parts between are the style,
                // following the order writeText uses.
                obj.Font = new Font(Str[0], System.Convert.ToSingle(Str[Str.Length - 1], CultureInfo.InvariantCulture), (FontStyle)Enum.Parse(typeof(FontStyle), string.Join(",", Str, 1, Str.Length - 2)));
                Annex = nodelists[i].ChildNodes[2].InnerText;
                // LIB_ID, LIB_Encode and FONTSIZE are read as 16-bit integers, so values outside
                // the Int16 range throw.
                obj.LIB_ID = System.Convert.ToInt16(Annex);
                Annex = nodelists[i].ChildNodes[3].InnerText;
                obj.LIB_EnCode = System.Convert.ToInt16(Annex);
                Annex = nodelists[i].ChildNodes[4].InnerText;
                obj.FontSize = System.Convert.ToInt16(Annex);
                Annex = nodelists[i].ChildNodes[5].InnerText;
                obj.Text = Annex;
                Annex = nodelists[i].ChildNodes[6].InnerText;
                string[] Str1 = Annex.Split(new Char[] { ',' });
                // Location is parsed in the invariant culture that writeText uses.
                obj.Location = new PointF(System.Convert.ToSingle(Str1[0], CultureInfo.InvariantCulture), System.Convert.ToSingle(Str1[1], CultureInfo.InvariantCulture));
                Annex = nodelists[i].ChildNodes[7].InnerText;
                Annex = nodelists[i].ChildNodes[8].InnerText;
                Annex = nodelists[i].ChildNodes[9].InnerText;
                // The font mode comes from the tenth child, index 9.
                obj.FontMode = (DrawText.TFontMode)System.Convert.ToInt16(Annex);
            }
        }
        #endregion readxml

        #endregion serialization
    }

    /// <summary>
    /// Copies of a page's items taken before its changes, the latest last.
    /// </summary>
    public class ItemsHistory
    {
        /// <summary>
        /// Snapshots in the order they were recorded, the newest last.
        /// </summary>
        private readonly List<GraphicsList> copies = new List<GraphicsList>();

        /// <summary>
        /// A copy of the items: each object cloned, in the same order.
        /// </summary>
        public static GraphicsList Copy(GraphicsList items)
        {
            GraphicsList copy = new GraphicsList();
            foreach (DrawObject o in items)
                copy.Insert(copy.Count, (DrawObject)o.Clone());
            return copy;
        }

        /// <summary>
        /// Call this before changing the list, so the copy holds the state the change can be undone
        /// to.
        /// </summary>
        public void Record(GraphicsList items)
        {
            Add(Copy(items));
        }

        public void Add(GraphicsList copy)
        {
            copies.Add(copy);
        }

        public int Count
        {
            get { return copies.Count; }
        }

        /// <summary>
        /// The items as they were before the last change but back: that copy, which the page goes
        /// back to, so it and the later ones leave the history. Null when there is none.
        /// </summary>
        public object Display(int back)
        {
            // back 0 picks the newest copy. Example: three copies and back 1 gives i = 1; copy 1
            // is returned and copies 1 and 2 are removed, leaving one.
            int i = copies.Count - 1 - back;
            // Asking further back than the history goes returns null and leaves the history
            // unchanged.
            if (i < 0)
                return null;
            GraphicsList items = copies[i];
            copies.RemoveRange(i, copies.Count - i);
            // Returned as object, so callers cast it back to GraphicsList.
            return items;
        }
    }
}
