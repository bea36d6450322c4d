/*
 * Four plain value-type structs, one per form name, each holding only public string fields named
 * after controls such as buttons, labels, group boxes, a check box, combo box entries and the
 * window or tab caption. They have no methods or constructors, so `default` leaves every field
 * null until it is assigned.
 */
using System.Windows.Forms;

namespace JalviVan
{
	public struct ActBitSetForm
	{
		public string button1;

		public string button2;

		public string Text;
	}
	public struct Anim_DisICOForm
	{
		/// <summary>
		/// Combo box entries take one numbered field each, so adding an entry means adding a field.
		/// </summary>
		public string comboBox1String_1;

		public string comboBox1String_2;

		public string label16;

		public string label8;

		public string label7;

		public string label4;

		public string label3;

		public string label2;

		public string label1;

		public string label9;

		public string label5;

		public string label6;

		public string label10;

		public string Text;
	}
	/// <summary>
	/// Being a struct, assigning an instance copies all its strings, so later edits to the copy
	/// leave the source unchanged.
	/// </summary>
	public struct ArtTextSetForm
	{
		public string label9;

		public string label1;

		public string label13;

		public string label6;

		public string label8;

		public string label5;

		public string label11;

		public string label12;

		public string label14;

		public string label15;

		public string label17;

		public string label10;

		public string TabText;

		public string comboBox1String_1;

		public string comboBox1String_2;

		public string comboBox3String_1;

		public string comboBox3String_2;

		public string comboBox3String_3;

		public string comboBox3String_4;

		public string comboBox3String_5;

		public string comboBox3String_6;

		public string comboBox3String_7;

		public string comboBox2String_1;

		public string comboBox2String_2;

		public string comboBox2String_3;
	}
	public struct BaseGraphsForm
	{
		public string label4;

		public string label5;

		public string label16;

		public string label8;

		public string checkBox1;

		public string groupBox1;

		public string TabText;
	}
}
