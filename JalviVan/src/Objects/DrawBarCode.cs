/*
 * Extends the positioned text object with a barcode value and a barcode format. A new instance
 * starts with the text "0" and the EAN13 format. It offers the barcode editor instead of the text
 * object's null editor. Serialization writes the inherited text fields first and then Value and
 * BarCodeFormat, and the streaming constructor reads them back in the same way.
 */
using System;
using System.Runtime.Serialization;
using JalviVan.Objects;
using System.Runtime.InteropServices;
using JalviVan.Objects.Editors;
using JalviVan.BarCodes;
using System.Drawing.Design;

namespace JalviVan.Objects
{
    [Serializable()]
    [ComVisible(true)]
    public class DrawBarCode : DrawText, ISerializable
    {
        public DrawBarCode()
            : base()
        {
            Text = "0";
            _barCodeFormat = new EAN13();
        }

        string _value = string.Empty;
        private IBarCode _barCodeFormat;

        public override IDrawObjectEditor GetEditor()
        {
            return new FrmBarCodeEditor();
        }

        public IBarCode BarCodeFormat
        {
            get
            {
                return _barCodeFormat;
            }
            set
            {
                _barCodeFormat = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        #region ISerializable 成员

        /// <summary>
        /// DrawText.GetObjectData is public but not virtual, so this explicit interface
        /// implementation is what the formatter calls for a DrawBarCode. It has to call the base
        /// method first, or the inherited text, font and library fields would not be stored.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            info.AddValue("Value", this.Value);
            info.AddValue("BarCodeFormat", _barCodeFormat);
        }

        /// <summary>
        /// The base streaming constructor restores the text fields, clamping LIB_ID and LIB_EnCode,
        /// before Value and the format are read here.
        /// </summary>
        public DrawBarCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.Value = info.GetString("Value");
            _barCodeFormat = (IBarCode)info.GetValue("BarCodeFormat", typeof(IBarCode));

        }
        #endregion
    }
}
