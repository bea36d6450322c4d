/*
 * Holds the settings of a rotary knob display item, saves and loads them through custom
 * serialization, and encodes them into a fixed-layout byte block. Several settings are kept twice:
 * the property exposes a hex string, and its setter parses that string into a private int.
 * GetRotaryKnobData reads the int copies, so inside this class those values must be changed
 * through their properties. Loading and Clone both assign through the same setters, which rebuilds
 * the parsed ints and Color. The encoded block is a header padded to 8 bytes, then a press or knob
 * section, then padding to 32 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using JalviVan.Utils;

namespace JalviVan.ConfigShow
{
    /// <summary>
    /// Together with the GetObjectData override and the (SerializationInfo, StreamingContext)
    /// constructor, this makes the knob's saved form exactly the keys listed in those two members.
    /// </summary>
    [Serializable]
    public class RotaryKnob : ShowBase
    {
        /// <summary>
        /// Selection set through ControlType, 0, 1 or 2, which picks the fields that follow the
        /// type byte in the encoded header.
        /// </summary>
        int _controlType;
        /// <summary>
        /// Integer parsed from TextColor as hex. It is written as the header color when ControlType
        /// is 2 and is cast to ushort for Color. It is public, so writing it directly updates
        /// neither TextColor nor Color.
        /// </summary>
        public int color;

        /// <summary>
        /// Parsed value of EffectVP; it stays 0 until EffectVP is set, or when the text is not
        /// valid hex.
        /// </summary>
        private int effectVP = 0;
        private string _effectVP = "";
        /// <summary>
        /// Parsed value of SP, written first in the header when IsVariableIcon is false.
        /// </summary>
        private int sp = 0;
        private string _sp = "";
        /// <summary>
        /// Encoded type code derived from _controlType: 0 stays 0, 1 becomes 3 and 2 becomes 16. It
        /// is OR-ed with 0x80 into the header's type byte.
        /// </summary>
        private int controlType = 0;
        /// <summary>
        /// Hex RGB565 text behind TextColor; assigning this field directly leaves color and Color
        /// unchanged.
        /// </summary>
        public string _textcolor = "0000";
        /// <summary>
        /// Parsed value of ControlVP, written as the first field of the press section when Function
        /// is not 0.
        /// </summary>
        private int controlVP = 0;
        private string _controlVP = "";
        /// <summary>
        /// Backing fields for the page ids written by the page layout of the knob section.
        /// </summary>
        private int _positivePageId=0;
        private int _reversalPageId=0;
        /// <summary>
        /// Parsed value of ControlVP2, written first in the knob section when Function2 is 1.
        /// </summary>
        private int controlVP2 = 0;

        /// <summary>
        /// Has no initializer, so ControlVP2 returns null until it is assigned; controlVP2 stays 0
        /// meanwhile.
        /// </summary>
        private string _controlVP2;
        /// <summary>
        /// A new item starts in variable-icon mode, so its header holds only effectVP. It also
        /// starts in press mode, so GetRotaryKnobData writes the press section rather than the knob
        /// section.
        /// </summary>
        public RotaryKnob()
            : base()
        {
            Var_Name = "rotary knob";
            IsVariableIcon = true;
            IsPress=true;
        }

        /// <summary>
        /// Writes the base data first, then each knob setting under its own key. Only the string
        /// and property values are stored; the parsed ints and Color are rebuilt from them on load.
        /// Each key must match the one read by the deserialization constructor or that value no
        /// longer loads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("IsEffect", IsEffect);
            info.AddValue("EffectVP", EffectVP);
            info.AddValue("IsVariableIcon",IsVariableIcon);
            info.AddValue("IsSP", IsSP);
            info.AddValue("ControlType", ControlType);
            info.AddValue("MaxIcon", MaxIcon);
            info.AddValue("MinIcon", MinIcon);
            info.AddValue("TextColor",TextColor);
            info.AddValue("SP",SP);
            info.AddValue("IsControlVP",IsControlVP);
            info.AddValue("ControlVP",ControlVP);
            info.AddValue("IsPress",IsPress);
            info.AddValue("IsAutoUpdate",IsAutoUpdate);
            info.AddValue("IsLengthPress",IsLengthPress);
            info.AddValue("IsOverBack",IsOverBack);
            info.AddValue("Funciton",Function);
            info.AddValue("PageId",PageId);
            info.AddValue("DataType",DataType);
            info.AddValue("StepLength",StepLength);
            info.AddValue("PressCount",PressCount);
            info.AddValue("VP_max",VP_max);
            info.AddValue("VP_min",VP_min);
            info.AddValue("IsRotaryKnob",IsRotaryKnob);
            info.AddValue("IsAutoUpdate2",IsAutoUpdate2);
            info.AddValue("RespondMode",RespondMode);
            info.AddValue("IsOverBack2",IsOverBack2);
            info.AddValue("Function2",Function2);
            info.AddValue("DataType2",DataType2);
            info.AddValue("PositivePageId",PositivePageId);
            info.AddValue("PositiveStepLength",PositiveStepLength);
            info.AddValue("ReversalPageId",ReversalPageId);
            info.AddValue("ReversalStepLength",ReversalStepLength);
            info.AddValue("VP_max2", VP_max2);
            info.AddValue("VP_min2",VP_min2);
            info.AddValue("IsPageChange",IsPageChange);
            info.AddValue("PageStartId",PageStartId);
            info.AddValue("ControlVP2",ControlVP2);
            info.AddValue("StartId", StartId);
        }

        /// <summary>
        /// Reads the keys in the order they were written and assigns through the setters, so
        /// ControlType refills controlType, TextColor refills color and Color, and each hex string
        /// refills its int. This constructor does not run the parameterless one, so its
        /// IsVariableIcon and IsPress defaults do not apply here.
        /// </summary>
        public RotaryKnob(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The first read that throws, for example on a missing key, jumps to the empty catch.
            // Every property after it keeps its field default, and no error reaches the caller.
            try
            {
                IsEffect = info.GetBoolean("IsEffect");
                EffectVP = info.GetString("EffectVP");
                IsVariableIcon = info.GetBoolean("IsVariableIcon");
                IsSP = info.GetBoolean("IsSP");
                ControlType = info.GetInt32("ControlType");               
                MaxIcon = info.GetInt32("MaxIcon");
                MinIcon = info.GetInt32("MinIcon");
                TextColor = info.GetString("TextColor");            
                SP = info.GetString("SP");
                IsControlVP = info.GetBoolean("IsControlVP");
                ControlVP = info.GetString("ControlVP");
                IsPress = info.GetBoolean("IsPress");
                IsAutoUpdate = info.GetBoolean("IsAutoUpdate");
                IsLengthPress = info.GetBoolean("IsLengthPress");
                IsOverBack = info.GetBoolean("IsOverBack");
                // Uses the key spelled "Funciton", the same one GetObjectData writes, so the two
                // must change together.
                Function = info.GetInt32("Funciton");
                PageId = info.GetInt32("PageId");
                DataType = info.GetInt32("DataType");
                StepLength = info.GetInt32("StepLength");
                PressCount = info.GetInt32("PressCount");
                VP_max = info.GetInt32("VP_max");
                VP_min = info.GetInt32("VP_min");

                IsRotaryKnob = info.GetBoolean("IsRotaryKnob");
                IsAutoUpdate2 = info.GetBoolean("IsAutoUpdate2");
                RespondMode=info.GetInt32("RespondMode");
                IsOverBack2=info.GetBoolean("IsOverBack2");
                Function2=info.GetInt32("Function2");
                DataType2=info.GetInt32("DataType2");
                PositivePageId=info.GetInt32("PositivePageId");
                PositiveStepLength=info.GetInt32("PositiveStepLength");
                ReversalPageId=info.GetInt32("ReversalPageId");
                ReversalStepLength=info.GetInt32("ReversalStepLength");
                VP_max2=info.GetInt32("VP_max2");
                VP_min2=info.GetInt32("VP_min2");
                IsPageChange=info.GetBoolean("IsPageChange");
                PageStartId= info.GetInt32("PageStartId");
                // ControlVP2 and StartId are read last, so an item saved without them still loads
                // everything else.
                ControlVP2 = info.GetString("ControlVP2");
                StartId = info.GetInt32("StartId");
               
            }
            catch
            { }
        }

        private bool _isEffect;
        public bool IsEffect
        {
            get
            {
                return _isEffect;
            }
            set
            {
                _isEffect = value;

            }
        }

        /// <summary>
        /// Setting the text also parses it as hex into effectVP, e.g. "1A2F" gives 0x1A2F (6703).
        /// Null or non-hex text leaves effectVP at 0, because TryParse zeroes its output when it
        /// fails.
        /// </summary>
        public string EffectVP
        {
            get
            {
                return _effectVP;
            }
            set
            {
                _effectVP = value;
                int.TryParse(_effectVP, System.Globalization.NumberStyles.HexNumber,null, out effectVP);
            }
        }

        /// <summary>
        /// Same pattern as EffectVP: the text is kept for display and storage, and sp receives the
        /// parsed hex value that the header uses.
        /// </summary>
        public string SP
        {
            get
            {
                return _sp;
            }
            set
            {
                _sp = value;
                int.TryParse(_sp, System.Globalization.NumberStyles.HexNumber, null, out sp);
            }
        }

        /// <summary>
        /// Picks the header layout in GetRotaryKnobData: true writes only effectVP, and false
        /// writes sp, the type byte and the type-specific fields.
        /// </summary>
        private bool _isVariableIcon;
        public bool IsVariableIcon
        {
            get
            {
                return _isVariableIcon;
            }
            set
            {
                _isVariableIcon = value;
            }
        }

        private bool _isSP;
        public bool IsSP
        {
            get
            {
                return _isSP;
            }
            set
            {
                _isSP = value;
            }
        }

        /// <summary>
        /// Stores the selection and maps it to the encoded code. A value other than 0, 1 or 2 is
        /// stored but leaves controlType at its previous value. GetRotaryKnobData then writes the
        /// type byte with no type-specific field after it.
        /// </summary>
        public int ControlType
        {
            get
            {
                return _controlType;
            }
            set
            {
                _controlType = value;
                if (_controlType == 0) //区域
                {
                    controlType = 0;
                }
                else if (_controlType == 1)//单图标
                {
                    controlType = 3;
                }
                else if (_controlType == 2)//方形区域
                {
                    controlType = 16;
                }

            }
        }

        /// <summary>
        /// Upper end of the icon range, written after MinIcon when ControlType is 0.
        /// </summary>
        private int _maxIcon;
        public int MaxIcon
        {
            get
            {
                return _maxIcon;
            }
            set
            {
                _maxIcon = value;
            }
        }

        /// <summary>
        /// Written before MaxIcon in the header when ControlType is 0.
        /// </summary>
        private int _minIcon;
        public int MinIcon
        {
            get
            {
                return _minIcon;
            }
            set
            {
                _minIcon = value;
            }
        }

        /// <summary>
        /// Encoded only when ControlType is 1, as the single field after the type byte.
        /// </summary>
        private int _startId;
        public int StartId
        {
            get
            {
                return _startId;
            }
            set
            {
                _startId = value;
            }

        }

        /// <summary>
        /// The setter parses the text as hex into color and converts it to Color as RGB565. For
        /// example, "F800" gives color 0xF800 and Color (255, 0, 0). Invalid text sets color to 0,
        /// which converts to black.
        /// </summary>
        public string TextColor
        {
            get
            {
                return _textcolor;
            }
            set
            {
                _textcolor = value;
                int.TryParse(_textcolor, System.Globalization.NumberStyles.HexNumber, null, out color);
                Color = ColorUtil.FromRgb565((ushort)color);
            }

        }

        /// <summary>
        /// Display color derived from TextColor. It is not serialized, so after loading it is
        /// rebuilt only if the TextColor key is read. Clone copies it directly after TextColor, so
        /// the copy takes the source's Color.
        /// </summary>
        private System.Drawing.Color _color;
        public System.Drawing.Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }


        private bool _isControlVP;
        public bool IsControlVP
        {
            get
            {
                return _isControlVP;
            }
            set
            {
                _isControlVP = value;
            }
        }

        /// <summary>
        /// Hex text whose parsed value, controlVP, is the first field of the press section when
        /// Function is not 0.
        /// </summary>
        public string ControlVP
        {
            get
            {
                return _controlVP;
            }
            set
            {
                _controlVP = value;
                int.TryParse(_controlVP, System.Globalization.NumberStyles.HexNumber, null, out controlVP);
            }
        }

        /// <summary>
        /// Chooses the second section of the block: true writes the press layout driven by
        /// Function, and false writes the knob layout driven by Function2.
        /// </summary>
        private bool _isPress;
        public bool IsPress
        {
            get
            {
                return _isPress;
            }
            set
            {
                _isPress = value;
            }
        }

        /// <summary>
        /// Sets bit 0x40 of the press attribute byte.
        /// </summary>
        private bool _isAutoUpdate;
        public bool IsAutoUpdate
        {
            get
            {
                return _isAutoUpdate;
            }
            set
            {
                _isAutoUpdate = value;
            }
        }

        /// <summary>
        /// Sets bit 0x20 of the press attribute byte.
        /// </summary>
        private bool _isLengthPress;
        public bool IsLengthPress
        {
            get
            {
                return _isLengthPress;
            }
            set
            {
                _isLengthPress = value;
            }
        }

        /// <summary>
        /// Sets bit 0x10 of the press attribute byte.
        /// </summary>
        private bool _isOverBack;
        public bool IsOverBack
        {
            get
            {
                return _isOverBack;
            }
            set
            {
                _isOverBack = value;
            }
        }

        /// <summary>
        /// Written only when IsPress is true and Function is 0, after four zero bytes.
        /// </summary>
        private int _pageId;
        public int PageId
        {
            get
            {
                return _pageId;
            }
            set
            {
                _pageId = value;
            }
        }

        /// <summary>
        /// 0 selects the page layout of the press section. Any other value selects the value layout
        /// and is added into the low bits of the attribute byte.
        /// </summary>
        private int _function;
        public int Function
        {
            get
            {
                return _function;
            }
            set
            {
                _function = value;
            }
        }

        /// <summary>
        /// Written as one byte after the press attribute byte; the cast keeps only its low 8 bits.
        /// </summary>
        private int _dataType;
        public int DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
            }
        }

        /// <summary>
        /// In the press value layout, this value, PressCount, VP_max and VP_min follow DataType in
        /// that order, each requested at width 4.
        /// </summary>
        private int _stepLength;
        public int StepLength
        {
            get
            {
                return _stepLength;
            }
            set
            {
                _stepLength = value;
            }
        }

        private int _pressCount;
        public int PressCount
        {
            get
            {
                return _pressCount;
            }
            set
            {
                _pressCount = value;
            }
        }

        private int _vpMax;
        public int VP_max
        {
            get
            {
                return _vpMax;
            }
            set
            {
                _vpMax = value;
            }
        }

        private int _vpMin;
        public int VP_min
        {
            get
            {
                return _vpMin;
            }
            set
            {
                _vpMin = value;
            }
        }

        private bool _isRotaryKnob;
        public bool IsRotaryKnob
        {
            get
            {
                return _isRotaryKnob;
            }
            set
            {
                _isRotaryKnob = value;
            }
        }

        /// <summary>
        /// Sets bit 0x40 of the knob attribute byte when Function2 is 1.
        /// </summary>
        private bool _isAutoUpdate2;
        public bool IsAutoUpdate2
        {
            get
            {
                return _isAutoUpdate2;
            }
            set
            {
                _isAutoUpdate2 = value;
            }
        }


        /// <summary>
        /// In the knob page layout (Function2 0), this picks which page ids are written: 0 writes
        /// PositivePageId, 1 ReversalPageId, 2 both, and any other value writes nothing. In the
        /// value layout it is shifted left 4 and added to the attribute byte, e.g. 2 adds 0x20.
        /// </summary>
        private int _respondMode;
        public int RespondMode
        {
            get
            {
                return _respondMode;
            }
            set
            {
                _respondMode = value;
            }
        }

        /// <summary>
        /// Sets bit 0x08 of the knob attribute byte.
        /// </summary>
        private bool _isOverBack2;
        public bool IsOverBack2
        {
            get
            {
                return _isOverBack2;
            }
            set
            {
                _isOverBack2 = value;
            }
        }


        /// <summary>
        /// Used by both sections. In the press value layout it appends one byte with value 1; in
        /// the knob value layout it sets bit 0x04 and appends PageStartId.
        /// </summary>
        private bool _isPageChange;
        public bool IsPageChange
        {
            get
            {
                return _isPageChange;
            }
            set
            {
                _isPageChange = value;
            }
        }

        /// <summary>
        /// 0 selects the knob page layout and 1 the value layout. Any other value writes no knob
        /// fields, so only padding follows the header.
        /// </summary>
        private int _function2;
        public int Function2
        {
            get
            {
                return _function2;
            }
            set
            {
                _function2 = value;
            }
        }

        /// <summary>
        /// Written as one byte right after the knob attribute byte in the value layout.
        /// </summary>
        private int _dataType2;
        public int DataType2
        {
            get
            {
                return _dataType2;
            }
            set
            {
                _dataType2 = value;
            }
        }

        /// <summary>
        /// Written by the knob page layout when RespondMode is 0 or 2.
        /// </summary>
        public int PositivePageId
        {
            get
            {
                return _positivePageId;
            }
            set
            {
                _positivePageId = value;
            }
        }

        /// <summary>
        /// In the knob value layout, this value, ReversalStepLength, VP_max2 and VP_min2 follow
        /// DataType2 in that order, each requested at width 4.
        /// </summary>
        private int _positiveStepLength;
        public int PositiveStepLength
        {
            get
            {
                return _positiveStepLength;
            }
            set
            {
                _positiveStepLength = value;
            }
        }

        /// <summary>
        /// Written by the knob page layout when RespondMode is 1 or 2.
        /// </summary>
        public int ReversalPageId
        {
            get
            {
                return _reversalPageId;
            }
            set
            {
                _reversalPageId = value;
            }
        }

        private int _reversalStepLength;
        public int ReversalStepLength
        {
            get
            {
                return _reversalStepLength;
            }
            set
            {
                _reversalStepLength = value;
            }
        }

        private int _vpMax2;
        public int VP_max2
        {
            get
            {
                return _vpMax2;
            }
            set
            {
                _vpMax2 = value;
            }
        }

        private int _vpMin2;
        public int VP_min2
        {
            get
            {
                return _vpMin2;
            }
            set
            {
                _vpMin2 = value;
            }
        }

        /// <summary>
        /// Appended as a 2-byte field only when IsPageChange is set in the knob value layout.
        /// </summary>
        private int _pageStartId;
        public int PageStartId
        {
            get
            {
                return _pageStartId;
            }
            set
            {
                _pageStartId = value;
            }
        }

        /// <summary>
        /// Hex text whose parsed value, controlVP2, starts the knob value layout; null text parses
        /// to 0.
        /// </summary>
        public string ControlVP2
        {
            get
            {
                return _controlVP2;
            }
            set
            {
                _controlVP2 = value;
                int.TryParse(_controlVP2, System.Globalization.NumberStyles.HexNumber, null, out controlVP2);
            }
        }
        
        /// <summary>
        /// Returns the name and replaces an empty one with the default label. A null name is
        /// returned unchanged, whereas GetPoint first turns null into an empty string.
        /// </summary>
        public override string Desc
        {
            get
            {
                if (Var_Name == "")
                {
                    Var_Name = "rotary knob";
                }

                return Var_Name;
            }
        }

        /// <summary>
        /// Builds a five-entry row: picture id, then effectVP and Desc_Point each as "0x" plus at
        /// least four upper-case hex digits (e.g. 0x1A2F), then the name and the fixed type label.
        /// A null name becomes an empty string first, so calling ToString on it cannot throw.
        /// </summary>
        public override string[] GetPoint()
        {
            if (Var_Name == null) Var_Name = "";

            string[] str = new string[5];
            str[0] = Pic_Id.ToString();
            str[1] = "0x" + effectVP.ToString("X4");
            str[2] = "0x" + Desc_Point.ToString("X4");
            str[4] = "rotary knob";
            str[3] = Var_Name.ToString();
            return str;
        }
    


        /// <summary>
        /// Creates a new instance through the parameterless constructor, then copies the base
        /// members and each knob setting. The hex properties go through their setters, so the
        /// clone's parsed ints match the source's.
        /// </summary>
        public override ShowBase Clone()
        {
            RotaryKnob show = new RotaryKnob();
            show.Desc_Point = this.Desc_Point;
            show.Var_MS = this.Var_MS;
            show.ICOFileName = this.ICOFileName;
            show.Desc_Point = this.Desc_Point;
            show.VarDescAddress = this.VarDescAddress;
            show.DataConfig = this.DataConfig;
            show.DataLen = this.DataLen;
            show.IsEffect = this.IsEffect;
            show.EffectVP = this.EffectVP;
            show.SP = this.SP;
            show.IsVariableIcon = this.IsVariableIcon;
            show.IsSP = this.IsSP;          
            show.ControlType = this.ControlType;
            show.MaxIcon = this.MaxIcon;
            show.MinIcon = this.MinIcon;
            show.StartId = this.StartId;
            show.TextColor = this.TextColor;
            show.Color = this.Color;
            show.IsControlVP = this.IsControlVP;
            show.ControlVP = this.ControlVP;
            show.IsPress = this.IsPress;
            show.IsAutoUpdate = this.IsAutoUpdate;
            show.IsLengthPress = this.IsLengthPress;
            show.IsOverBack = this.IsOverBack;
            show.PageId = this.PageId;
            show.Function = this.Function;
            show.DataType = this.DataType;
            show.StepLength = this.StepLength;
            show.PressCount = this.PressCount;
            show.VP_max = this.VP_max;
            show.VP_min = this.VP_min;
            show.IsRotaryKnob = this.IsRotaryKnob;
            show.IsAutoUpdate2 = this.IsAutoUpdate2;
            show.RespondMode = this.RespondMode;
            show.IsOverBack2 = this.IsOverBack2;
            show.IsPageChange = this.IsPageChange;
            show.Function2 = this.Function2;
            show.DataType2 = this.DataType2;
            show.PositivePageId = this.PositivePageId;
            show.PositiveStepLength = this.PositiveStepLength;
            show.ReversalPageId = this.ReversalPageId;
            show.ReversalStepLength = this.ReversalStepLength;
            show.VP_max2 = this.VP_max2;
            show.VP_min2=this.VP_min2;
            show.PageStartId=this.PageStartId;
            show.ControlVP2 = this.ControlVP2;
            return show;
        }

        /// <summary>
        /// Encodes the item as one block: a header padded with zeros to 8 bytes, then the press or
        /// knob section, with zeros appended until the block reaches 32 bytes. Padding only adds
        /// bytes, so a longer block is returned unchanged.
        /// </summary>
        public override byte[] GetRotaryKnobData()
        {
            List<byte> list = new List<byte>();

            if (IsVariableIcon == true)
            {
                // The variable-icon header is only effectVP with no type byte; the remainder of
                // the first 8 bytes is zero padding.
                list.AddRange(Utils.Utils.parseByte(effectVP,2));
            }
            else
            {
                list.AddRange(Utils.Utils.parseByte(sp, 2));

                
                // The type byte is the mapped controlType with its top bit set, e.g. ControlType 2
                // gives 16 | 0x80 = 0x90.
                list.Add((byte)(controlType | 0x80));

                // These branches test the selection ControlType, while the byte above holds the
                // mapped code.
                if (ControlType == 0)//区域
                {
                    list.AddRange(Utils.Utils.parseByte(MinIcon, 2));
                    list.AddRange(Utils.Utils.parseByte(MaxIcon, 2));
                }
                else if (ControlType == 1)//单图标
                {
                    list.AddRange(Utils.Utils.parseByte(StartId, 2));
                }
                else if (ControlType == 2)//方形区域
                {
                    // Writes the parsed int color rather than Color, so the RGB565 value comes
                    // straight from TextColor.
                    list.AddRange(Utils.Utils.parseByte(color, 2));
                }
            }

            // Pads the header to 8 bytes, so the second section starts at offset 8 whenever the
            // header is no longer than that.
            int nowLengthByte = list.Count;
            for (int i = nowLengthByte; i < 0x08; i++)
            {
                list.Add(0);
            }

            if (IsPress == true)
            {
                if (Function == 0)
                {
                    // Page layout of the press section: four zero bytes, then the target page id.
                    list.AddRange(Utils.Utils.parseByte(0, 4));
                    list.AddRange(Utils.Utils.parseByte(PageId, 2));
                }
                else
                {
                    list.AddRange(Utils.Utils.parseByte(controlVP, 2));
                    // Starts from 0 and sets flags 0x40, 0x20 and 0x10 from the three options,
                    // then adds Function rather than OR-ing it. For example, auto update and over
                    // back with Function 2 give 0x40 | 0x10 + 2 = 0x52. Function stays in the low
                    // bits only while it is below 0x10.
                    int pressAttr = 0;
                    if (IsAutoUpdate == true)
                    {
                        pressAttr |= 0x40;
                    }
                    if (IsLengthPress == true)
                    {
                        pressAttr |= 0x20;
                    }
                    if (IsOverBack == true)
                    {
                        pressAttr |= 0x10;
                    }
                    pressAttr += Function;
                    list.Add((byte)pressAttr);
                    list.Add((byte)DataType);
                    list.AddRange(Utils.Utils.parseByte(StepLength, 4));
                    list.AddRange(Utils.Utils.parseByte(PressCount, 4));
                    list.AddRange(Utils.Utils.parseByte(VP_max, 4));
                    list.AddRange(Utils.Utils.parseByte(VP_min, 4));
                    // Appends one byte with value 1, so the section grows by one byte.
                    if (IsPageChange == true)
                    {
                        list.Add(1);
                    }
                }
            }
            else
            {
                if (Function2 == 0)
                {
                    // Page layout of the knob section: each variant writes two zero bytes, then
                    // the attribute byte 0x80 (plus 0x10 for RespondMode 1 or 0x20 for 2), then a
                    // zero byte before the page fields.
                    byte knobAttr = 0x80;
                    if (RespondMode == 0)
                    {
                        list.AddRange(Utils.Utils.parseByte(0, 2));
                        list.Add(knobAttr);
                        list.Add(0);
                        list.AddRange(Utils.Utils.parseByte(PositivePageId, 2));
                    }
                    else if (RespondMode == 1)
                    {
                        list.AddRange(Utils.Utils.parseByte(0, 2));
                        knobAttr |= 0x10;
                        list.Add(knobAttr);
                        list.Add(0);
                        // The requested widths here equal PositivePageId plus its gap in mode 2,
                        // so ReversalPageId lands in the same place in modes 1 and 2.
                        list.AddRange(Utils.Utils.parseByte(0, 4));
                        list.AddRange(Utils.Utils.parseByte(ReversalPageId, 2));
                    }
                    else if (RespondMode == 2)
                    {
                        list.AddRange(Utils.Utils.parseByte(0, 2));
                        knobAttr |= 0x20;
                        list.Add(knobAttr);
                        list.Add(0);
                        list.AddRange(Utils.Utils.parseByte(PositivePageId, 2));
                        list.AddRange(Utils.Utils.parseByte(0, 2));
                        list.AddRange(Utils.Utils.parseByte(ReversalPageId, 2));
                        list.AddRange(Utils.Utils.parseByte(0, 2));
                    }
                }
                else if (Function2 == 1)
                {
                    list.AddRange(Utils.Utils.parseByte(controlVP2, 2));
                    // Value layout attribute: base 0x80, 0x40 for IsAutoUpdate2, RespondMode
                    // shifted left 4, flags 0x08 and 0x04, plus Function2 (1 here). Example:
                    // RespondMode 2 with auto update and page change gives 0x80 | 0x40 = 0xC0, +
                    // 0x20 = 0xE0, | 0x04 = 0xE4, + 1 = 0xE5.
                    int knobAttr = 0x80;
                    if (IsAutoUpdate2 == true)
                    {
                        knobAttr |= 0x40;
                    }
                    knobAttr += RespondMode << 4;
                    if (IsOverBack2 == true)
                    {
                        knobAttr |= 0x08;
                    }
                    if (IsPageChange == true)
                    {
                        knobAttr |= 0x04;
                    }
                    knobAttr += Function2;
                    // The byte cast keeps only the low 8 bits of the sum.
                    list.Add((byte)knobAttr);
                    list.Add((byte)DataType2);
                    list.AddRange(Utils.Utils.parseByte(PositiveStepLength, 4));
                    list.AddRange(Utils.Utils.parseByte(ReversalStepLength, 4));
                    list.AddRange(Utils.Utils.parseByte(VP_max2, 4));
                    list.AddRange(Utils.Utils.parseByte(VP_min2, 4));
                    if (IsPageChange == true)
                    {
                        list.AddRange(Utils.Utils.parseByte(PageStartId, 2));
                    }
                }
            }

            // Pads the block to 32 bytes, which together with the header padding gives a
            // fixed-size block whenever the sections fit.
            nowLengthByte = list.Count;
            for (int i = nowLengthByte; i < 0x20; i++)
            {
                list.Add(0);
            }
            return list.ToArray();
        }
    }
}
