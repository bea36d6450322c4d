using System;
using System.Drawing;
using System.IO;

namespace Excel2ICL.Models;

internal class IconItem : IComparable<IconItem>
{
    public int Id;
    public FileInfo Fi;
    public Image Image;

    public IconItem(string name)
    {
        Fi = new FileInfo(name);
        Id = Utils.Utils.getId(Fi.Name);
        // The file is closed once the image is built; the image keeps the copy of its bytes that
        // it reads from.
        using (var fs = new FileStream(name, FileMode.Open, FileAccess.Read))
        {
            var copy = new MemoryStream();
            fs.CopyTo(copy);
            copy.Position = 0;
            // 创建Image对象
            Image = Image.FromStream(copy);
        }
    }

    /// <summary>
    /// Orders icons by their leading number, and equal ids compare as 0.
    /// </summary>
    public int CompareTo(IconItem other)
    {
        if (this.Id > other.Id) return 1;
        return this.Id < other.Id ? -1 : 0;
    }
}
