using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace JalviVan.Controls
{
	public partial class Frm_VP_Edit : Form
	{
		EventHandler sendMsg;
		public event EventHandler SendMsgEvent
		{
			add{ sendMsg += value; }
			remove{ sendMsg -= value; }
		}
		public string filePath;
		public bool isEdit = true;
		public bool isVP = true;
		string language_name;

        public string fileName;
		public Frm_VP_Edit()
		{
			InitializeComponent();
		}

		private void Frm_VP_Edit_Load(object sender, EventArgs e)
		{
			set_Text();
			// In edit mode only the save/cancel panel is shown. Select mode shows a read-only grid
			// where exactly one whole row can be picked.
			if(isEdit){
				panel2.Visible = false;
				if(language_name == "Chinese"){
					this.Text = "编辑";
				}else{
					this.Text = "edit";
				}
			}else{
				panel1.Visible = false;
				dataGridView1.ReadOnly = true;
				dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dataGridView1.MultiSelect = false;
				if(language_name == "Chinese"){
					this.Text = "选择";
				}else{
					this.Text = "select";
				}
			}
			if(isVP){
				this.Text += " VP";
				load_VP();
			}else{
				this.Text += " SP";
				load_SP();
			}
		}
		public void set_Text(){
			string strIniPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"Language\" + "Lang.ini";
			StringBuilder sb = new StringBuilder(1024);
			// Defaults to "Chinese" when the ini file or the key is missing; any other value shows
			// the English labels.
			ClassINI.GetPrivateProfileString("Language", "Language", "Chinese", sb, 1024, strIniPath);
			language_name = sb.ToString().Trim();
			if(language_name == "Chinese"){
				btnSelect.Text = "确认";
				btnCancelSelect.Text = "取消";
				btnSave.Text = "确认";
				btnCancel.Text = "取消";
				dataGridView1.Columns[0].HeaderCell.Value = "变量名称";
				dataGridView1.Columns[1].HeaderCell.Value = "变量地址";
				dataGridView1.Columns[2].HeaderCell.Value = "变量长度";
				dataGridView1.Columns[3].HeaderCell.Value = "说明";
			}else{
				btnSelect.Text = "ok";
				btnCancelSelect.Text = "cancel";
				btnSave.Text = "ok";
				btnCancel.Text = "cancel";
				dataGridView1.Columns[0].HeaderCell.Value = "name";
				dataGridView1.Columns[1].HeaderCell.Value = "address";
				dataGridView1.Columns[2].HeaderCell.Value = "length";
				dataGridView1.Columns[3].HeaderCell.Value = "explain";
			}
		}
		public  void load_VP(){
			fileName = filePath + @"\DWIN_SET\vp.csv";
			FileInfo fileInfo = new FileInfo(fileName);
			// Creates an empty file if it is missing, so the reader below and a later save always
			// have a file at this path.
			if (!fileInfo.Exists) {
				FileStream afs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
				afs.Dispose();
			}
			dataGridView1.Rows.Clear();
			using(StreamReader rd = new StreamReader(fileName, System.Text.Encoding.Default))
			{
				while(!rd.EndOfStream)
				{
					add2view(rd.ReadLine());
				}
			}
		}
		public void add2view(string str){
			// Each CSV field fills the next column in order: name, address, length, explain. A field
			// in quotes (btnSave_Click writes one so) may hold commas, and "" in it is one quote.
			string[] s = Regex.Matches(str, "(?<=^|,)(?:\"((?:[^\"]|\"\")*)\"(?=,|$)|([^,]*))").Cast<Match>()
				.Select(m => m.Groups[1].Success ? m.Groups[1].Value.Replace("\"\"", "\"") : m.Groups[2].Value).ToArray();
			dataGridView1.Rows.Add(s);
		}
		void btnSave_Click(object sender, EventArgs e)
		{
			// A field with a comma or a leading quote is written in quotes, its quotes doubled, as
			// add2view reads it; any other field is written as is.
			Func<object, string> field = v => { string f = Convert.ToString(v); return f.Contains(",") || f.StartsWith("\"") ? "\"" + f.Replace("\"", "\"\"") + "\"" : f; };
			using(StreamWriter wr = new StreamWriter(fileName, false, System.Text.Encoding.Default))
			{
				int i = 0;
				while(i<dataGridView1.Rows.Count){
					// Null cells join as empty text, so a blank row becomes ",,," and is not
					// written.
					string str = field(dataGridView1.Rows[i].Cells["name"].Value)
													+ "," + field(dataGridView1.Rows[i].Cells["addr"].Value)
													+ "," + field(dataGridView1.Rows[i].Cells["len"].Value)
													+ "," + field(dataGridView1.Rows[i].Cells["explain"].Value);
					if(str == ",,,"){
					}else
						wr.WriteLine(str);
					
					i ++;
				}
			}
			// Setting DialogResult closes a form shown with ShowDialog and lets the caller know
			// the file was saved.
			DialogResult = DialogResult.OK;
		}
		public void load_SP(){
			fileName = filePath + @"\DWIN_SET\sp.csv";
			FileInfo fileInfo = new FileInfo(fileName);
			if (!fileInfo.Exists) {
				FileStream afs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
				afs.Dispose();
			}
			dataGridView1.Rows.Clear();
			using(StreamReader rd = new StreamReader(fileName, System.Text.Encoding.Default))
			{
				while(!rd.EndOfStream)
				{
					add2view(rd.ReadLine());
				}
			}
		}
		void btnSelect_Click(object sender, EventArgs e)
		{
			// The selected row's name and address are passed to SendMsgEvent subscribers, and then
			// the form closes. With no variable selected (an empty list, or the blank new row) it
			// does nothing.
			if(dataGridView1.SelectedRows.Count == 0 || dataGridView1.SelectedRows[0].IsNewRow)return;
			string name = dataGridView1.SelectedRows[0].Cells["name"].Value.ToString();
			string addr = dataGridView1.SelectedRows[0].Cells["addr"].Value.ToString();
			MyEventArg arg = new MyEventArg();
			arg.Name = name;
			arg.Addr = addr;
			sendMsg(this, arg);
			Close();
		}
		void btnCancelSelect_Click(object sender, EventArgs e)
		{
			Close();
		}
		void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Mono raises CellValidated before it commits the typed value, and reads a new row's cells
			// as empty until EndEdit has added the next row: the checks run once the edit is over.
			BeginInvoke(new DataGridViewCellEventHandler(dataGridView1_CellValidated), sender, e);
		}
		void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			Console.WriteLine("CellValidating : " + e.FormattedValue.ToString());
			int number;
			if(e.ColumnIndex == 0){
				string name = e.FormattedValue.ToString();
				// An empty name passes, so a row can be cleared without being reported as a
				// duplicate.
				if(string.IsNullOrEmpty(name))return;
				bool unique = isNameUnique(e.FormattedValue.ToString(), e.RowIndex);
				if(!unique){
					this.dataGridView1.Rows[e.RowIndex].ErrorText = "reuse";
					return;
				}
			}
			if(e.ColumnIndex == 1){
				// Addresses must be whole numbers of at least 1000. Lengths (column 2) must be
				// whole numbers of zero or more.
				if(!int.TryParse(e.FormattedValue.ToString(), out number)||number<1000){
					this.dataGridView1.Rows[e.RowIndex].ErrorText = "noInt";
					return;
				}
			}
			if(e.ColumnIndex == 2){
				if(!int.TryParse(e.FormattedValue.ToString(), out number)||number<0){
					this.dataGridView1.Rows[e.RowIndex].ErrorText = "less";
					return;
				}
			}
		}
		void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			Console.WriteLine("CellValidated");
			// CellValidating never cancels; it only writes a marker into the row's ErrorText, and
			// the cleanup happens here after the edit is committed. The marker strings must match
			// the ones set in CellValidating.
			if(this.dataGridView1.Rows[e.RowIndex].ErrorText == "reuse"){
				this.dataGridView1.Rows[e.RowIndex].ErrorText = "";
				MessageBox.Show("名称重复");
				dataGridView1.Rows[e.RowIndex].Cells["name"].Value = null;
			}else if(this.dataGridView1.Rows[e.RowIndex].ErrorText == "noInt"){
				this.dataGridView1.Rows[e.RowIndex].ErrorText = "";
				dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = null;
			}else if(this.dataGridView1.Rows[e.RowIndex].ErrorText == "less"){
				this.dataGridView1.Rows[e.RowIndex].ErrorText = "";
				dataGridView1.Rows[e.RowIndex].Cells["len"].Value = null;
			}else{
				// A name entered on a row with no address gets an address right after the previous
				// row and a default length of 4. The first row starts at 1000, the lowest address
				// that CellValidating accepts.
				if(e.ColumnIndex == 0){
					if(dataGridView1.Rows[e.RowIndex].Cells["name"].Value == null)return;
					if(dataGridView1.Rows[e.RowIndex].Cells["addr"].Value == null){
						// Filled in as text, as typed values are: Mono parses what is typed over a
						// cell by the type of its value.
						if(e.RowIndex == 0){
							dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = "1000";
							dataGridView1.Rows[e.RowIndex].Cells["len"].Value = "4";
						}else{
							// A previous row with no address or length (cleared, or never given)
							// gives no next address.
							int addr, len;
							if(!int.TryParse(Convert.ToString(dataGridView1.Rows[e.RowIndex-1].Cells["addr"].Value), out addr)
							   || !int.TryParse(Convert.ToString(dataGridView1.Rows[e.RowIndex-1].Cells["len"].Value), out len))return;
							dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = (addr+len).ToString();
							dataGridView1.Rows[e.RowIndex].Cells["len"].Value = "4";
						}
					}
				}
				// The grid has five columns (0 to 4), so index 10 never matches and this block
				// does not run as written.
				if(e.ColumnIndex == 10){
					if(dataGridView1.Rows[e.RowIndex].Cells["name"].Value == null)return;
					if(dataGridView1.Rows[e.RowIndex].Cells["type"].Value == null)return;
					if(dataGridView1.Rows[e.RowIndex].Cells["addr"].Value == null){
						if(e.RowIndex == 0){
							dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = 1000;
							dataGridView1.Rows[e.RowIndex].Cells["len"].Value = getLen(e.RowIndex);
						}else{
							int addr = int.Parse(dataGridView1.Rows[e.RowIndex-1].Cells["addr"].Value.ToString());
							int len = int.Parse(dataGridView1.Rows[e.RowIndex-1].Cells["len"].Value.ToString());
							dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = addr+len;
							dataGridView1.Rows[e.RowIndex].Cells["len"].Value = getLen(e.RowIndex);
						}
					}else{
						dataGridView1.Rows[e.RowIndex].Cells["len"].Value = getLen(e.RowIndex);
						updateNextAddresses(e.RowIndex);
					}
				}
				
				// An address or length typed on a row with no name is cleared, so unnamed rows
				// stay empty and btnSave_Click leaves them out.
				if(e.ColumnIndex == 1){
					if(dataGridView1.Rows[e.RowIndex].Cells["name"].Value == null){
						dataGridView1.Rows[e.RowIndex].Cells["addr"].Value = null;
						return;
					}
					updateNextAddresses(e.RowIndex);
				}
				if(e.ColumnIndex == 2){
					if(dataGridView1.Rows[e.RowIndex].Cells["name"].Value == null){
						dataGridView1.Rows[e.RowIndex].Cells["len"].Value = null;
						return;
					}else updateNextAddresses(e.RowIndex);
				}
			}
		}
		/// <summary>
		/// Returns false if any other row already has the same name; the comparison is exact and
		/// case-sensitive. The row being edited and rows with no name are ignored.
		/// </summary>
		public bool isNameUnique(string name, int row){
			int i = 0;
			while(i<dataGridView1.Rows.Count){
				if(i == row){
					i ++;
					continue;
				}
				if(dataGridView1.Rows[i].Cells["name"].Value == null){
					i ++;
					continue;
				}
				if(dataGridView1.Rows[i].Cells["name"].Value.ToString() == name){
					return false;
				}
				i ++;
			}
			return true;
		}
		
		public void updateNextAddresses(int row){
			// Runs after an address or length edit: each later named row gets the previous named
			// row's address plus that row's length. Example: row 0 at 1000 with length 4 and row 1
			// of length 2 put row 1 at 1004 and row 2 at 1006. Rows with no name are skipped and
			// keep their address. A row with no address or length (cleared, or never given) ends the
			// chain: the rows after it follow once both are typed.
			int addr, len;
			if(!int.TryParse(Convert.ToString(dataGridView1.Rows[row].Cells["addr"].Value), out addr)
			   || !int.TryParse(Convert.ToString(dataGridView1.Rows[row].Cells["len"].Value), out len))return;
			int i = row+1;
			while(i<dataGridView1.Rows.Count){
				if(dataGridView1.Rows[i].Cells["name"].Value == null){
					i ++;
					continue;
				}
				dataGridView1.Rows[i].Cells["addr"].Value = (addr + len).ToString();
				addr += len;
				if(!int.TryParse(Convert.ToString(dataGridView1.Rows[i].Cells["len"].Value), out len))break;
				i ++;
			}
		}
		public int getLen(int row){
			// Maps a display type to its length. Types not listed here get the default length of
			// 1.
			string typ = dataGridView1.Rows[row].Cells["type"].Value.ToString();
			int len = 1;
			switch(typ){
				case "变量图标显示":
					len = 1;
					break;
				case "动画图标显示":
					len = 2;
					break;
				case "滑块刻度指示":
					len = 1;
					break;
				case "艺术字显示":
					len = 4;
					break;
				case "图标旋转显示":
					len = 1;
					break;
				case "位变量图标显示":
					len = 4;
					break;
				case "图标页面平移":
					len = 4;
					break;
				case "数据变量显示":
					len = 4;
					break;
				case "数据窗口显示":
					len = 2;
					break;
				case "滚字轮显示":
					len = 4;
					break;
				case "区域滚屏显示":
					len = 1;
					break;
				case "区域亮度调节":
					len = 1;
					break;
			}
			return len;
		}
	}
}
