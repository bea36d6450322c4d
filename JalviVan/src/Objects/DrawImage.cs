/*
 * A rectangle drawing object that paints a picture file. The image is loaded on the first Draw and
 * cached. Only PicturePath is serialized; the image field is not, so a deserialized object reloads
 * its picture at its next draw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;

namespace JalviVan.Objects
{
    /// <summary>
    /// A picture file shown in a rectangle; without the file it shows the rectangle alone.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawImage : DrawRectangle
    {
        [NonSerialized]
        private Image image;

        public string PicturePath { get; set; }

        public DrawImage()
        {
        }

        public override void Draw(Graphics g)
        {
            // When the file does not exist, or PicturePath is null, this draws the plain rectangle
            // and tries again at every draw.
            if (image == null && File.Exists(PicturePath))
                image = Image.FromFile(PicturePath);
            if (image != null)
                g.DrawImage(image, GetNormalizedRectangle(Rectangle));
            else
                base.Draw(g);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PicturePath", PicturePath);
        }

        protected DrawImage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            PicturePath = info.GetString("PicturePath");
        }
    }
}
