using System;

namespace JalviVan.Attributes
{
    /// <summary>
    /// Names a tool for a toolbar: its caption, its image resource and its place.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ToolAtribute : Attribute
    {
        public ToolAtribute(string name, string image)
        {
            Name = name;
            Image = image;
        }

        public string Name { get; }

        public string Image { get; }

        public int Order { get; set; }
    }
}
