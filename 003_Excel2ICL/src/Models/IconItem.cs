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
        // The stream is closed once the image is built from it.
        using (var fs = new FileStream(name, FileMode.Open, FileAccess.Read))
        {
            // 创建Image对象
            Image = Image.FromStream(fs);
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
