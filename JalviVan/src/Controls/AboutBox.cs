using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// Shows the product, version and copyright of this library, with an OK button.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = typeof(AboutBox).Assembly;
            var product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            var copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
            string name = product != null ? product.Product : assembly.GetName().Name;
            Text = "About " + name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 120);
            var label = new Label { Text = name + "\r\nVersion " + assembly.GetName().Version + "\r\n" + (copyright != null ? copyright.Copyright : ""), Bounds = new Rectangle(12, 12, 276, 64) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(213, 84, 75, 26) };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }
    }

    /// <summary>
    /// The about box under the name that DocumentSpace's "à propos" item uses.
    /// </summary>
    public class FrmAbout : AboutBox
    {
    }
}
