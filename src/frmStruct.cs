/*
 * Edits one data structure of a task: its field list and, when the structure is of type T, a table
 * of cell strings. The table is one flat list in row order, with Fields.Count cells per row, so
 * the cell for row r and field f sits at r * Fields.Count + f. Every field or table change is made
 * on the shared m_ProcTask and then passed to ToUpdateProcTaskInfo. Adding, inserting or deleting
 * a field in a table that holds data runs bgwTable to add or remove one cell per row. While it
 * runs, the editor panel is disabled, and saving and redrawing wait for RunWorkerCompleted. Table
 * rows are shown in pages of at most 15, starting at m_tableStart.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace WinTaskGen_Advenced_v5._4
{
	public partial class frmStruct : System.Windows.Forms.Form
	{

		#region Method

		/// <summary>
		/// Path handed to TaskDBS.UpdateProceTask on every save. It is a task file under the
		/// application's startup folder.
		/// </summary>
		private string m_DevFile = Application.StartupPath + "\\task\\task.tasks";
		/// <summary>
		/// Position of the edited structure in m_ProcTask.DataStruc. It is used as an index
		/// throughout and never checked.
		/// </summary>
		private int m_Index;
		/// <summary>
		/// List index of the field row drawn in RoyalBlue, or -1 when the field list is empty.
		/// </summary>
		private int m_FieldIndex = -1;
		/// <summary>
		/// Absolute table row that is selected: its index in the whole table, not in the visible
		/// page. -1 means no row.
		/// </summary>
		private int  m_TabIndex = -1;
		/// <summary>
		/// Absolute index of the first table row shown in lvwTable. Visible index plus this value
		/// gives the absolute row.
		/// </summary>
		private int m_tableStart = -1;
		/// <summary>
		/// Task shared with the caller and with frmTable. The editor changes it in place.
		/// </summary>
		private TaskDBS._ProcTask m_ProcTask;
		/// <summary>
		/// Static flag reset to false before each frmTable dialog. The table is redrawn only when
		/// it is true after the dialog closes.
		/// </summary>
		public static  bool IsModify;

		public frmStruct( TaskDBS._ProcTask ProcTask, int StrucIndex )
		{
			// Both values are stored before the controls are built. frmStruct_Load reads them.
			m_Index = StrucIndex;
			m_ProcTask = ProcTask;
			InitializeComponent();
		}

		private void TableShow(int startRec)
		{
			// Shows up to 15 table rows, beginning at absolute row startRec. Each cell goes in its
			// own column, and the row number is 1-based.
			int j;
			int RecNo;
			
			// The vertical bar only scrolls past 14 rows. With 3 fields, 42 cells (14 rows) gives
			// Maximum 0, and 60 cells (20 rows) gives 20 - 6 = 14.
			if (m_ProcTask.DataStruc[m_Index].Table.Count <= m_ProcTask.DataStruc[m_Index].Fields.Count * 14)
				vsbTable.Maximum = 0;
			else
				vsbTable.Maximum = m_ProcTask.DataStruc[m_Index].Table.Count / m_ProcTask.DataStruc[m_Index].Fields.Count - 6;
			
			m_tableStart = startRec;

			int i = 1; 
			lvwTable.Items.Clear();
			if (m_ProcTask.DataStruc[m_Index].Table.Count > 0)
			{
				// First cell of the start row. A negative startRec, such as the initial -1, is
				// clamped to cell 0.
				RecNo = startRec * m_ProcTask.DataStruc[m_Index].Fields.Count;
				if (RecNo < 0)
				{
					RecNo = 0;
				}
				for (int k = RecNo; k < m_ProcTask.DataStruc[m_Index].Table.Count;k++ )
				{
                    // The label is the absolute row number counted from 1. With startRec 5, the
                    // first visible row reads 6.
                    ListViewItem item1 = lvwTable.Items.Add((i + startRec).ToString());
					for( j = 0 ; j < m_ProcTask.DataStruc[m_Index].Fields.Count ; j++)
					{
						// A short final row is padded with blanks. With 3 fields and 7 cells, the
						// row starting at cell 6 shows that cell and then two empty columns.
						if (k + j > m_ProcTask.DataStruc[m_Index].Table.Count - 1)
                        {
							item1.SubItems.Add("");
                        }
						else
                        {
							item1.SubItems.Add(m_ProcTask.DataStruc[m_Index].Table[k+j]);
                        }
                    }
					// Only the row matching m_TabIndex is painted as selected, so the highlight
					// moves with scrolling.
					if(( i + startRec) == (m_TabIndex + 1))
					{
						item1.BackColor = Color.RoyalBlue;
						item1.ForeColor = Color.White;
					}
                    // Together with the loop's k++, this moves k forward by one whole row.
                    k += m_ProcTask.DataStruc[m_Index].Fields.Count - 1;
					i += 1;
					// i starts at 1 and grows after each row, so the loop stops after the
					// fifteenth row.
					if (i > 15)
						break;
				}
			}
			// These buttons follow only whether the table has cells. Append stays enabled at all
			// times.
			btnTable_Delete.Enabled = (m_ProcTask.DataStruc[m_Index].Table.Count > 0);
			btnTable_Modify.Enabled = (m_ProcTask.DataStruc[m_Index].Table.Count > 0);
			btnTable_Insert.Enabled = (m_ProcTask.DataStruc[m_Index].Table.Count > 0);
			btnClearTable.Enabled = (m_ProcTask.DataStruc[m_Index].Table.Count > 0);
		}

		private void ShowColumn()
		{

			// Rebuilds the table columns and scroll ranges for the current field count. For a
			// structure that is not of type T, it only zeroes the horizontal range.
			hsbTable.Maximum = 0;
			if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T)
			{
				lvwTable.Columns.Clear();
				lvwTable.Columns.Add("No.", 60);
				// The horizontal range is the total column width, 78 plus 250 per field, less the
				// visible panel width. With 2 fields, 578 - 279 = 299. With 1 field, 328 - 279 =
				// 49.
				hsbTable.Maximum = 78;
				for (int j = 0 ; j < m_ProcTask.DataStruc[m_Index].Fields.Count;j++)
				{
                    lvwTable.Columns.Add("Field_" + (j+1).ToString(), 250);
					hsbTable.Maximum += 250;
				}

				if (hsbTable.Maximum < panTableEdit.Width)
					hsbTable.Maximum = 0;
				else
					hsbTable.Maximum -= panTableEdit.Width;

				// Same vertical-range rule as in TableShow, so the bar matches the new layout
				// before anything is drawn.
				if (m_ProcTask.DataStruc[m_Index].Table.Count <= m_ProcTask.DataStruc[m_Index].Fields.Count * 14)
					vsbTable.Maximum = 0;
				else
					vsbTable.Maximum = m_ProcTask.DataStruc[m_Index].Table.Count / m_ProcTask.DataStruc[m_Index].Fields.Count - 6;

				// A table with data is reset to show and select its first row. Any earlier scroll
				// position is dropped.
				if (m_ProcTask.DataStruc[m_Index].Table.Count > 0) 
				{
					btnClearTable.Enabled = true;  
					btnTable_Modify.Enabled = true; 
					btnTable_Delete.Enabled = true; 
					m_TabIndex = 0;
					TableShow(0);
				} 
				else 
				{
					m_TabIndex = -1;
				}
			}
		}

		private void frmStruct_Load(object sender, System.EventArgs e)
		{

			// Selects a mode first, so cbxInputMode.Text is never empty when a field is appended
			// before any row is selected.
			cbxInputMode.SelectedIndex = 0;

			int i = 0;

			// The table tools work only for structures of type T.
			panTable.Enabled = (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T);
            Text = "Data Structure Editor : " + m_ProcTask.DataStruc[m_Index].StrucName;

			if (m_ProcTask.DataStruc[m_Index].Fields.Count > 0)
			{
				for( int j = 0 ; j < m_ProcTask.DataStruc[m_Index].Fields.Count;j++)
				{
					   // Each field becomes a nine-column row: index, name, mode text, min, max,
					   // prompt, store, data check, and the numeric mode. The numeric mode sits in
					   // the zero-width last column.
					   TaskDBS._Fields field = m_ProcTask.DataStruc[m_Index].Fields[j];
					   int item1 = lvwField.Items.Count + 1;

                       ListViewItem item = lvwField.Items.Add(item1.ToString());
					   item.SubItems.Add(field.FieldName);
                       // The mode's numeric value doubles as the combo-box index. This ties the
                       // _InputMode values to the order of the three combo items.
                       item.SubItems.Add(cbxInputMode.Items[(int)field.InputMode].ToString());
					   item.SubItems.Add(field.Min.ToString());
					   item.SubItems.Add(field.Max.ToString());
					   item.SubItems.Add(field.Prompt);
					   // Convert.ToString on a bool gives "True" or "False". The handlers that
					   // read the row back compare against "True".
					   item.SubItems.Add(Convert.ToString(field.Store));
					   item.SubItems.Add(field.DataCheckEditing);

					   i = (int)field.InputMode;
					   item.SubItems.Add(i.ToString());
				}
				// Columns are built only when the structure has fields. An empty structure keeps
				// the designer's empty table view.
				ShowColumn();	
			}

			if (lvwField.Items.Count > 0)
			{
				btnField_Modify.Enabled = true;
				btnField_Delete.Enabled = true;
				btnField_UP.Enabled = true;
				btnField_Down.Enabled = true;
				m_FieldIndex = 0;
				// Selecting the first row raises lvwField_SelectedIndexChanged, which fills the
				// editors from it.
				lvwField.Items[0].Selected = true;
			}
			else 
			{
				m_FieldIndex = -1;
			}
		}

		private bool IsNumeric(object Expression)
		{
			bool IsNum;
			double retNum;
			System.Globalization.NumberFormatInfo objInfo;

			objInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
			// NumberStyles.Any with invariant formatting accepts zero-padded values such as
			// "00012". These are the values that btnSaveTable_Click writes in the table header.
			IsNum = double.TryParse(Convert.ToString(Expression),System.Globalization.NumberStyles.Any,objInfo,  out retNum);	
			return IsNum;
    }

		private byte[] StrToByteArray(string str)
		{
			ASCIIEncoding asciiEncoding = new ASCIIEncoding();
			return asciiEncoding.GetBytes(str);
		}

		private void Name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char Code = e.KeyChar;

			// Field names accept backspace and the visible ASCII characters '!' to '~'. Space,
			// other control keys and non-ASCII characters are blocked.
			if (Code == 8)
			{  //allow BackSpace Key
			} 
			else if (Code >= '!' & Code <= '~') 
			{ //allow printable characters except space
			} 
			else 
			{ //deny other Key
				e.Handled = true;
			}
		}

		private void AllKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char Code = e.KeyChar;

			// Differs from Name_KeyPress only in also allowing the space character.
			if (Code == 8)
			{  //allow BackSpace Key
			} 
			else if (Code >= ' ' & Code <= '~') 
			{ //allow printable characters
			} 
			else 
			{ //deny other Key
				e.Handled = true;
			}
		}

		private void lvwField_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// Both guards matter, because the event also fires while the selection is cleared and
			// no row is selected.
			if (lvwField.Items.Count <= 0)
				return;

			if (lvwField.SelectedItems.Count <= 0)
				return;

			// Removes the manual highlight from the previous row before the new row is
			// highlighted. Only one row keeps the custom colors.
			if (m_FieldIndex >= 0)
			{
				lvwField.Items[m_FieldIndex].BackColor = Color.White;
				lvwField.Items[m_FieldIndex].ForeColor = Color.Black;
			}

			m_FieldIndex = lvwField.SelectedItems[0].Index;

            ListViewItem item = lvwField.SelectedItems[0];

			txtFieldName.Text = item.SubItems[1].Text;
            // The mode comes from the hidden numeric column, not from the display text.
            cbxInputMode.SelectedIndex = Convert.ToInt32(item.SubItems[8].Text);
            nudMin.Value = Convert.ToInt32(item.SubItems[3].Text);
            nudMax.Value = Convert.ToInt32(item.SubItems[4].Text);
			txtInputPrompt.Text = Convert.ToString(item.SubItems[5].Text);
			chkStore.Checked = (Convert.ToString(item.SubItems[6].Text) == "True");
            txtDataCheckEditing.Text = Convert.ToString(item.SubItems[7].Text);


			lvwField.Items[m_FieldIndex].BackColor = Color.RoyalBlue;
			lvwField.Items[m_FieldIndex].ForeColor = Color.White;
		}

		/// <summary>
		/// Returns an empty string when the name in the text box is acceptable, otherwise a
		/// message. It checks the 16-field limit, blank names, reserved names (case-insensitive)
		/// and clashes (case-sensitive) with procedures, variables, structures, fields of every
		/// structure and macros. Field idx of this structure is skipped only when Append is false.
		/// </summary>
		private string FieldCheck(int idx, bool Append)
		{
			string[] Noname = { "*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", 
				"DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART","QUITMAC", 
				"DNCARE","PWROFF","ESCP" };
			string fName;
			int i,j,k,l,m,n;
			
			// The trimmed name is used for every comparison below. Other names are trimmed too, so
			// trailing spaces cannot hide a clash.
			fName = txtFieldName.Text.Trim();

			// The 16-field limit applies only to new fields.
			if (Append && m_ProcTask.DataStruc[m_Index].Fields.Count >= 16)
				return "Fields can not exceed 16 !!";				

			if (txtFieldName.Text.Trim() == "")
				return "The specified field name can not be blank !!";

			for (i =0 ;i < Noname.Length ;i++)
            {
				if (fName.ToUpper() == Noname[i])
					return "System variable name can not be named !!";
            }

			for (j = 0 ; j < m_ProcTask.Procedure.Count ; j++)
            {
				if (m_ProcTask.Procedure[j].ProcName.Trim() == fName)
					return "Name repeated declaration with [Procedure] !!";
            }

			for (k = 0 ; k < m_ProcTask.Variable.Count ; k++)
            {
				if (m_ProcTask.Variable[k].VarName.Trim() == fName)
					return "Name repeated declaration with [Variable] !!";
            }

			for (l = 0 ; l < m_ProcTask.DataStruc.Count ; l++)
			{
				if (m_ProcTask.DataStruc[l].StrucName.Trim() == fName)
					return "Name repeated declaration with [Data Table] !!";
				for (m = 0 ; m < m_ProcTask.DataStruc[l].Fields.Count ; m++)
				{
					// Skips only the field being modified. Renaming field 2 of this structure to
					// its own name therefore passes, and appending always checks every field.
					if (Append || l != m_Index || m != idx)
                    {
						if (m_ProcTask.DataStruc[l].Fields[m].FieldName.Trim() == fName)
							return "Name repeated declaration with [Field] !!";
                    }
				}
			}

			for (n = 0 ; n < m_ProcTask.Macro.Count ; n++)
			{
				if (m_ProcTask.Macro[n].MacroName.Trim() == fName)
					return "Name repeated declaration with [Marco] !!";
			}

			return "";
		}

		private void ToUpdateProcTaskInfo()
		{
			// Hands the whole task and m_DevFile to TaskDBS, so each edit is saved at once rather
			// than on closing.
			TaskDBS objFile =  new TaskDBS();
			objFile.UpdateProceTask(m_DevFile, m_ProcTask);
			objFile = null;                    
        }
		private void btnField_Append_Click(object sender, System.EventArgs e)
		{

			// Append counts as a new field, so the 16-field limit applies, and the index argument
			// is unused.
			string s = FieldCheck(0, true);

            if (s != "")
            {
                MessageBox.Show(s, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Adding a field to a table that already holds data widens every row. The user must
            // confirm before anything changes.
            if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T && m_ProcTask.DataStruc[m_Index].Table.Count > 0)
				if (MessageBox.Show("\r\nThe specified structure is the table form. And have the data in the table.\r\n\r\nAre you sure to append a new field?", "System Message", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;

			TaskDBS._Fields field;
			field = new TaskDBS._Fields();
            field.FieldName = txtFieldName.Text.Trim();
            // The combo index is cast straight to the mode, matching the order used in
            // frmStruct_Load.
            field.InputMode = (TaskDBS._InputMode)cbxInputMode.SelectedIndex;
            field.Min = (int)nudMin.Value;
            field.Max = (int)nudMax.Value;
			field.Prompt = txtInputPrompt.Text;
			field.Store = chkStore.Checked;
            field.DataCheckEditing = txtDataCheckEditing.Text;
            // The field is added before the table is widened. The table code below therefore
            // divides by Fields.Count - 1, the old width.
            m_ProcTask.DataStruc[m_Index].Fields.Add(field);

			int i = lvwField.Items.Count + 1;
            ListViewItem lvw = lvwField.Items.Add(i.ToString());
			lvw.SubItems.Add(txtFieldName.Text.Trim());
			lvw.SubItems.Add(cbxInputMode.Text);
            lvw.SubItems.Add(nudMin.Value.ToString());
            lvw.SubItems.Add(nudMax.Value.ToString());
			lvw.SubItems.Add(txtInputPrompt.Text.ToString());
			lvw.SubItems.Add(chkStore.Checked.ToString());
            lvw.SubItems.Add(txtDataCheckEditing.Text);
            lvw.SubItems.Add(cbxInputMode.SelectedIndex.ToString());

            // The old row loses its highlight here. Selecting the new row raises the selection
            // handler, which highlights it.
            if (m_FieldIndex >= 0)
            {
                lvwField.Items[m_FieldIndex].BackColor = Color.White;
                lvwField.Items[m_FieldIndex].ForeColor = Color.Black;
            }
            m_FieldIndex = lvw.Index;
            lvw.Selected = true;

			if (lvwField.Items.Count > 0)
			{
				btnField_Modify.Enabled = true;
				btnField_Delete.Enabled = true;
				btnField_UP.Enabled = true;
				btnField_Down.Enabled = true;
			}

			if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T)
			{
				if (m_ProcTask.DataStruc[m_Index].Table.Count > 0)
				{
					panStruct.Enabled = false;
					panMsg.Visible = true;
					// Progress maximum is the row count under the old width. For 2 old fields and
					// 6 cells, this gives 3 rows. The worker reports one step per row.
					pgbTable.Maximum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count - 1);
					// Mode 1 adds an empty cell at the end of every row. The file is saved and the
					// columns are rebuilt only when the worker completes.
					bgwTable.RunWorkerAsync("1:0");
				} 
				else 
				{
					// With no table data, no cells need to move. Only the columns are rebuilt for
					// the new field.
					ToUpdateProcTaskInfo();
					ShowColumn();
				}
			} 
			else 
			{
				ToUpdateProcTaskInfo();
			}
		}

		private void btnField_Insert_Click(object sender, System.EventArgs e)
		{

			// Inserting also adds a field, so it is checked like an append, including the 16-field
			// limit.
			string s = FieldCheck(0, true);

            if (s != String.Empty)
            {
                MessageBox.Show(s, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An empty list takes the new field at position 0. Otherwise the field goes before the
            // selected row.
            bool append = (lvwField.Items.Count > 0) ? false : true;

            if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T && m_ProcTask.DataStruc[m_Index].Table.Count > 0)
				if (MessageBox.Show("\r\nThe specified structure is the table form. And have the data in the table.\r\n\r\nAre you sure to insert a new field?", "System Message", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;

            int idx = (append ? 0 : lvwField.SelectedItems[0].Index);

			TaskDBS._Fields field;
			field = new TaskDBS._Fields();
            field.FieldName = txtFieldName.Text.Trim();
            field.InputMode = (TaskDBS._InputMode)cbxInputMode.SelectedIndex;
            field.Min = (int)nudMin.Value;
            field.Max = (int)nudMax.Value;
			field.Prompt = txtInputPrompt.Text;
			field.Store = chkStore.Checked;
            field.DataCheckEditing = txtDataCheckEditing.Text;
            // The field and its list row are inserted at the same index, which keeps list row n
            // matched with Fields[n].
            m_ProcTask.DataStruc[m_Index].Fields.Insert(idx, field);

            ListViewItem lvw = lvwField.Items.Insert(idx, (idx + 1).ToString());
			lvw.SubItems.Add(txtFieldName.Text.Trim());
			lvw.SubItems.Add(cbxInputMode.Text);
            lvw.SubItems.Add(nudMin.Value.ToString());
            lvw.SubItems.Add(nudMax.Value.ToString());
			lvw.SubItems.Add(txtInputPrompt.Text.ToString());
			lvw.SubItems.Add(chkStore.Checked.ToString());
            lvw.SubItems.Add(txtDataCheckEditing.Text);
            lvw.SubItems.Add(cbxInputMode.SelectedIndex.ToString());

			if (m_FieldIndex >= 0)
			{
				if (!append)
				{
					// The previously highlighted row has moved down one place because of the
					// insert. The loop then renumbers every row from idx down.
					lvwField.Items[m_FieldIndex + 1].BackColor = Color.White;
					lvwField.Items[m_FieldIndex + 1].ForeColor = Color.Black;
					for( int k = idx ; k < lvwField.Items.Count ;k++)
						lvwField.Items[k].Text = (k + 1).ToString();
				}

				lvwField.Items[m_FieldIndex].BackColor = Color.White;
				lvwField.Items[m_FieldIndex].ForeColor = Color.Black;
			}


			m_FieldIndex = lvw.Index;
            lvw.Selected = true;

			if (lvwField.Items.Count > 0)
			{
				btnField_Modify.Enabled = true;
				btnField_Delete.Enabled = true;
				btnField_UP.Enabled = true;
				btnField_Down.Enabled = true;
			}

			if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T)
			{
				if (m_ProcTask.DataStruc[m_Index].Table.Count > 0)
				{
					panStruct.Enabled = false;
					panMsg.Visible = true;
					// As in append, the division uses the old width because Fields already holds
					// the new field.
					pgbTable.Maximum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count - 1);
					// Mode 2 with idx adds an empty cell at position idx of every row, which keeps
					// the existing cells under their own fields.
					bgwTable.RunWorkerAsync("2:" + idx);
				} 
				else 
				{
					ToUpdateProcTaskInfo();
					ShowColumn();
				}
			} 
			else 
			{
				ToUpdateProcTaskInfo();
			}
		}

		private void btnField_Modify_Click(object sender, System.EventArgs e)
		{
			if (lvwField.SelectedItems.Count <= 0)
				return;
			int idx = lvwField.SelectedItems[0].Index;

			// Modify keeps the field count, so the 16-field limit is skipped and only this field
			// is excluded from the clash check.
			string s = FieldCheck(idx, false);

            if (s != String.Empty)
            {
                MessageBox.Show(s, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ListViewItem item = lvwField.SelectedItems[0];

			TaskDBS._Fields field;
			field = new TaskDBS._Fields();
            field.FieldName = txtFieldName.Text.Trim();
            field.InputMode = (TaskDBS._InputMode)cbxInputMode.SelectedIndex;
            field.Min = (int)nudMin.Value;
            field.Max = (int)nudMax.Value;
			field.Prompt = txtInputPrompt.Text;
			field.Store = chkStore.Checked;
            field.DataCheckEditing = txtDataCheckEditing.Text;
            // The field is replaced in place. The table width does not change, so no cells move.
            m_ProcTask.DataStruc[m_Index].Fields.RemoveAt(idx);
            m_ProcTask.DataStruc[m_Index].Fields.Insert(idx, field);

			ToUpdateProcTaskInfo();

			item.SubItems[1].Text = txtFieldName.Text.Trim();
			item.SubItems[2].Text = cbxInputMode.Text;
            item.SubItems[3].Text = nudMin.Value.ToString();
            item.SubItems[4].Text = nudMax.Value.ToString();
			item.SubItems[5].Text = txtInputPrompt.Text.ToString();
			item.SubItems[6].Text = chkStore.Checked.ToString();
            item.SubItems[7].Text = txtDataCheckEditing.Text;
            item.SubItems[8].Text = cbxInputMode.SelectedIndex.ToString();
		}

		private void btnField_Delete_Click(object sender, System.EventArgs e)
		{
			if (lvwField.Items.Count <= 0 || lvwField.SelectedItems.Count <= 0)
				return;

			if (MessageBox.Show("Are you sure to delete this Field ?", "System Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

				// The list row and the field are removed at the same index, which keeps the two in
				// step.
				int idx = lvwField.SelectedItems[0].Index;
				lvwField.Items.RemoveAt(idx);
                m_ProcTask.DataStruc[m_Index].Fields.RemoveAt(idx);

				if (lvwField.Items.Count > 0)
				{
					// The selection stays at the same position, or falls back to the new last row
					// when the last field was deleted.
					if (idx <= lvwField.Items.Count - 1)
						m_FieldIndex = idx;
					else
						m_FieldIndex = lvwField.Items.Count - 1;

					lvwField.Items[m_FieldIndex].Selected = true;

					// Renumbers the index column, since every row after the deleted one has moved
					// up.
					for( int j = 0 ; j < lvwField.Items.Count  ;j++)
						lvwField.Items[j].SubItems[0].Text = (j + 1).ToString();
				} 
				else 
				{
					btnField_Modify.Enabled = false;
					btnField_Delete.Enabled = false;
					btnField_UP.Enabled = false;
					btnField_Down.Enabled = false;
					m_FieldIndex = -1;
				}

				if (m_ProcTask.DataStruc[m_Index].StrucType == TaskDBS._DataType.T)
				{
					if (m_ProcTask.DataStruc[m_Index].Fields.Count > 0)
					{
						if (m_ProcTask.DataStruc[m_Index].Table.Count > 0)
						{
							panStruct.Enabled = false;
							panMsg.Visible = true;
							// Fields has already shrunk, so the old width is Fields.Count + 1. For
							// 3 old fields and 6 cells, this gives 2 rows.
							pgbTable.Maximum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count + 1);
							// Mode 3 with idx removes cell idx from every row. Saving waits for
							// the worker to complete.
							bgwTable.RunWorkerAsync("3:" + idx);
						} 
						else 
						{
							ToUpdateProcTaskInfo();
						}
					} 
					else 
					{
                        // With no fields left, the cells can no longer form rows, so the whole
                        // table is dropped.
                        m_ProcTask.DataStruc[m_Index].Table.Clear();
						ToUpdateProcTaskInfo();
					}

				} 
				else 
				{
					ToUpdateProcTaskInfo();
				}
            
		}

		/// <summary>
		/// Swaps the selected field with the one above by rebuilding it from the list's sub-items.
		/// Sub-item 8, not the display text, gives the input mode. Table cells swap with it.
		/// </summary>
		private void btnField_UP_Click(object sender, System.EventArgs e)
		{
			if (lvwField.Items.Count <= 0 || lvwField.SelectedItems.Count <= 0)
				return;

			if (lvwField.SelectedItems[0].Index > 0)
			{
                ListViewItem item = lvwField.SelectedItems[0];

				int idx = lvwField.SelectedItems[0].Index;
				TaskDBS._Fields field;
				field = new TaskDBS._Fields();
				field.FieldName = item.SubItems[1].Text;
				field.InputMode = (TaskDBS._InputMode)Byte.Parse(item.SubItems[8].Text);
				field.Min = int.Parse(item.SubItems[3].Text);
				field.Max = int.Parse(item.SubItems[4].Text);
				field.Prompt = item.SubItems[5].Text;
				field.Store = (Convert.ToString(item.SubItems[6].Text) == "True");
				field.DataCheckEditing = item.SubItems[7].Text;
				m_ProcTask.DataStruc[m_Index].Fields.RemoveAt(idx);
                m_ProcTask.DataStruc[m_Index].Fields.Insert(idx - 1, field);
				// Keeps each column's cells under their field after the swap. Fields idx - 1 and
				// idx trade places.
				SwapTableCells(idx - 1);

				ToUpdateProcTaskInfo();
				// Rebuilds the columns and jumps the table view back to row 0, before the list
				// rows are reordered below.
				ShowColumn();

				// A copy is placed above the row. The original then shifts down by one, so
				// RemoveAt(item.Index) removes the original. With the row at 2, the copy goes to 1
				// and the original, now at 3, is removed.
				ListViewItem lvw = lvwField.Items.Insert(item.Index - 1, item.Index.ToString());
				int i;
				for( i = 1 ; i < 9 ;i++)
					lvw.SubItems.Add(item.SubItems[i].Text);

				lvwField.Items.RemoveAt(item.Index);
				for( i = 1 ; i < (lvwField.Items.Count + 1) ;i++)
					lvwField.Items[i - 1].Text = i.ToString();

                m_FieldIndex = lvw.Index;
                lvw.Selected = true;
			}
		}

		/// <summary>
		/// Swaps the selected field with the one below. Inserting at idx + 2 before removing idx
		/// leaves the field at idx + 1. Table cells swap with it.
		/// </summary>
		private void btnField_Down_Click(object sender, System.EventArgs e)
		{
			if (lvwField.Items.Count <= 0 || lvwField.SelectedItems.Count <= 0)
				return;

			if (lvwField.SelectedItems[0].Index < lvwField.Items.Count - 1)
			{
                ListViewItem item = lvwField.SelectedItems[0];

				int idx = lvwField.SelectedItems[0].Index;
				
				TaskDBS._Fields field;
				field = new TaskDBS._Fields();
				field.FieldName = item.SubItems[1].Text;
				field.InputMode = (TaskDBS._InputMode) Byte.Parse(item.SubItems[8].Text);
				field.Min = int.Parse(item.SubItems[3].Text);
				field.Max = int.Parse(item.SubItems[4].Text);
				field.Prompt = item.SubItems[5].Text;
				field.Store = (Convert.ToString(item.SubItems[6].Text) == "True");
				field.DataCheckEditing = item.SubItems[7].Text;
				// Fields [A,B,C] with idx 0 become [A,B,A',C] and then [B,A',C]. When idx is the
				// second-to-last index, idx + 2 equals Count, and the insert appends.
				m_ProcTask.DataStruc[m_Index].Fields.Insert(idx + 2, field);
                m_ProcTask.DataStruc[m_Index].Fields.RemoveAt(idx);
				SwapTableCells(idx);

				ToUpdateProcTaskInfo();
				ShowColumn();

				// The original row stays at item.Index because the copy goes after it. Removing
				// the original leaves the copy one place lower.
				ListViewItem lvw = lvwField.Items.Insert(item.Index + 2, item.Index.ToString());
				int i;
				for( i = 1 ; i < 9 ;i++)
					lvw.SubItems.Add(item.SubItems[i].Text);

				lvwField.Items.RemoveAt(item.Index);
				for( i = 1 ; i < (lvwField.Items.Count + 1) ;i++)
					lvwField.Items[i - 1].Text = i.ToString();

                m_FieldIndex = lvw.Index;
                lvw.Selected = true;
			}
		}

		/// <summary>
		/// Swaps the cells of field left and the field after it in every table row.
		/// </summary>
		private void SwapTableCells(int left)
		{
			System.Collections.Generic.List<string> table = m_ProcTask.DataStruc[m_Index].Table;
			// Steps one row at a time from cell left. With 3 fields, 6 cells and left 1, it swaps
			// cells 1 and 2, then 4 and 5, then stops at 7.
			for (int i = left; i + 1 < table.Count; i += m_ProcTask.DataStruc[m_Index].Fields.Count)
			{
				string cell = table[i];
				table[i] = table[i + 1];
				table[i + 1] = cell;
			}
		}

		/// <summary>
		/// Expects a header line of two space-separated numbers, then one cell per line. The old
		/// table is replaced only when the header is good; an empty file or a bad header keeps it.
		/// Non-empty lines that start outside printable ASCII are skipped. The header counts are
		/// not compared to the field count.
		/// </summary>
		private void btnLoadTable_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFile = new OpenFileDialog();
			OpenFile.Filter = "Table File(*.tbl)|*.tbl";
			OpenFile.Multiselect = false;

			if (OpenFile.ShowDialog() != DialogResult.Cancel)
			{
                // Encoding.Default matches the writer in btnSaveTable_Click, so saved files read
                // back with the same text.
                System.IO.StreamReader objTable = new System.IO.StreamReader(OpenFile.FileName, Encoding.Default);
                string[] TableInfo = new string[0];
                string TabRecord = objTable.ReadLine();
                char Code;

                if (TabRecord != null)
                    TableInfo = TabRecord.Split(' ');
                // Only the header's shape is checked. A file written by btnSaveTable_Click starts
                // with a header such as "00004 03".
                if (TableInfo.Length == 2 && IsNumeric(TableInfo[0]) && IsNumeric(TableInfo[1]))
                {
                    m_ProcTask.DataStruc[m_Index].Table.Clear();
                    TabRecord = objTable.ReadLine();
                    while (TabRecord != null)
                    {
                        if (TabRecord.Length > 0)
                        {
                            // Only the first character is tested. A line such as "abc" is kept
                            // whole.
                            Code = Convert.ToChar(TabRecord.Substring(0,1));
                            if (Code >= ' ' & Code <= '~') m_ProcTask.DataStruc[m_Index].Table.Add(TabRecord);
                        }
                        else
                            m_ProcTask.DataStruc[m_Index].Table.Add("");
                        TabRecord = objTable.ReadLine();
                    }
                }

                objTable.Close();
                objTable = null;
                // Runs even when the header was rejected. The unchanged task is saved again.
                ToUpdateProcTaskInfo();
				if (m_ProcTask.DataStruc[m_Index].Table.Count > 0)
				{
					btnClearTable.Enabled = true;  
					btnTable_Modify.Enabled = true; 
					btnTable_Delete.Enabled = true; 
					m_TabIndex = 0;
					// Loading does not rebuild columns. TableShow fills the columns already built
					// for the current fields.
					TableShow(0);
				} 
				else 
				{
					m_TabIndex = -1;
				}
			}
		}
		
		private void btnClearTable_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Are you sure to clear this table ?", "System Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				// Only the Clear button is disabled here. The other table buttons keep their state
				// until TableShow runs again.
				lvwTable.Items.Clear();
				m_ProcTask.DataStruc[m_Index].Table.Clear();
				btnClearTable.Enabled = false;
				ToUpdateProcTaskInfo();
			}
		}

		private void btnSaveTable_Click(object sender, System.EventArgs e)
		{

			SaveFileDialog SaveFile = new SaveFileDialog();

			SaveFile.FileName = m_ProcTask.DataStruc[m_Index].StrucName + ".tbl";
            SaveFile.Filter = "Procedure Table File(*.tbl)|*.tbl";

			if (SaveFile.ShowDialog() != DialogResult.Cancel)
			{
                System.IO.StreamWriter objTable = new System.IO.StreamWriter(SaveFile.FileName, false, Encoding.Default);

				int FieldCount, TableCount;
				FieldCount = m_ProcTask.DataStruc[m_Index].Fields.Count;
				// Writes whole rows only. With 3 fields and 12 cells, the header reads "00004 03".
				// A table with no fields writes 0 rows.
				TableCount = FieldCount > 0 ? m_ProcTask.DataStruc[m_Index].Table.Count / FieldCount : 0;
                objTable.WriteLine(TableCount.ToString("00000")+" "+FieldCount.ToString("00"));

				// Every cell goes on its own line in table order, including a partial last row.
				// That is the layout btnLoadTable_Click reads back.
				for( int j = 0 ; j < (m_ProcTask.DataStruc[m_Index].Table.Count);j++)
                    objTable.WriteLine(m_ProcTask.DataStruc[m_Index].Table[j]);

                objTable.Close();
                objTable = null;
			}
            SaveFile.Dispose();
            SaveFile = null;
		}

		private void btnTable_Insert_Click(object sender, System.EventArgs e)
		{
            // Passes the selected absolute row and 2 to frmTable. Modify and double-click pass 1,
            // and Append passes row 0 and 0.
            frmTable frmTab = new frmTable(this.m_ProcTask, this.m_Index, this.m_TabIndex, 2);
			IsModify = false;
            frmTab.ShowDialog();
            frmTab.Dispose();
            frmTab = null;
			// Redraws the current page, keeping the user's scroll position.
			if (IsModify)
				TableShow(m_tableStart);
		}

		private void btnTable_Delete_Click(object sender, System.EventArgs e)
		{
			if (m_ProcTask.DataStruc[m_Index].Table.Count <= 0)
				return;

			// Removes the selected row's cells from last to first, so earlier indexes do not
			// shift. With 3 fields and row 2, it removes 8, 7 and then 6.
			for( int j = m_ProcTask.DataStruc[m_Index].Fields.Count - 1 ; j >= 0 ; j--)
                m_ProcTask.DataStruc[m_Index].Table.RemoveAt(m_ProcTask.DataStruc[m_Index].Fields.Count * m_TabIndex + j);

			ToUpdateProcTaskInfo();
			// If the deleted row began the page, the view moves back 15 rows, clamped at row 0.
			if (m_tableStart == m_TabIndex)
			{
				m_tableStart -= 15;
			}
			if (m_tableStart < 0)
			{
				m_tableStart = 0;
			}

			// Keeps the selection inside the shorter table. Deleting the last of 5 rows (index 4)
			// leaves 4 rows and selects index 3.
			if (m_TabIndex + 1 >= (m_ProcTask.DataStruc[m_Index].Table.Count / m_ProcTask.DataStruc[m_Index].Fields.Count))
				m_TabIndex = (m_ProcTask.DataStruc[m_Index].Table.Count / m_ProcTask.DataStruc[m_Index].Fields.Count) - 1;

			TableShow(m_tableStart);

		}

		private void btnTable_Modify_Click(object sender, System.EventArgs e)
		{
            frmTable frmTab = new frmTable(this.m_ProcTask, this.m_Index, this.m_TabIndex, 1);
			IsModify = false;
            frmTab.ShowDialog();
            frmTab.Dispose();
            frmTab = null;
			if (IsModify)
				TableShow(m_tableStart);
		}

		private void lvwTable_DoubleClick(object sender, System.EventArgs e)
		{
            frmTable frmTab = new frmTable(this.m_ProcTask, this.m_Index, this.m_TabIndex, 1);
			IsModify = false;
			frmTab.ShowDialog();
            frmTab.Dispose();
            frmTab = null;
			if (IsModify)
				TableShow(m_tableStart);
		}

		private void btnTable_Append_Click(object sender, System.EventArgs e)
		{
            frmTable frmTab = new frmTable(this.m_ProcTask, this.m_Index, 0, 0);
			IsModify = false;
            frmTab.ShowDialog();
            frmTab.Dispose();
            frmTab = null;
			if (IsModify)
			{
				// Starts the page 15 rows before the end, so the new last row is visible. 20 rows
				// of 3 fields give (60 - 45) / 3 = 5, and rows 6 to 20 are shown.
				m_tableStart = (m_ProcTask.DataStruc[m_Index].Table.Count - m_ProcTask.DataStruc[m_Index].Fields.Count * 15) / m_ProcTask.DataStruc[m_Index].Fields.Count;
				if (m_tableStart < 0)
				{
					m_tableStart = 0;
				}

                // The appended row, the last one, becomes the selection.
                m_TabIndex = ((m_ProcTask.DataStruc[m_Index].Table.Count / m_ProcTask.DataStruc[m_Index].Fields.Count) - 1);
				TableShow(m_tableStart);
			}
		}

		private void lvwTable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lvwTable.Items.Count <= 0)
				return;

			if (lvwTable.SelectedItems.Count <= 0)
				return; 

			if (m_TabIndex >= 0)
			{
				// Clears every manual highlight on the page, because the painted row may not be
				// the ListView's own selection.
				for( int i=0 ; i < lvwTable.Items.Count; i++)
				{
					if (lvwTable.Items[i].BackColor == Color.RoyalBlue)
					{
						lvwTable.Items[i].BackColor = Color.White;
						lvwTable.Items[i].ForeColor = Color.Black;
					}
				}
			}

			// Converts the visible index to an absolute row by adding the page start.
			m_TabIndex = lvwTable.SelectedItems[0].Index + m_tableStart;
			lvwTable.SelectedItems[0].BackColor = Color.RoyalBlue;
			lvwTable.SelectedItems[0].ForeColor = Color.White;
		}

		private void hsbTable_ValueChanged(object sender, System.EventArgs e)
		{
			// lvwTable does not scroll by itself. It is shifted left inside panTableEdit and
			// widened by the same amount, so its right edge stays at the panel edge. A value of
			// 100 gives Left -100 and Width 379.
			lvwTable.Left = -1 * hsbTable.Value;
			lvwTable.Width = panTableEdit.Width + hsbTable.Value;
            
		}

		private void vsbTable_ValueChanged(object sender, System.EventArgs e)
		{
			// The scroll value is used directly as the first absolute row to show.
			TableShow(vsbTable.Value);
		}


		private void bgwTable_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{

			// The argument is "mode:index". The index is the field position for modes 2 and 3 and
			// is ignored by mode 1.
			string[] message = e.Argument.ToString().Split(':');
			int FieldCount = int.Parse(message[1]);
			int FieldNum = 0;
			int RecNo = 1;
			switch(int.Parse(message[0]))
			{
				// Adds a cell at the end of each old row, from the last row to the first. Going
				// backwards leaves the earlier positions unchanged. With width 2, [a1,b1,a2,b2]
				// gets "" at 4 and then at 2, giving [a1,b1,"",a2,b2,""].
				case 1:
					FieldNum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count - 1);
					for( int i = FieldNum ; i > 0 ;i--)
					{
						m_ProcTask.DataStruc[m_Index].Table.Insert(((m_ProcTask.DataStruc[m_Index].Fields.Count - 1) * i), "");
						bgwTable.ReportProgress(RecNo);
						RecNo++;
					}
					break;
				case 2:
					FieldNum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count - 1);
					// Counts the old cells after the new field's position. Inserting at old width
					// × i minus that count puts the cell at position idx of row i - 1.
					FieldCount = (m_ProcTask.DataStruc[m_Index].Fields.Count - 1) - FieldCount;
					for( int i = FieldNum ; i > 0 ;i--)
					{
                        // With old width 2 and idx 0, FieldCount is 2. Cells go in at 4 - 2 = 2
                        // and then at 0, giving ["",a1,b1,"",a2,b2].
                        m_ProcTask.DataStruc[m_Index].Table.Insert(((m_ProcTask.DataStruc[m_Index].Fields.Count - 1) * i) - FieldCount, "");
						bgwTable.ReportProgress(RecNo);
						RecNo++;
					}
					break;
				case 3:
					// Fields has already shrunk, so the old width is Count + 1, and rows are
					// counted at that width.
					FieldNum = m_ProcTask.DataStruc[m_Index].Table.Count / (m_ProcTask.DataStruc[m_Index].Fields.Count + 1);
					FieldCount = (m_ProcTask.DataStruc[m_Index].Fields.Count + 1) - FieldCount;
					for( int i = FieldNum ; i > 0 ;i--)
					{
                        // Removes position idx from each row, last row first. With old width 3,
                        // two rows and idx 1, it removes cell 6 - 2 = 4 (b2) and then cell 1 (b1).
                        m_ProcTask.DataStruc[m_Index].Table.RemoveAt(((m_ProcTask.DataStruc[m_Index].Fields.Count + 1) * i) - FieldCount);
						bgwTable.ReportProgress(RecNo);
						RecNo++;
					}
					break;
			}

		}

		private void bgwTable_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Progress counts rows, not percent. The check keeps the value within the bar's
			// maximum.
			if (e.ProgressPercentage <= pgbTable.Maximum)
			{
				pgbTable.Value = e.ProgressPercentage;
			} 
		}

		private void bgwTable_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Saves only after every row has its new width. The editor is then enabled again and
			// the columns are rebuilt for the new field count.
			ToUpdateProcTaskInfo();
			panMsg.Visible = false;
			panStruct.Enabled = true;
			ShowColumn();
		}

		#endregion

    }
}
