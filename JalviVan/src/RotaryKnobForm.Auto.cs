/*
 * Holds the display texts of one form as plain public strings, with no methods or logic, so a
 * language routine can fill them and the form can read them back. Because it is a struct, it is
 * copied whole on assignment, and a default instance has every field null until it is filled.
 */
namespace JalviVan
{
    /// <summary>
    /// The texts of frm_RotaryKnob (the rotary-knob panel), filled by change_language_RotaryKnob;
    /// the ...ItemN fields are the entries of its combo boxes, in item order.
    /// </summary>
    public struct RotaryKnobForm
    {
        public string frm_RotaryKnob;
        public string gb_effect;
        public string rbtn_VP;
        public string rbtn_SP;
        public string label19;
        public string label7;
        public string label1;
        public string controlTypeItem0;
        public string controlTypeItem1;
        public string controlTypeItem2;
        public string label2;
        public string label3;
        public string label20;
        public string label21;
        public string gb_control;
        public string rbtn_press;
        public string rbtn_knob;
        public string label23;
        public string funcionItem0;
        public string funcionItem1;
        public string funcionItem2;
        public string label4;
        public string label22;
        public string cbox_AutoUpdate;
        public string cbox_OverBack;
        public string cbox_LengthPress;
        public string label5;
        /// <summary>
        /// dataTypeItem0 to dataTypeItem6 give that box seven entries, the longest list here.
        /// </summary>
        public string dataTypeItem0;
        public string dataTypeItem1;
        public string dataTypeItem2;
        public string dataTypeItem3;
        public string dataTypeItem4;
        public string dataTypeItem5;
        public string dataTypeItem6;
        public string label6;
        public string label8;
        public string label9;
        public string label10;
        public string knobModeItem0;
        public string knobModeItem1;
        public string knobModeItem2;
        public string label11;
        public string function2Item0;
        public string function2Item1;
        public string label15;
        public string label16;
        /// <summary>
        /// cbox_AutoUpdate2 and cbox_IsOverBack2 are separate from cbox_AutoUpdate and
        /// cbox_OverBack, so each pair can carry its own text.
        /// </summary>
        public string cbox_AutoUpdate2;
        public string cbox_IsOverBack2;
        public string label25;
        public string label12;
        public string label14;
        public string label13;
        public string label17;
        public string label18;
        public string cbox_pageChange;
        public string label24;
    }
}
