/*
 * Models one multi-language icon display control as a ShowBase entry, holding a variable address,
 * a screen position, a value range, an icon range and display settings. GetData packs these fields
 * into the Data byte array high byte first, and CreatFromByte reads the same offsets back and also
 * looks for an .icl file in the project folder by icon library number. The text properties
 * VarStrPoint and VarDis_Positon parse into Var_Point and Var_Position. Deserialization,
 * CreatFromByte and both Clone overloads rebuild those texts from the numbers, and GetObjectData
 * and the serialization constructor share the same keys.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Drawing;
using JalviVan.ConfigInput;
using System.Drawing.Drawing2D;
using JalviVan.Models;

namespace JalviVan.ConfigShow
{
    [Serializable]
    public class MultiLanguage : ShowBase
    {
        /// <summary>
        /// Backing text for VarStrPoint; it keeps whatever was assigned, even text that fails to
        /// parse as hex.
        /// </summary>
        string _VarStrPoint;
        /// <summary>
        /// This initializer bypasses the setter and so does not set Var_Position; the constructor
        /// assigns the property for that.
        /// </summary>
        string _VarDis_Positon = "0,0";

        private bool m_RunFlag = false;


        private int m_RunValue = 0;//0非运行状态

        /// <summary>
        /// Assigning VarDis_Positon through its setter is what gives Var_Position its (0,0) default
        /// here.
        /// </summary>
        public MultiLanguage()
            : base()
        {
            this.Icon_lib = 40;
            this.BackMode = 0;
            this.Filter_Set = 0;
            this.ICONLight = 0;
            this.BackLight = 0;
            this.VarDis_Positon = "0,0";
            this.IsShowOnPopMenu = false;
            this.Filter_Set = 0;
            this.guid = Guid.NewGuid();

            this.Var_Point = 0;
            this.Mode = 1;

            this.GroupId = 0;
            this.GroupSpace = 1;
            this.gear = 1;
        }

        public Boolean RunFlag
        {
            get
            {
                return m_RunFlag;
            }
            set
            {
                m_RunFlag = value;
            }
        }

        public int RunValue
        {
            get
            {
                return m_RunValue;
            }
            set
            {
                m_RunValue = value;
            }
        }

        public override ShowBase New()
        {


            return new MultiLanguage();
        }

        public override string Desc
        {
            get
            {
                // An empty name falls back to the fixed label, but a null name does not equal ""
                // and is returned as null, which is why GetPoint replaces null first.
                if (this.Var_Name == "")
                    return "Multiple Language";
                else
                    return this.Var_Name;
            }
        }

        /// <summary>
        /// Builds a list row with both addresses as four-digit hex, so a Var_Point of 26 shows as
        /// "0x001A".
        /// </summary>
        public override string[] GetPoint()
        {
            if (this.Var_Name == null)
                this.Var_Name = "";
            return new string[] { this.Pic_Id.ToString(), "0x" + this.Var_Point.ToString("X4"), "0x" + this.Desc_Point.ToString("X4"), this.Var_Name.ToString(), "Multiple Language" };


        }

        public override string[] GetInitData() 
        {
            // VarStrPoint is the raw text, so it can differ from Var_Point when it did not parse.
            return new string[] {"3","2",this.DataConfig,this.VarStrPoint};
        }

        /// <summary>
        /// Keys are read in order, and a missing or mistyped key stops the read in the empty catch.
        /// Every later property then keeps its initializer value (Icon_lib 40, Mode 1, gear 1),
        /// because the parameterless constructor body does not run.
        /// </summary>
        public MultiLanguage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            try
            {
                this.Var_Point = info.GetUInt16("Var_Point");
                this.Var_Position = (Cpoint)info.GetValue("Var_Position", typeof(Cpoint));
                this.V_Min = info.GetUInt16("V_Min");
                this.V_Max = info.GetUInt16("V_Max");
                this.Icon_Min = info.GetUInt16("Icon_Min");
                this.Icon_Max = info.GetUInt16("Icon_Max");
                this.Icon_lib = info.GetByte("Icon_lib");
                this.Mode = info.GetByte("Mode");
                // The two text forms are not stored; they are rebuilt from the numbers just
                // loaded, so they must come after Var_Position and Var_Point.
                this.VarDis_Positon = Var_Position.X.ToString() + "," + Var_Position.Y.ToString();
                this.VarStrPoint = this.Var_Point.ToString("X4");
                this.BackMode = info.GetByte("BackMode");
                this.ICONLight = info.GetByte("ICONLight");
                this.BackLight = info.GetByte("BackLight");
                this.Filter_Set = info.GetByte("Filter_Set");
                this.IsShowOnPopMenu = info.GetBoolean("IsShowOnPopMenu");
                this.text = info.GetString("text");
                this.guid = (Guid)info.GetValue("guid",typeof(Guid));
                this.GroupId = info.GetByte("GroupId");
                this.GroupSpace = info.GetUInt16("GroupSpace");
                this.gear = info.GetUInt16("gear");
                this.gearEnable = info.GetBoolean("gearEnable");

            }
            catch { }
        }

        /// <summary>
        /// RunFlag, RunValue and the two text properties are not written.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("Var_Point", this.Var_Point);
            info.AddValue("Var_Position", this.Var_Position);
            info.AddValue("V_Min", this.V_Min);
            info.AddValue("V_Max", this.V_Max);
            info.AddValue("Icon_Min", this.Icon_Min);
            info.AddValue("Icon_Max", this.Icon_Max);
            info.AddValue("Icon_lib", this.Icon_lib);
            info.AddValue("Mode", this.Mode);
            info.AddValue("BackMode", this.BackMode);
            info.AddValue("ICONLight", this.ICONLight);
            info.AddValue("BackLight", this.BackLight);
            info.AddValue("Filter_Set", this.Filter_Set);
            info.AddValue("IsShowOnPopMenu", this.IsShowOnPopMenu);

            info.AddValue("guid", this.guid);
            info.AddValue("text", this.text);

            info.AddValue("GroupId", this.GroupId);
            info.AddValue("GroupSpace", this.GroupSpace);
            info.AddValue("gear", this.gear);
            info.AddValue("gearEnable", this.gearEnable);

        }

        /// <summary>
        /// Only the rectangle's top-left corner is kept, cast to ushort; the VarDis_Positon text is
        /// not refreshed here.
        /// </summary>
        public override void SetPosition(Rectangle rect)
        {
            Cpoint p = new Cpoint();
            p.X = (ushort)rect.Left;
            p.Y = (ushort)rect.Top;
            Var_Position = p;

            base.SetPosition(rect);
        }

        public ushort Var_Point { get; set; }//变量地址前缀
        /// <summary>
        /// The text is parsed as plain hex, so "1A2" sets Var_Point to 0x01A2. Null, a "0x" prefix
        /// or a value above FFFF fails TryParse: the text is still stored, but Var_Point stays
        /// unchanged.
        /// </summary>
        public override string VarStrPoint
        {
            get
            {
                return _VarStrPoint;
            }
            set
            {
                _VarStrPoint = value;
                ushort dt = 0;
                if (ushort.TryParse(_VarStrPoint, System.Globalization.NumberStyles.HexNumber, null, out dt))
                {
                    Var_Point = dt;
                }
            }
        }

        public Cpoint Var_Position { get; set; }//显示位置
        /// <summary>
        /// Expects decimal "x,y", so "120,40" gives (120,40). The text is stored before parsing, a
        /// missing comma throws IndexOutOfRangeException, non-numeric parts throw FormatException,
        /// and negative numbers wrap in the ushort cast.
        /// </summary>
        public string VarDis_Positon
        {
            get
            {
                return _VarDis_Positon;
            }
            set
            {
                _VarDis_Positon = value;
                string[] p = _VarDis_Positon.Split(',');
                int x = int.Parse(p[0]);
                int y = int.Parse(p[1]);

                Cpoint pos = new Cpoint();
                pos.X = (ushort)x;
                pos.Y = (ushort)y;
                this.Var_Position = pos;
            }
        }

        public ushort V_Min { get; set; }//最小值
        public ushort V_Max { get; set; }//最大值
        public ushort Icon_Min { get; set; }//要显示的最小值
        public ushort Icon_Max { get; set; }//要显示的最大值
        public byte Icon_lib { get; set; } = 40;//Icon所属图元库    
        public byte Mode { get; set; } = 1;//显示模式选择

        /// <summary>
        /// 背景显示模式
        /// </summary>
        public byte BackMode { get; set; }

        public byte ICONLight { get; set; }//图标图仪亮度

        public byte BackLight { get; set; }//背景图片亮度

        public byte Filter_Set { get; set; }//反相色设置


        public string text { get; set; }
        public Guid guid { get; set; } = Guid.NewGuid();

        public bool gearEnable { get; set; }
        public ushort gear { get; set; } = 1;
        public byte GroupId { get; set; }
        public int GroupSpace { get; set; } = 1;

        public override ushort Id
        {
            get
            {
                // Only IsShowOnPopMenu chooses between the two identifiers.
                if (IsShowOnPopMenu) return 0x5F00;
                else return 0x5A00;
            }
        }

        /// <summary>
        /// Each 16-bit value is written high byte first after the base header, so a Var_Point of
        /// 0x1234 gives Data[6]=0x12 and Data[7]=0x34.
        /// </summary>
        public override void GetData()
        {
            base.GetData();
            this.Data[4] = 0x00;
            this.Data[5] = 0x0A;

            this.Data[6] = (byte)(this.Var_Point >> 0x08);
            this.Data[7] = (byte)(this.Var_Point);
            this.Data[8] = (byte)(this.Var_Position.X >> 0x08);
            this.Data[9] = (byte)(this.Var_Position.X);
            this.Data[10] = (byte)(this.Var_Position.Y >> 0x08);
            this.Data[11] = (byte)(this.Var_Position.Y);
            this.Data[12] = (byte)(this.V_Min >> 0x08);
            this.Data[13] = (byte)(this.V_Min);
            // V_Max is raised on the object itself, so V_Min 5 with V_Max 2 writes and keeps 5 and
            // 5.
            if (V_Max < V_Min) V_Max = V_Min;
            this.Data[14] = (byte)(this.V_Max >> 0x08);
            this.Data[15] = (byte)(this.V_Max);
            this.Data[16] = (byte)(this.Icon_Min >> 0x08);
            this.Data[17] = (byte)(this.Icon_Min);
            this.Data[18] = (byte)(this.Icon_Max >> 0x08);
            this.Data[19] = (byte)(this.Icon_Max);
            this.Data[20] = this.Icon_lib;
            this.Data[21] = this.Mode;
            this.Data[22] = this.BackMode;
            // A mode of 0 stays 0, while mode 1 is written as 2; CreatFromByte subtracts the one
            // back.
            if (this.BackMode > 0)
            {
                this.Data[22] += 0x01;
            }

            // The percentage is scaled in int arithmetic, so 100 gives 255 and 50 gives 127 after
            // truncation.
            this.Data[23] = (byte)(0xFF * this.ICONLight / 100);
            this.Data[24] = (byte)(0xFF * this.BackLight / 100);
            this.Data[25] = this.Filter_Set;
            this.Data[26] = (byte)(0x5A);
            this.Data[31] = 0x01;
            
        }

        public override void CreatFromByte(byte[] bt)
        {
            base.CreatFromByte(bt);
            // These are the same offsets GetData writes, recombined high byte first.
            this.Var_Point = (ushort)((bt[6] << 0x08) + bt[7]);
            ushort Var_Position_X = (ushort)((bt[8] << 0x08) + bt[9]);
            ushort Var_Position_Y = (ushort)((bt[10] << 0x08) + bt[11]);

            string[] FileNames;
            Cpoint p = new Cpoint();
            p.X = Var_Position_X;
            p.Y = Var_Position_Y;
            this.Var_Position = p;
            this.V_Min = (ushort)((bt[12] << 0x08) + bt[13]);
            this.V_Max = (ushort)((bt[14] << 0x08) + bt[15]);
            this.Icon_Min = (ushort)((bt[16] << 0x08) + bt[17]);
            this.Icon_Max = (ushort)((bt[18] << 0x08) + bt[19]);
            this.Icon_lib = bt[20];

            // Icon_lib 40 searches for "40*.icl", which also matches a name such as "401.icl", and
            // the first file returned is used. If no file matches, ICOFileName keeps its old
            // value, and a missing folder makes GetFiles throw.
            FileNames = Directory.GetFiles(Globel.PrjFilePath + Globel.ProjectPathName, Icon_lib.ToString() + "*.icl");
            
            if (FileNames.Length > 0)
            {
                ICOFileName = Path.GetFileName(FileNames[0]);
            }

            this.Mode = bt[21];
            this.VarDis_Positon = Var_Position.X.ToString() + "," + Var_Position.Y.ToString();
            this.VarStrPoint = this.Var_Point.ToString("X4");

            this.BackMode = bt[22];
            // This undoes GetData's increment: a stored 2 reads back as 1, and a stored 1 reads as
            // 0.
            if (this.BackMode > 0)
                this.BackMode -= 1;
            // Truncating division brings 255 back to 100 and 127 to 49.
            this.ICONLight = (byte)(100 * bt[23] / 0xFF);
            this.BackLight = (byte)(100 * bt[24] / 0xFF);
            this.Filter_Set = bt[25];
            
        }

        /// <summary>
        /// The guid is not copied, so the copy keeps the fresh Guid made by its constructor, and
        /// its text properties are rebuilt from the copied numbers.
        /// </summary>
        public override ShowBase Clone()
        {

            MultiLanguage mlClone = new MultiLanguage();

            mlClone.Desc_Point = this.Desc_Point;
            mlClone.Icon_lib = this.Icon_lib;
            mlClone.Icon_Max = this.Icon_Max;
            mlClone.Icon_Min = this.Icon_Min;
            mlClone.Mode = this.Mode;
            mlClone.Pic_Id = this.Pic_Id;
            mlClone.V_Max = this.V_Max;
            mlClone.V_Min = this.V_Min;
            mlClone.Var_Point = this.Var_Point;
            mlClone.Var_Position = this.Var_Position;
            mlClone.Var_MS = this.Var_MS;
            mlClone.ICOFileName = this.ICOFileName;
            mlClone.VarDis_Positon = this.Var_Position.X.ToString() + "," + Var_Position.Y.ToString();
            mlClone.VarStrPoint = this.Var_Point.ToString("X4");

            mlClone.Desc_Point = this.Desc_Point;
            mlClone.VarDescAddress = this.VarDescAddress;

            mlClone.DataConfig = this.DataConfig;
            mlClone.DataLen = this.DataLen;
            mlClone.BackMode = this.BackMode;
            mlClone.ICONLight = this.ICONLight;
            mlClone.BackLight = this.BackLight;
            mlClone.Filter_Set = this.Filter_Set;
            mlClone.text = this.text;
            mlClone.IsShowOnPopMenu = this.IsShowOnPopMenu;
            mlClone.GroupId = this.GroupId;
            mlClone.GroupSpace = this.GroupSpace;
            mlClone.gear = this.gear;
            mlClone.gearEnable = this.gearEnable;
            return mlClone;
        }

        /// <summary>
        /// If varAddress is not valid hex, the clone keeps this object's Var_Point while
        /// VarStrPoint holds the given text.
        /// </summary>
        public override ShowBase Clone(string varAddress)
        {
            MultiLanguage mlClone = new MultiLanguage();

            mlClone.Desc_Point = this.Desc_Point;
            mlClone.Icon_lib = this.Icon_lib;
            mlClone.Icon_Max = this.Icon_Max;
            mlClone.Icon_Min = this.Icon_Min;
            mlClone.Mode = this.Mode;
            mlClone.Pic_Id = this.Pic_Id;
            mlClone.V_Max = this.V_Max;
            mlClone.V_Min = this.V_Min;
            mlClone.Var_Point = this.Var_Point;
            mlClone.Var_Position = this.Var_Position;
            mlClone.Var_MS = this.Var_MS;
            mlClone.ICOFileName = this.ICOFileName;
            mlClone.VarDis_Positon = this.Var_Position.X.ToString() + "," + Var_Position.Y.ToString();
            mlClone.VarStrPoint = this.Var_Point.ToString("X4");

            mlClone.Desc_Point = this.Desc_Point;
            mlClone.VarDescAddress = this.VarDescAddress;
            // Applied after the copied address, so varAddress wins whenever it is valid hex.
            mlClone.VarStrPoint = varAddress;

            mlClone.DataConfig = this.DataConfig;
            mlClone.DataLen = this.DataLen;
            mlClone.BackMode = this.BackMode;
            mlClone.ICONLight = this.ICONLight;
            mlClone.BackLight = this.BackLight;

            mlClone.Filter_Set = this.Filter_Set;
            mlClone.text = this.text;
            mlClone.IsShowOnPopMenu = this.IsShowOnPopMenu;
            mlClone.GroupId = this.GroupId;
            mlClone.GroupSpace = this.GroupSpace;
            mlClone.gear = this.gear;
            mlClone.gearEnable = this.gearEnable;
            return mlClone;
        }
        /// <summary>
        /// With gearEnable set, gear 3 and id 100, values 0..2 map to icons 100..102. Otherwise
        /// value 0 maps only to icon id.
        /// </summary>
        public void setId(int id)
        {
            if (gearEnable)
            {
                this.V_Min = 0;
                this.V_Max = (ushort)(gear-1);
                this.Icon_Min = (ushort)id;
                this.Icon_Max = (ushort)(id + gear - 1);
            }
            else
            {
                this.V_Min = 0;
                this.V_Max = 0;
                this.Icon_Min = (ushort)id;
                this.Icon_Max = (ushort)id;
            }
        }


    }

}
