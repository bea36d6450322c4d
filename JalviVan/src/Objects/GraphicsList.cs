using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using JalviVan.Core;

namespace JalviVan.Objects
{
    /// <summary>
    /// The ordered objects of a page. Index 0 is the front: Add puts a new object there, hit
    /// tests run from index 0 on, and Draw paints from the back to the front.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GraphicsList : IEnumerable<DrawObject>
    {
        private List<DrawObject> graphicsList = new List<DrawObject>();

        [NonSerialized]
        public Document parentDocument;

        [field: NonSerialized]
        public event EventHandler SelectedObjectChanged;

        /// <summary>
        /// The objects that the pages show, as the property window's display filter sets it; null
        /// shows them all.
        /// </summary>
        public static Predicate<DrawObject> Shown;

        public static bool IsShown(DrawObject o)
        {
            return Shown == null || Shown(o);
        }

        public int Count
        {
            get { return graphicsList.Count; }
        }

        public DrawObject this[int index]
        {
            get { return graphicsList[index]; }
        }

        public IEnumerator<DrawObject> GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        public void Add(DrawObject o)
        {
            Insert(0, o);
        }

        public void Insert(int index, DrawObject o)
        {
            PrepareObject(o);
            graphicsList.Insert(index, o);
        }

        public void Remove(DrawObject o)
        {
            graphicsList.Remove(o);
        }

        public void RemoveAt(int index)
        {
            graphicsList.RemoveAt(index);
        }

        public void Clear()
        {
            graphicsList.Clear();
        }

        /// <summary>
        /// Joins an object to this list; DocumentManager calls it for each object it loads.
        /// </summary>
        public void PrepareObject(DrawObject o)
        {
            o.Parent = this;
        }

        public void SelectAll()
        {
            foreach (DrawObject o in graphicsList)
                o.SetSelectedState(true, false);
            OnSelectedObjectChanged(this);
        }

        public void UnselectAll()
        {
            foreach (DrawObject o in graphicsList)
                o.SetSelectedState(false, false);
            OnSelectedObjectChanged(this);
        }

        public int SelectionCount
        {
            get
            {
                int n = 0;
                foreach (DrawObject o in graphicsList)
                    if (o.Selected) n++;
                return n;
            }
        }

        /// <summary>
        /// The index-th selected object, in list order.
        /// </summary>
        public DrawObject GetSelectedObject(int index)
        {
            foreach (DrawObject o in graphicsList)
            {
                if (o.Selected && index-- == 0)
                    return o;
            }
            return null;
        }

        public void Draw(Graphics g)
        {
            for (int i = graphicsList.Count - 1; i >= 0; i--)
            {
                if (!IsShown(graphicsList[i]))
                    continue;
                graphicsList[i].Draw(g);
                if (graphicsList[i].Selected)
                    graphicsList[i].DrawTracker(g);
            }
        }

        internal void OnSelectedObjectChanged(object sender)
        {
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, EventArgs.Empty);
        }
    }
}
