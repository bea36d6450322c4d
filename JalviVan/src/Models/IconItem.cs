using System;
using System.Drawing;
using System.IO;

namespace JalviVan.Models
{
    /// <summary>
    /// Instances sort by the numeric Id taken from the file name, so a sorted list follows id order
    /// rather than name order.
    /// </summary>
    class IconItem : IComparable<IconItem>
    {
        public int Id;
        public FileInfo Fi;
        public Image Image;
        public IconItem(string name)
        {
            Fi = new FileInfo(name);
            Id = Utils.Utils.getId(Fi.Name);
            // The file is closed once the image is built; the image keeps the copy of its bytes
            // that it reads from.
            using (FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read))
            {
                MemoryStream copy = new MemoryStream();
                fs.CopyTo(copy);
                copy.Position = 0;
                this.Image = System.Drawing.Image.FromStream(copy);
            }
        }

        /// <summary>
        /// Orders ascending by Id, and equal ids compare as 0. A null argument throws, because
        /// other.Id is read without a check.
        /// </summary>
        public int CompareTo(IconItem other)
        {
            if (this.Id > other.Id)
            {
                return 1;
            }
            if (this.Id < other.Id)
            {
                return -1;
            }
            return 0;
        }
    }
}
