/*
 * A dialog for adding, replacing or inserting one record in a structure's table, which is stored
 * as a flat list of strings with Fields.Count cells per record. Load picks the mode from m_method,
 * fills the text boxes when modifying, and disables boxes past the field count. Apply edits the
 * shared m_ProcTask list in place, saves the whole task to the task file through TaskDBS, sets
 * frmStruct.IsModify and closes. Abort closes without touching the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WinTaskGen_Advenced_v5._4 {
	public class frmTable : Form
	{
		private string m_DevFile;
		private TaskDBS._ProcTask m_ProcTask;
		private TextBox[] txtField;
		/// <summary>
		/// Selects the mode: 0 appends, 1 modifies record m_table, 2 inserts before record m_table.
		/// </summary>
		private byte m_method;
		private int m_struct;
		/// <summary>
		/// Zero-based record index; the title shows it plus one.
		/// </summary>
		private int m_table;

		public frmTable(TaskDBS._ProcTask ProcTask, int StrucIndex, int TableIndex, byte method)
		{
			m_ProcTask = ProcTask;
			m_struct = StrucIndex;
			m_table = TableIndex;
			m_method = method;
			m_DevFile = Application.StartupPath + @"\task\task.tasks";
			InitializeComponent();
		}

		private void frmTable_Load(System.Object sender, System.EventArgs e)
		{
			// Puts the boxes in order so that index i matches field i, which caps a record at 16
			// fields.
			txtField = new TextBox[16];
			txtField[0] = txtField_1;
			txtField[1] = txtField_2;
			txtField[2] = txtField_3;
			txtField[3] = txtField_4;
			txtField[4] = txtField_5;
			txtField[5] = txtField_6;
			txtField[6] = txtField_7;
			txtField[7] = txtField_8;
			txtField[8] = txtField_9;
			txtField[9] = txtField_10;
			txtField[10] = txtField_11;
			txtField[11] = txtField_12;
			txtField[12] = txtField_13;
			txtField[13] = txtField_14;
			txtField[14] = txtField_15;
			txtField[15] = txtField_16;

			int i;
			switch (m_method) {
				case 0:
					this.Text = "Table Editor - Append]";
					break;
				case 1:
					this.Text = "Table Editor - Modify Rec : " + (m_table + 1).ToString();
					for (i = 0; i < m_ProcTask.DataStruc[m_struct].Fields.Count; i++) {
						// Record r starts at cell Fields.Count * r, so with 3 fields and m_table 2
						// this reads cells 6, 7 and 8.
						txtField[i].Text = m_ProcTask.DataStruc[m_struct].Table[m_ProcTask.DataStruc[m_struct].Fields.Count * m_table + i];
					}
					break;
				case 2:
					this.Text = "Table Editor - Insert Rec : " + (m_table + 1).ToString();
					break;
			}

			for (i = 0; i < 16; i++) {
				// Boxes past the last field are disabled; the others take their length limit from
				// the field's Max.
				if (i > m_ProcTask.DataStruc[m_struct].Fields.Count - 1) {
					txtField[i].Enabled = false;
				} else {
					txtField[i].MaxLength = m_ProcTask.DataStruc[m_struct].Fields[i].Max;
				}
			}
		}

		private void btnTable_Apply_Click(System.Object sender, System.EventArgs e)
		{
			int i;
			switch (m_method) {
				case 0:
					for (i = 0; i < m_ProcTask.DataStruc[m_struct].Fields.Count; i++) {
						// Appends one cell per field at the end of the list, keeping the row
						// layout.
						m_ProcTask.DataStruc[m_struct].Table.Add(txtField[i].Text);
					}
					break;
				case 1:
					for (i = 0; i < m_ProcTask.DataStruc[m_struct].Fields.Count; i++) {
						// Each cell is removed and reinserted at the same index, so all other
						// cells keep their positions.
						m_ProcTask.DataStruc[m_struct].Table.RemoveAt(m_ProcTask.DataStruc[m_struct].Fields.Count * m_table + i);
						m_ProcTask.DataStruc[m_struct].Table.Insert(m_ProcTask.DataStruc[m_struct].Fields.Count * m_table + i, txtField[i].Text);
					}
					break;
				case 2:
					for (i = 0; i < m_ProcTask.DataStruc[m_struct].Fields.Count; i++) {
						// Inserting at rising indexes keeps the new cells together: with 3 fields
						// and m_table 1 they go to 3, 4 and 5, and the old record 1 moves to cells
						// 6 to 8.
						m_ProcTask.DataStruc[m_struct].Table.Insert(m_ProcTask.DataStruc[m_struct].Fields.Count * m_table + i, txtField[i].Text);
					}
					break;
			}
			// Saves only after the list has been edited, so the file gets the new rows.
			ToUpdateProcTaskInfo();
			frmStruct.IsModify = true;
			Close();
		}

		private void btnTable_Abort_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void ToUpdateProcTaskInfo()
		{
			TaskDBS task = new TaskDBS();
			task.UpdateProceTask(m_DevFile, m_ProcTask);
			task = null;
		}

		private void Name_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char KeyAsc = e.KeyChar;

			// Accepts printable ASCII without space, plus backspace (8); any other key is marked
			// handled and dropped. The & is applied before the |.
			if (KeyAsc >= '!' & KeyAsc <= '~' | KeyAsc == (char)8)
			{
			}
			else
			{
				e.Handled = true;
			}
		}

		private void AllKey_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char KeyAsc = e.KeyChar;

			// Same filter as Name_KeyPress but also accepts the space character.
			if (KeyAsc >= ' ' & KeyAsc <= '~' | KeyAsc == (char)8)
			{
			}
			else
			{
				e.Handled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				// Disposes the container that owns the image list.
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal System.Windows.Forms.Label lblField_1;
		internal System.Windows.Forms.TextBox txtField_1;
		internal System.Windows.Forms.TextBox txtField_2;
		internal System.Windows.Forms.Label lblField_2;
		internal System.Windows.Forms.TextBox txtField_3;
		internal System.Windows.Forms.Label lblField_3;
		internal System.Windows.Forms.TextBox txtField_4;
		internal System.Windows.Forms.Label lblField_4;
		internal System.Windows.Forms.TextBox txtField_5;
		internal System.Windows.Forms.Label lblField_5;
		internal System.Windows.Forms.TextBox txtField_6;
		internal System.Windows.Forms.Label lblField_6;
		internal System.Windows.Forms.TextBox txtField_8;
		internal System.Windows.Forms.Label lblField_8;
		internal System.Windows.Forms.TextBox txtField_7;
		internal System.Windows.Forms.Label lblField_7;
		internal System.Windows.Forms.TextBox txtField_16;
		internal System.Windows.Forms.Label lblField_16;
		internal System.Windows.Forms.TextBox txtField_15;
		internal System.Windows.Forms.Label lblField_15;
		internal System.Windows.Forms.TextBox txtField_14;
		internal System.Windows.Forms.Label lblField_14;
		internal System.Windows.Forms.TextBox txtField_13;
		internal System.Windows.Forms.Label lblField_13;
		internal System.Windows.Forms.TextBox txtField_12;
		internal System.Windows.Forms.Label lblField_12;
		internal System.Windows.Forms.TextBox txtField_11;
		internal System.Windows.Forms.Label lblField_11;
		internal System.Windows.Forms.TextBox txtField_10;
		internal System.Windows.Forms.Label lblField_10;
		internal System.Windows.Forms.TextBox txtField_9;
		internal System.Windows.Forms.Label lblField_9;
		internal System.Windows.Forms.ImageList imgMain;
		internal System.Windows.Forms.Button btnTable_Abort;
		internal System.Windows.Forms.Button btnTable_Apply;
		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTable));
			this.lblField_1 = new System.Windows.Forms.Label();
			this.txtField_1 = new System.Windows.Forms.TextBox();
			this.txtField_2 = new System.Windows.Forms.TextBox();
			this.lblField_2 = new System.Windows.Forms.Label();
			this.txtField_3 = new System.Windows.Forms.TextBox();
			this.lblField_3 = new System.Windows.Forms.Label();
			this.txtField_4 = new System.Windows.Forms.TextBox();
			this.lblField_4 = new System.Windows.Forms.Label();
			this.txtField_5 = new System.Windows.Forms.TextBox();
			this.lblField_5 = new System.Windows.Forms.Label();
			this.txtField_6 = new System.Windows.Forms.TextBox();
			this.lblField_6 = new System.Windows.Forms.Label();
			this.txtField_8 = new System.Windows.Forms.TextBox();
			this.lblField_8 = new System.Windows.Forms.Label();
			this.txtField_7 = new System.Windows.Forms.TextBox();
			this.lblField_7 = new System.Windows.Forms.Label();
			this.txtField_16 = new System.Windows.Forms.TextBox();
			this.lblField_16 = new System.Windows.Forms.Label();
			this.txtField_15 = new System.Windows.Forms.TextBox();
			this.lblField_15 = new System.Windows.Forms.Label();
			this.txtField_14 = new System.Windows.Forms.TextBox();
			this.lblField_14 = new System.Windows.Forms.Label();
			this.txtField_13 = new System.Windows.Forms.TextBox();
			this.lblField_13 = new System.Windows.Forms.Label();
			this.txtField_12 = new System.Windows.Forms.TextBox();
			this.lblField_12 = new System.Windows.Forms.Label();
			this.txtField_11 = new System.Windows.Forms.TextBox();
			this.lblField_11 = new System.Windows.Forms.Label();
			this.txtField_10 = new System.Windows.Forms.TextBox();
			this.lblField_10 = new System.Windows.Forms.Label();
			this.txtField_9 = new System.Windows.Forms.TextBox();
			this.lblField_9 = new System.Windows.Forms.Label();
			this.imgMain = new System.Windows.Forms.ImageList(this.components);
			this.btnTable_Abort = new System.Windows.Forms.Button();
			this.btnTable_Apply = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblField_1
			//
			this.lblField_1.AutoSize = true;
			this.lblField_1.Location = new System.Drawing.Point(12, 11);
			this.lblField_1.Name = "lblField_1";
			this.lblField_1.Size = new System.Drawing.Size(69, 16);
			this.lblField_1.TabIndex = 0;
			this.lblField_1.Text = "Field_01 : ";
			//
			//txtField_1
			//
			this.txtField_1.Location = new System.Drawing.Point(77, 9);
			this.txtField_1.Name = "txtField_1";
			this.txtField_1.Size = new System.Drawing.Size(200, 23);
			this.txtField_1.TabIndex = 1;
			//
			//txtField_2
			//
			this.txtField_2.Location = new System.Drawing.Point(77, 35);
			this.txtField_2.Name = "txtField_2";
			this.txtField_2.Size = new System.Drawing.Size(200, 23);
			this.txtField_2.TabIndex = 3;
			//
			//lblField_2
			//
			this.lblField_2.AutoSize = true;
			this.lblField_2.Location = new System.Drawing.Point(12, 37);
			this.lblField_2.Name = "lblField_2";
			this.lblField_2.Size = new System.Drawing.Size(69, 16);
			this.lblField_2.TabIndex = 2;
			this.lblField_2.Text = "Field_02 : ";
			//
			//txtField_3
			//
			this.txtField_3.Location = new System.Drawing.Point(77, 61);
			this.txtField_3.Name = "txtField_3";
			this.txtField_3.Size = new System.Drawing.Size(200, 23);
			this.txtField_3.TabIndex = 5;
			//
			//lblField_3
			//
			this.lblField_3.AutoSize = true;
			this.lblField_3.Location = new System.Drawing.Point(12, 63);
			this.lblField_3.Name = "lblField_3";
			this.lblField_3.Size = new System.Drawing.Size(69, 16);
			this.lblField_3.TabIndex = 4;
			this.lblField_3.Text = "Field_03 : ";
			//
			//txtField_4
			//
			this.txtField_4.Location = new System.Drawing.Point(77, 87);
			this.txtField_4.Name = "txtField_4";
			this.txtField_4.Size = new System.Drawing.Size(200, 23);
			this.txtField_4.TabIndex = 7;
			//
			//lblField_4
			//
			this.lblField_4.AutoSize = true;
			this.lblField_4.Location = new System.Drawing.Point(12, 89);
			this.lblField_4.Name = "lblField_4";
			this.lblField_4.Size = new System.Drawing.Size(69, 16);
			this.lblField_4.TabIndex = 6;
			this.lblField_4.Text = "Field_04 : ";
			//
			//txtField_5
			//
			this.txtField_5.Location = new System.Drawing.Point(77, 113);
			this.txtField_5.Name = "txtField_5";
			this.txtField_5.Size = new System.Drawing.Size(200, 23);
			this.txtField_5.TabIndex = 9;
			//
			//lblField_5
			//
			this.lblField_5.AutoSize = true;
			this.lblField_5.Location = new System.Drawing.Point(12, 115);
			this.lblField_5.Name = "lblField_5";
			this.lblField_5.Size = new System.Drawing.Size(69, 16);
			this.lblField_5.TabIndex = 8;
			this.lblField_5.Text = "Field_05 : ";
			//
			//txtField_6
			//
			this.txtField_6.Location = new System.Drawing.Point(77, 139);
			this.txtField_6.Name = "txtField_6";
			this.txtField_6.Size = new System.Drawing.Size(200, 23);
			this.txtField_6.TabIndex = 11;
			//
			//lblField_6
			//
			this.lblField_6.AutoSize = true;
			this.lblField_6.Location = new System.Drawing.Point(12, 141);
			this.lblField_6.Name = "lblField_6";
			this.lblField_6.Size = new System.Drawing.Size(69, 16);
			this.lblField_6.TabIndex = 10;
			this.lblField_6.Text = "Field_06 : ";
			//
			//txtField_8
			//
			this.txtField_8.Location = new System.Drawing.Point(77, 191);
			this.txtField_8.Name = "txtField_8";
			this.txtField_8.Size = new System.Drawing.Size(200, 23);
			this.txtField_8.TabIndex = 15;
			//
			//lblField_8
			//
			this.lblField_8.AutoSize = true;
			this.lblField_8.Location = new System.Drawing.Point(12, 193);
			this.lblField_8.Name = "lblField_8";
			this.lblField_8.Size = new System.Drawing.Size(69, 16);
			this.lblField_8.TabIndex = 14;
			this.lblField_8.Text = "Field_08 : ";
			//
			//txtField_7
			//
			this.txtField_7.Location = new System.Drawing.Point(77, 165);
			this.txtField_7.Name = "txtField_7";
			this.txtField_7.Size = new System.Drawing.Size(200, 23);
			this.txtField_7.TabIndex = 13;
			//
			//lblField_7
			//
			this.lblField_7.AutoSize = true;
			this.lblField_7.Location = new System.Drawing.Point(12, 167);
			this.lblField_7.Name = "lblField_7";
			this.lblField_7.Size = new System.Drawing.Size(69, 16);
			this.lblField_7.TabIndex = 12;
			this.lblField_7.Text = "Field_07 : ";
			//
			//txtField_16
			//
			this.txtField_16.Location = new System.Drawing.Point(354, 191);
			this.txtField_16.Name = "txtField_16";
			this.txtField_16.Size = new System.Drawing.Size(200, 23);
			this.txtField_16.TabIndex = 31;
			//
			//lblField_16
			//
			this.lblField_16.AutoSize = true;
			this.lblField_16.Location = new System.Drawing.Point(289, 193);
			this.lblField_16.Name = "lblField_16";
			this.lblField_16.Size = new System.Drawing.Size(69, 16);
			this.lblField_16.TabIndex = 30;
			this.lblField_16.Text = "Field_16 : ";
			//
			//txtField_15
			//
			this.txtField_15.Location = new System.Drawing.Point(354, 165);
			this.txtField_15.Name = "txtField_15";
			this.txtField_15.Size = new System.Drawing.Size(200, 23);
			this.txtField_15.TabIndex = 29;
			//
			//lblField_15
			//
			this.lblField_15.AutoSize = true;
			this.lblField_15.Location = new System.Drawing.Point(289, 167);
			this.lblField_15.Name = "lblField_15";
			this.lblField_15.Size = new System.Drawing.Size(69, 16);
			this.lblField_15.TabIndex = 28;
			this.lblField_15.Text = "Field_15 : ";
			//
			//txtField_14
			//
			this.txtField_14.Location = new System.Drawing.Point(354, 139);
			this.txtField_14.Name = "txtField_14";
			this.txtField_14.Size = new System.Drawing.Size(200, 23);
			this.txtField_14.TabIndex = 27;
			//
			//lblField_14
			//
			this.lblField_14.AutoSize = true;
			this.lblField_14.Location = new System.Drawing.Point(289, 141);
			this.lblField_14.Name = "lblField_14";
			this.lblField_14.Size = new System.Drawing.Size(69, 16);
			this.lblField_14.TabIndex = 26;
			this.lblField_14.Text = "Field_14 : ";
			//
			//txtField_13
			//
			this.txtField_13.Location = new System.Drawing.Point(354, 113);
			this.txtField_13.Name = "txtField_13";
			this.txtField_13.Size = new System.Drawing.Size(200, 23);
			this.txtField_13.TabIndex = 25;
			//
			//lblField_13
			//
			this.lblField_13.AutoSize = true;
			this.lblField_13.Location = new System.Drawing.Point(289, 115);
			this.lblField_13.Name = "lblField_13";
			this.lblField_13.Size = new System.Drawing.Size(69, 16);
			this.lblField_13.TabIndex = 24;
			this.lblField_13.Text = "Field_13 : ";
			//
			//txtField_12
			//
			this.txtField_12.Location = new System.Drawing.Point(354, 87);
			this.txtField_12.Name = "txtField_12";
			this.txtField_12.Size = new System.Drawing.Size(200, 23);
			this.txtField_12.TabIndex = 23;
			//
			//lblField_12
			//
			this.lblField_12.AutoSize = true;
			this.lblField_12.Location = new System.Drawing.Point(289, 89);
			this.lblField_12.Name = "lblField_12";
			this.lblField_12.Size = new System.Drawing.Size(69, 16);
			this.lblField_12.TabIndex = 22;
			this.lblField_12.Text = "Field_12 : ";
			//
			//txtField_11
			//
			this.txtField_11.Location = new System.Drawing.Point(354, 61);
			this.txtField_11.Name = "txtField_11";
			this.txtField_11.Size = new System.Drawing.Size(200, 23);
			this.txtField_11.TabIndex = 21;
			//
			//lblField_11
			//
			this.lblField_11.AutoSize = true;
			this.lblField_11.Location = new System.Drawing.Point(289, 63);
			this.lblField_11.Name = "lblField_11";
			this.lblField_11.Size = new System.Drawing.Size(69, 16);
			this.lblField_11.TabIndex = 20;
			this.lblField_11.Text = "Field_11 : ";
			//
			//txtField_10
			//
			this.txtField_10.Location = new System.Drawing.Point(354, 35);
			this.txtField_10.Name = "txtField_10";
			this.txtField_10.Size = new System.Drawing.Size(200, 23);
			this.txtField_10.TabIndex = 19;
			//
			//lblField_10
			//
			this.lblField_10.AutoSize = true;
			this.lblField_10.Location = new System.Drawing.Point(289, 37);
			this.lblField_10.Name = "lblField_10";
			this.lblField_10.Size = new System.Drawing.Size(69, 16);
			this.lblField_10.TabIndex = 18;
			this.lblField_10.Text = "Field_10 : ";
			//
			//txtField_9
			//
			this.txtField_9.Location = new System.Drawing.Point(354, 9);
			this.txtField_9.Name = "txtField_9";
			this.txtField_9.Size = new System.Drawing.Size(200, 23);
			this.txtField_9.TabIndex = 17;
			//
			//lblField_9
			//
			this.lblField_9.AutoSize = true;
			this.lblField_9.Location = new System.Drawing.Point(289, 11);
			this.lblField_9.Name = "lblField_9";
			this.lblField_9.Size = new System.Drawing.Size(69, 16);
			this.lblField_9.TabIndex = 16;
			this.lblField_9.Text = "Field_09 : ";
			//
			//imgMain
			//
			this.imgMain.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgMain.ImageStream");
			this.imgMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imgMain.Images.SetKeyName(0, "large_checkmark.ico");
			this.imgMain.Images.SetKeyName(1, "large_ban.ico");
			//
			//btnTable_Abort
			//
			this.btnTable_Abort.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnTable_Abort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTable_Abort.ImageIndex = 1;
			this.btnTable_Abort.ImageList = imgMain;
			this.btnTable_Abort.Location = new System.Drawing.Point(298, 223);
			this.btnTable_Abort.Name = "btnTable_Abort";
			this.btnTable_Abort.Size = new System.Drawing.Size(67, 27);
			this.btnTable_Abort.TabIndex = 182;
			this.btnTable_Abort.Text = "Abort";
			this.btnTable_Abort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTable_Abort.UseVisualStyleBackColor = true;
			this.btnTable_Abort.Click += btnTable_Abort_Click;
			//
			//btnTable_Apply
			//
			this.btnTable_Apply.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnTable_Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTable_Apply.ImageIndex = 0;
			this.btnTable_Apply.ImageList = imgMain;
			this.btnTable_Apply.Location = new System.Drawing.Point(227, 223);
			this.btnTable_Apply.Name = "btnTable_Apply";
			this.btnTable_Apply.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnTable_Apply.Size = new System.Drawing.Size(67, 27);
			this.btnTable_Apply.TabIndex = 181;
			this.btnTable_Apply.Text = "Apply";
			this.btnTable_Apply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTable_Apply.UseVisualStyleBackColor = true;
			this.btnTable_Apply.Click += btnTable_Apply_Click;
			//
			//frmTable
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 16.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(593, 257);
			this.Controls.Add(this.btnTable_Abort);
			this.Controls.Add(this.btnTable_Apply);
			this.Controls.Add(this.txtField_16);
			this.Controls.Add(this.lblField_16);
			this.Controls.Add(this.txtField_15);
			this.Controls.Add(this.lblField_15);
			this.Controls.Add(this.txtField_14);
			this.Controls.Add(this.lblField_14);
			this.Controls.Add(this.txtField_13);
			this.Controls.Add(this.lblField_13);
			this.Controls.Add(this.txtField_12);
			this.Controls.Add(this.lblField_12);
			this.Controls.Add(this.txtField_11);
			this.Controls.Add(this.lblField_11);
			this.Controls.Add(this.txtField_10);
			this.Controls.Add(this.lblField_10);
			this.Controls.Add(this.txtField_9);
			this.Controls.Add(this.lblField_9);
			this.Controls.Add(this.txtField_8);
			this.Controls.Add(this.lblField_8);
			this.Controls.Add(this.txtField_7);
			this.Controls.Add(this.lblField_7);
			this.Controls.Add(this.txtField_6);
			this.Controls.Add(this.lblField_6);
			this.Controls.Add(this.txtField_5);
			this.Controls.Add(this.lblField_5);
			this.Controls.Add(this.txtField_4);
			this.Controls.Add(this.lblField_4);
			this.Controls.Add(this.txtField_3);
			this.Controls.Add(this.lblField_3);
			this.Controls.Add(this.txtField_2);
			this.Controls.Add(this.lblField_2);
			this.Controls.Add(this.txtField_1);
			this.Controls.Add(this.lblField_1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75f);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTable";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Table Editor";
			this.Load += frmTable_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
