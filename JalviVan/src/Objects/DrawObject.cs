using System;
using System.Drawing;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
    /// <summary>
    /// Base of every shape on a page. Handles are numbered from 1; HitTest gives a handle
    /// number, 0 for a point inside the shape, or -1 for a miss.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class DrawObject : ICloneable
    {
        private bool selected;
        private bool cut;
        private Color color = Color.Black;
        private Color bColor = Color.Black;
        private int penWidth = 1;

        [NonSerialized]
        private GraphicsList parent;

        public Point startPoint;
        public Point endPoint;

        /// <summary>
        /// The display-variable configuration of this object (a ConfigShow class).
        /// </summary>
        public object configObject;

        /// <summary>
        /// A copy with a copy of its display-variable config, so that the two change apart.
        /// </summary>
        public object Clone()
        {
            DrawObject copy = (DrawObject)MemberwiseClone();
            if (configObject is JalviVan.ConfigShow.ShowBase show)
                copy.configObject = show.Clone();
            return copy;
        }

        public bool Selected
        {
            get { return selected; }
        }

        public void SetSelectedState(bool value)
        {
            SetSelectedState(value, true);
        }

        /// <summary>
        /// An object selected while nothing else on its page is becomes the document's
        /// FristSelection. With notify false the list does not raise SelectedObjectChanged.
        /// </summary>
        public void SetSelectedState(bool value, bool notify)
        {
            if (value && !selected && parent != null && parent.parentDocument != null && parent.SelectionCount == 0)
                parent.parentDocument.FristSelection = this;
            selected = value;
            if (notify && parent != null)
                parent.OnSelectedObjectChanged(this);
        }

        public bool Cut
        {
            get { return cut; }
        }

        public void SetCutState(bool value)
        {
            cut = value;
        }

        public string GetClassName()
        {
            return GetType().FullName;
        }

        public GraphicsList Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public Color BColor
        {
            get { return bColor; }
            set { bColor = value; }
        }

        public int PenWidth
        {
            get { return penWidth; }
            set { penWidth = value; }
        }

        public Point StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }

        public Point EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }

        public virtual void Initialize()
        {
        }

        public abstract void Draw(Graphics g);

        public virtual int HandleCount
        {
            get { return 0; }
        }

        public virtual Point GetHandle(int handleNumber)
        {
            return new Point(0, 0);
        }

        public Rectangle GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary>
        /// Draws the handles of a selected object.
        /// </summary>
        public void DrawTracker(Graphics g)
        {
            for (int i = 1; i <= HandleCount; i++)
                g.FillRectangle(Brushes.Black, GetHandleRectangle(i));
        }

        public virtual int HitTest(Point point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }
            if (PointInObject(point))
                return 0;
            return -1;
        }

        protected virtual bool PointInObject(Point point)
        {
            return false;
        }

        public virtual void MoveHandleTo(Point point, int handleNumber)
        {
        }

        public virtual void Move(int deltaX, int deltaY)
        {
        }

        public virtual bool IntersectsWith(Rectangle rectangle)
        {
            return false;
        }

        /// <summary>
        /// The command frame that draws this object on the panel.
        /// </summary>
        public virtual byte[] BuildDrawStr()
        {
            return null;
        }

        public virtual IDrawObjectEditor GetEditor()
        {
            return null;
        }
    }
}
