/*
 * Loads the display texts of five batch-setting dialogs from an INI language source. Each
 * change_language_ method reads one INI section named after its dialog's holder type. It calls
 * ClassINI.GetIniKeyValue once per caption or list string and writes the returned text into the
 * matching member of the holder object kept in the corresponding field below. The methods never
 * create the holders, so a caller must assign a field before calling its method, or the first
 * assignment throws NullReferenceException. The five methods touch separate fields and sections,
 * so they can run in any order.
 */
using NPOI.HSSF.UserModel;
using System.Windows.Forms;

namespace JalviVan
{
	public partial class ClassLanguage
	{
		/// <summary>
		/// Each field holds the texts of one dialog, filled by its change_language method.
		/// </summary>
		public cfg_ICOArtForm mycfg_ICOArtForm;
		/// <summary>
		/// Holder for the bit-variable icon dialog, filled by change_language_cfg_ICOBitForm with
		/// its twenty String_ entries.
		/// </summary>
		public cfg_ICOBitForm mycfg_ICOBitForm;
		/// <summary>
		/// Holder for the rotation dialog; change_language_cfg_ICORotationForm writes twenty-three
		/// numbered values into it.
		/// </summary>
		public cfg_ICORotationForm mycfg_ICORotationForm;
		/// <summary>
		/// Holder for the slider dialog; change_language_cfg_ICOSliderForm writes twenty-four
		/// numbered values into it.
		/// </summary>
		public cfg_ICOSliderForm mycfg_ICOSliderForm;
		/// <summary>
		/// Holder for the icon-variable dialog; unlike the other four holders, its numbered members
		/// are named String_N instead of ValueN.
		/// </summary>
		public cfg_ICOvarForm mycfg_ICOvarForm;
		#region  批量配置 艺术字icos
		/// <summary>
		/// Fills mycfg_ICOArtForm from INI section "cfg_ICOArtForm". It makes one lookup per
		/// member, in a fixed order, with no branching. Each member ends up holding whatever string
		/// GetIniKeyValue returns for its key. Entries in the same section are independent, so
		/// adding a caption means adding one line with a new key and a member on the holder type.
		/// </summary>
		public void change_language_cfg_ICOArtForm()
		{
            // The key string is passed exactly as written, including the trailing space after the
            // control name. The same spelling must be kept when entries are added, so the lookup
            // key stays consistent with the other control captions in every section.
            mycfg_ICOArtForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "checkBox1 ", "全选");
            mycfg_ICOArtForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "toolStripButton1 ", "上移");
            mycfg_ICOArtForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "toolStripButton2 ", "下移");
            mycfg_ICOArtForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "toolStripButton3 ", "删除");
            mycfg_ICOArtForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_ICOArtForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_ICOArtForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ICOArtForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "checkBox4 ", "显示颜色");
            // The Chinese text for label8 contains CRLF escapes that split it into four numbered
            // usage steps. A replacement text has to supply its own line breaks to keep the label
            // multi-line.
            mycfg_ICOArtForm.label8 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_ICOArtForm.label4 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "label4 ", "艺术字显示");
            mycfg_ICOArtForm.button2 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "button2 ", "退  出");
            mycfg_ICOArtForm.button1 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "button1 ", "批量修改");
            // The Text key carries the window title, so the form caption comes from the same
            // section as its controls.
            mycfg_ICOArtForm.Text = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "Text ", "艺术字显示批量设置");
            // From here on, the INI keys are String_1, String_2 and so on, without a trailing
            // space, and key String_N is stored in ValueN. For example, String_15 lands in
            // Value15, paired with the text for a two-byte integer.
            mycfg_ICOArtForm.Value1 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_1", "基础属性设置");
            mycfg_ICOArtForm.Value2 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_2", "是否变化");
            mycfg_ICOArtForm.Value3 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_3", "属性名称");
            mycfg_ICOArtForm.Value4 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_4", "属性设置");
            mycfg_ICOArtForm.Value5 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_5", "描述指针");
            // Some numbered entries pass "0000" rather than a word. They are looked up and stored
            // exactly like the label entries around them.
            mycfg_ICOArtForm.Value6 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_6", "0000");
            mycfg_ICOArtForm.Value7 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_7", "变量地址");
            mycfg_ICOArtForm.Value8 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_8", "0000");
            mycfg_ICOArtForm.Value9 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_9", "图标文件");
            mycfg_ICOArtForm.Value10 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_10", "起始图标");
            mycfg_ICOArtForm.Value11 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_11", "显示模式");
            mycfg_ICOArtForm.Value12 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_12", "透明");
            mycfg_ICOArtForm.Value13 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_13", "显示背景");
            mycfg_ICOArtForm.Value14 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_14", "变量类型");
            mycfg_ICOArtForm.Value15 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_15", "整数（2字节）");
            mycfg_ICOArtForm.Value16 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_16", "长整数（4字节）");
            mycfg_ICOArtForm.Value17 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_17", "*VP高字节");
            mycfg_ICOArtForm.Value18 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_18", "*VP低字节");
            mycfg_ICOArtForm.Value19 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_19", "超长整数（8字节）");
            mycfg_ICOArtForm.Value20 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_20", "无符号整数（2字节）");
            mycfg_ICOArtForm.Value21 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_21", "无符号长整数（4字节）");
            mycfg_ICOArtForm.Value22 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_22", "整数位数");
            mycfg_ICOArtForm.Value23 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_23", "小数位数");
            mycfg_ICOArtForm.Value24 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_24", "对齐方式");
            mycfg_ICOArtForm.Value25 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_25", "左对齐");
            mycfg_ICOArtForm.Value26 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_26", "右对齐");
            mycfg_ICOArtForm.Value27 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_27", "初始值");
            mycfg_ICOArtForm.Value28 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_28", "单精度浮点数");
            // Last numbered entry for this dialog: the art dialog uses String_1 through String_29,
            // so a new entry here would take String_30 and Value30.
            mycfg_ICOArtForm.Value29 = ClassINI.GetIniKeyValue("cfg_ICOArtForm", "String_29", "双精度浮点数");
		}
		#endregion
		#region  批量配置位图标icos
		/// <summary>
		/// Fills mycfg_ICOBitForm from section "cfg_ICOBitForm" with the same sequence of control
		/// captions as the art dialog. It is followed by its own String_1 through String_20 list.
		/// Key numbers are per section, so String_9 here has no tie to String_9 in the art section.
		/// </summary>
		public void change_language_cfg_ICOBitForm()
		{
            // The control captions repeat those of the other dialogs, but each comes from this
            // dialog's own section. Each dialog can therefore be translated separately.
            mycfg_ICOBitForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "checkBox1 ", "全选");
            mycfg_ICOBitForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "toolStripButton1 ", "上移");
            mycfg_ICOBitForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "toolStripButton2 ", "下移");
            mycfg_ICOBitForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "toolStripButton3 ", "删除");
            mycfg_ICOBitForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_ICOBitForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_ICOBitForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ICOBitForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "checkBox4 ", "显示颜色");
            // Same four-step instruction text as the art dialog, read under this section's own
            // label8 key.
            mycfg_ICOBitForm.label8 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_ICOBitForm.label4 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "label4 ", "位变量图标");
            mycfg_ICOBitForm.button2 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "button2 ", "退  出");
            mycfg_ICOBitForm.button1 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "button1 ", "批量修改");
            // Window title for the bit-icon batch dialog.
            mycfg_ICOBitForm.Text = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "Text ", "位变量图标批量设置");
            // Numbered list strings begin here, mapped from key String_N to member ValueN as in
            // the art dialog.
            mycfg_ICOBitForm.Value1 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_1", "基础属性设置");
            mycfg_ICOBitForm.Value2 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_2", "是否变化");
            mycfg_ICOBitForm.Value3 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_3", "属性名称");
            mycfg_ICOBitForm.Value4 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_4", "属性设置");
            mycfg_ICOBitForm.Value5 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_5", "描述指针");
            mycfg_ICOBitForm.Value6 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_6", "0000");
            mycfg_ICOBitForm.Value7 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_7", "变量地址");
            mycfg_ICOBitForm.Value8 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_8", "0000");
            mycfg_ICOBitForm.Value9 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_9", "显示模式");
            mycfg_ICOBitForm.Value10 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_10", "移动模式");
            mycfg_ICOBitForm.Value11 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_11", "移动间隔");
            mycfg_ICOBitForm.Value12 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_12", "位控制设置");
            mycfg_ICOBitForm.Value13 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_13", "0000");
            mycfg_ICOBitForm.Value14 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_14", "图标文件");
            mycfg_ICOBitForm.Value15 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_15", "显示背景");
            mycfg_ICOBitForm.Value16 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_16", "透明");
            // String_15 and String_17 are separate keys that are both given the same Chinese text
            // here. Each can still be translated on its own.
            mycfg_ICOBitForm.Value17 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_17", "显示背景");
            mycfg_ICOBitForm.Value18 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_18", "辅助变量地址");
            mycfg_ICOBitForm.Value19 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_19", "0000");
            // Last entry for this dialog; numbering ends at String_20 and Value20.
            mycfg_ICOBitForm.Value20 = ClassINI.GetIniKeyValue("cfg_ICOBitForm", "String_20", "初始值");

		}
		#endregion
		#region  批量配置图标旋转icos
		/// <summary>
		/// Fills mycfg_ICORotationForm from section "cfg_ICORotationForm" in the same pattern:
		/// fixed control captions, then String_1 through String_23 stored in Value1 through
		/// Value23.
		/// </summary>
		public void change_language_cfg_ICORotationForm()
		{
            // Control captions for the rotation dialog; keys keep the trailing space used in every
            // other section.
            mycfg_ICORotationForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "checkBox1 ", "全选");
            mycfg_ICORotationForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "toolStripButton1 ", "上移");
            mycfg_ICORotationForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "toolStripButton2 ", "下移");
            mycfg_ICORotationForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "toolStripButton3 ", "删除");
            mycfg_ICORotationForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_ICORotationForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_ICORotationForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ICORotationForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "checkBox4 ", "显示颜色");
            // Instruction label read from this section; its Chinese text matches the other dialogs
            // line for line.
            mycfg_ICORotationForm.label8 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_ICORotationForm.label4 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "label4 ", "图片旋转");
            mycfg_ICORotationForm.button2 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "button2 ", "退  出");
            mycfg_ICORotationForm.button1 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "button1 ", "批量修改");
            // Window title for the rotation batch dialog.
            mycfg_ICORotationForm.Text = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "Text ", "图片旋转批量设置");
            // Numbered strings start here; key String_N goes into ValueN.
            mycfg_ICORotationForm.Value1 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_1", "基础属性设置");
            mycfg_ICORotationForm.Value2 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_2", "是否变化");
            mycfg_ICORotationForm.Value3 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_3", "属性名称");
            mycfg_ICORotationForm.Value4 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_4", "属性设置");
            mycfg_ICORotationForm.Value5 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_5", "描述指针");
            mycfg_ICORotationForm.Value6 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_6", "0000");
            mycfg_ICORotationForm.Value7 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_7", "变量地址");
            mycfg_ICORotationForm.Value8 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_8", "0000");
            mycfg_ICORotationForm.Value9 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_9", "图标文件");
            mycfg_ICORotationForm.Value10 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_10", "图标ID");
            mycfg_ICORotationForm.Value11 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_11", "旋转中心");
            mycfg_ICORotationForm.Value12 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_12", "起始旋转角度变量值");
            mycfg_ICORotationForm.Value13 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_13", "终止旋转角度变量值");
            mycfg_ICORotationForm.Value14 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_14", "起始旋转角度");
            mycfg_ICORotationForm.Value15 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_15", "终止旋转角度");
            mycfg_ICORotationForm.Value16 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_16", "显示模式");
            mycfg_ICORotationForm.Value17 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_17", "透明");
            mycfg_ICORotationForm.Value18 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_18", "显示背景");
            mycfg_ICORotationForm.Value19 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_19", "变量类型");
            mycfg_ICORotationForm.Value20 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_20", "指向整型变量");
            mycfg_ICORotationForm.Value21 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_21", "指向高字节数据");
            mycfg_ICORotationForm.Value22 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_22", "指向低字节数据");
            // Last entry for this dialog, ending the numbering at String_23 and Value23.
            mycfg_ICORotationForm.Value23 = ClassINI.GetIniKeyValue("cfg_ICORotationForm", "String_23", "初始值");
		}
		#endregion
		#region  批量配置滑动控件icos
		/// <summary>
		/// Fills mycfg_ICOSliderForm from section "cfg_ICOSliderForm". The control captions are
		/// followed by String_1 through String_24 stored in Value1 through Value24.
		/// </summary>
		public void change_language_cfg_ICOSliderForm()
		{
            // Slider dialog captions use the same control names and trailing-space keys as the
            // other dialogs.
            mycfg_ICOSliderForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "checkBox1 ", "全选");
            mycfg_ICOSliderForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "toolStripButton1 ", "上移");
            mycfg_ICOSliderForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "toolStripButton2 ", "下移");
            mycfg_ICOSliderForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "toolStripButton3 ", "删除");
            mycfg_ICOSliderForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_ICOSliderForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_ICOSliderForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ICOSliderForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "checkBox4 ", "显示颜色");
            // Instruction label text for the slider dialog, read from this section's label8 key.
            mycfg_ICOSliderForm.label8 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_ICOSliderForm.label4 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "label4 ", "滑动刻度");
            mycfg_ICOSliderForm.button2 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "button2 ", "退  出");
            mycfg_ICOSliderForm.button1 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "button1 ", "批量修改");
            // Window title for the slider batch dialog.
            mycfg_ICOSliderForm.Text = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "Text ", "滑动刻度批量设置");
            // Numbered list strings begin; key String_N is written to ValueN.
            mycfg_ICOSliderForm.Value1 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_1", "基础属性设置");
            mycfg_ICOSliderForm.Value2 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_2", "是否变化");
            mycfg_ICOSliderForm.Value3 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_3", "属性名称");
            mycfg_ICOSliderForm.Value4 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_4", "属性设置");
            mycfg_ICOSliderForm.Value5 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_5", "描述指针");
            mycfg_ICOSliderForm.Value6 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_6", "0000");
            mycfg_ICOSliderForm.Value7 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_7", "变量地址");
            mycfg_ICOSliderForm.Value8 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_8", "0000");
            mycfg_ICOSliderForm.Value9 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_9", "图标文件");
            mycfg_ICOSliderForm.Value10 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_10", "起始变量刻度值");
            mycfg_ICOSliderForm.Value11 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_11", "终止变量刻度值");
            mycfg_ICOSliderForm.Value12 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_12", "滑动图标");
            mycfg_ICOSliderForm.Value13 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_13", "刻度模式");
            mycfg_ICOSliderForm.Value14 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_14", "横向刻度条");
            mycfg_ICOSliderForm.Value15 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_15", "纵向刻度条");
            mycfg_ICOSliderForm.Value16 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_16", "坐标前移偏移量");
            mycfg_ICOSliderForm.Value17 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_17", "显示模式");
            mycfg_ICOSliderForm.Value18 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_18", "透明");
            mycfg_ICOSliderForm.Value19 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_19", "显示背景");
            mycfg_ICOSliderForm.Value20 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_20", "变量类型");
            mycfg_ICOSliderForm.Value21 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_21", "指向整型变量");
            mycfg_ICOSliderForm.Value22 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_22", "指向高字节数据");
            mycfg_ICOSliderForm.Value23 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_23", "指向低字节数据");
            // Last entry for this dialog, so numbering ends at String_24 and Value24.
            mycfg_ICOSliderForm.Value24 = ClassINI.GetIniKeyValue("cfg_ICOSliderForm", "String_24", "初始值"); 
		}
		#endregion
		#region  批量配置图片控件icos
		/// <summary>
		/// Fills mycfg_ICOvarForm from section "cfg_ICOvarForm". Its control set differs from the
		/// other four: it has checkBox5 and no label4. Its numbered members are String_1 through
		/// String_17, matching their INI keys one to one instead of being renamed to ValueN.
		/// </summary>
		public void change_language_cfg_ICOvarForm()
        {
            // Control captions for the icon-variable dialog; most keys still carry the trailing
            // space.
            mycfg_ICOvarForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "checkBox1 ", "全选");
            mycfg_ICOvarForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "toolStripButton1 ", "上移");
            mycfg_ICOvarForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "toolStripButton2 ", "下移");
            mycfg_ICOvarForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "toolStripButton3 ", "删除");
            mycfg_ICOvarForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "toolStripButton4 ", "刷新--回到选中状态");
            // In this dialog, checkBox3 gets a text about the lower and upper variable limits
            // increasing in order, not the description-pointer text the other dialogs use for
            // checkBox3.
            mycfg_ICOvarForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "checkBox3 ", "变量上下限值按顺序自动递增--");
            mycfg_ICOvarForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "checkBox2 ", "变量地址按顺序增加--");
            // checkBox4 here gets a text about linking the icon ID to the limits, where the other
            // dialogs use it for showing colour.
            mycfg_ICOvarForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "checkBox4 ", "对应的图标ID 自动根据上下限联动变化");
            mycfg_ICOvarForm.label8 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            // The checkBox5 key is written without a trailing space, unlike the other control keys
            // in this section. It holds the description-pointer caption that the other dialogs
            // give to checkBox3.
            mycfg_ICOvarForm.checkBox5 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "checkBox5", "描述指针按顺序增加--");
            mycfg_ICOvarForm.button2 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "button2 ", "退  出");
            mycfg_ICOvarForm.button1 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "button1 ", "批量修改");
            // Window title for the icon-variable batch dialog.
            mycfg_ICOvarForm.Text = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "Text ", "图标变量批量设置");
            // Numbered strings begin here; member names equal the INI keys, so String_5 is read
            // from key String_5.
            mycfg_ICOvarForm.String_1 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_1", "基础属性设置");
            mycfg_ICOvarForm.String_2 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_2", "是否变化");
            mycfg_ICOvarForm.String_3 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_3", "属性名称");
            mycfg_ICOvarForm.String_4 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_4", "属性设置");
            mycfg_ICOvarForm.String_5 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_5", "描述指针");
            mycfg_ICOvarForm.String_6 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_6", "0000");
            mycfg_ICOvarForm.String_7 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_7", "变量地址");
            mycfg_ICOvarForm.String_8 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_8", "0000");
            mycfg_ICOvarForm.String_9 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_9", "图标文件");
            mycfg_ICOvarForm.String_10 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_10", "变量下限");
            // String_11 and String_13 pair with String_10 and String_12 as the icon texts for the
            // lower and upper variable limits.
            mycfg_ICOvarForm.String_11 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_11", "下限对应的图标"); ;
            mycfg_ICOvarForm.String_12 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_12", "变量上限");
            mycfg_ICOvarForm.String_13 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_13", "上限对应的图标");
            mycfg_ICOvarForm.String_14 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_14", "显示模式");
            mycfg_ICOvarForm.String_15 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_15", "透明");
            mycfg_ICOvarForm.String_16 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_16", "显示背景");
            // Last entry for this dialog, ending the numbering at String_17.
            mycfg_ICOvarForm.String_17 = ClassINI.GetIniKeyValue("cfg_ICOvarForm", "String_17", "初始值");
		}
		#endregion
	}
}
