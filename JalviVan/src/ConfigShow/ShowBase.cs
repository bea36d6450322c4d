using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace JalviVan.ConfigShow
{
    /// <summary>
    /// The base of the display-variable configs: the 32-byte record that GetData fills (0x5A and
    /// the type from Id, then the description pointer, both high byte first; the subclass writes
    /// the rest), and the names and addresses that the property panels show.
    /// </summary>
    [Serializable]
    public abstract class ShowBase : ISerializable
    {
        private string _varStrPoint;

        /// <summary>
        /// The record that GetData fills.
        /// </summary>
        public byte[] Data = new byte[32];

        public ShowBase()
        {
            Var_Name = "";
        }

        /// <summary>
        /// Reads the fields that GetObjectData writes; the first missing one ends the reading.
        /// </summary>
        public ShowBase(SerializationInfo info, StreamingContext context)
        {
            try
            {
                Desc_Point = info.GetUInt16("Desc_Point");
                Var_Name = info.GetString("Var_Name");
                Pic_Id = info.GetInt32("Pic_Id");
                Var_MS = info.GetString("Var_MS");
                ICOFileName = info.GetString("ICOFileName");
                VarDescAddress = info.GetString("VarDescAddress");
                DataConfig = info.GetString("DataConfig");
                DataLen = info.GetInt32("DataLen");
            }
            catch { }
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Desc_Point", Desc_Point);
            info.AddValue("Var_Name", Var_Name);
            info.AddValue("Pic_Id", Pic_Id);
            info.AddValue("Var_MS", Var_MS);
            info.AddValue("ICOFileName", ICOFileName);
            info.AddValue("VarDescAddress", VarDescAddress);
            info.AddValue("DataConfig", DataConfig);
            info.AddValue("DataLen", DataLen);
        }

        /// <summary>
        /// The description pointer (SP) of the record.
        /// </summary>
        public ushort Desc_Point { get; set; }
        public string Var_Name { get; set; }
        /// <summary>
        /// The page the control stands on.
        /// </summary>
        public int Pic_Id { get; set; }
        public string Var_MS { get; set; }
        /// <summary>
        /// The picture library (.icl) that the control's icons come from.
        /// </summary>
        public string ICOFileName { get; set; }
        public string VarDescAddress { get; set; }
        public string DataConfig { get; set; }
        public int DataLen { get; set; }
        public bool IsShowOnPopMenu { get; set; }

        /// <summary>
        /// The variable address as hex text.
        /// </summary>
        public virtual string VarStrPoint
        {
            get { return _varStrPoint; }
            set { _varStrPoint = value; }
        }

        /// <summary>
        /// 0x5A and the record type: the first two bytes of the record.
        /// </summary>
        public virtual ushort Id
        {
            get { return 0x5A00; }
        }

        /// <summary>
        /// The text that names the control in lists: its name, else its kind.
        /// </summary>
        public virtual string Desc
        {
            get { return string.IsNullOrEmpty(Var_Name) ? GetType().Name : Var_Name; }
        }

        /// <summary>
        /// The row of the variable list: page, address, description pointer, name, type.
        /// </summary>
        public virtual string[] GetPoint()
        {
            return new string[] { Pic_Id.ToString(), VarStrPoint, "0x" + Desc_Point.ToString("X4"), Var_Name ?? "", GetType().Name };
        }

        public virtual ShowBase Clone()
        {
            ShowBase copy = (ShowBase)MemberwiseClone();
            copy.Data = (byte[])Data.Clone();
            return copy;
        }

        /// <summary>
        /// A new config of the same type, with its defaults.
        /// </summary>
        public virtual ShowBase New()
        {
            return (ShowBase)Activator.CreateInstance(GetType());
        }

        /// <summary>
        /// A copy at another variable address.
        /// </summary>
        public virtual ShowBase Clone(string varAddress)
        {
            ShowBase show = Clone();
            show.VarStrPoint = varAddress;
            return show;
        }

        /// <summary>
        /// Starts a new record: Id and Desc_Point, high byte first, and zeros.
        /// </summary>
        public virtual void GetData()
        {
            Data = new byte[32];
            Data[0] = (byte)(Id >> 8);
            Data[1] = (byte)Id;
            Data[2] = (byte)(Desc_Point >> 8);
            Data[3] = (byte)Desc_Point;
        }

        /// <summary>
        /// Reads back what GetData writes: the description pointer.
        /// </summary>
        public virtual void CreatFromByte(byte[] bt)
        {
            Desc_Point = (ushort)((bt[2] << 8) + bt[3]);
        }

        /// <summary>
        /// The control was moved or sized on the page.
        /// </summary>
        public virtual void SetPosition(Rectangle rect)
        {
        }

        /// <summary>
        /// The initial value of the variable: type, length, config and address; null when the
        /// type has none.
        /// </summary>
        public virtual string[] GetInitData()
        {
            return null;
        }

        /// <summary>
        /// The record of a rotary-knob config; null for the other types.
        /// </summary>
        public virtual byte[] GetRotaryKnobData()
        {
            return null;
        }
    }
}
