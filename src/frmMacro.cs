/*
 * Edits the list of command steps of one macro in a task. Each step is a command and two operands.
 * The list view mirrors the macro's MacroInfo list row for row. Append, Insert, Modify, Delete, Up
 * and Down each change the list view and the data at the same index and then pass the whole task
 * to ToUpdateProcTaskInfo. Picking a command refills the two operand boxes through an InputMethod_
 * method. Saving first runs MacroCommandCheck, which returns an error text or an empty string and
 * may rewrite the operand text, so the operands are read only after the check. m_MacroIdx and
 * apmode are the state the handlers share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinTaskGen_Advenced_v5._4
{
    /// <summary>
    /// Every list row has five columns: the 1-based position, the command name, Operand1, Operand2,
    /// and the command's integer value in a hidden column. Row i always shows MacroInfo[i] of the
    /// edited macro, and each handler keeps that match when it adds, removes or moves a step.
    /// </summary>
    public class frmMacro : Form
    {
        /// <summary>
        /// Built from the program's startup folder, so every save goes to the same task file in its
        /// task subfolder.
        /// </summary>
        private string m_DevFile = System.Windows.Forms.Application.StartupPath + @"\task\task.tasks";
        /// <summary>
        /// Index of the row painted in the highlight colours, or -1 when there is none. Each
        /// handler sets this row back to white on black before it paints a different row.
        /// </summary>
        private int m_MacroIdx = -1;
        //Constructor
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        public frmMacro(TaskDBS._ProcTask ProcTask, int MacroIndex)
        {
            // The macro is chosen by its position in ProcTask.Macro. Load reads
            // m_ProcTask.Macro[m_Index] straight away, so MacroIndex must be a valid index there.
            m_Index = MacroIndex;
            m_ProcTask = ProcTask;
            InitializeComponent();
        }
        //form load
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void frmMacro_Load(object sender, EventArgs e)
        {
            // Builds one list row per stored step and then selects the first row. Selecting it
            // fires lvwMEdit_SelectedIndexChanged, which copies that step into the editor boxes.
            this.Text = "Macro Editor : " + m_ProcTask.Macro[m_Index].MacroName;
            // Setting the index raises the command box's change event, which fills the operand
            // boxes with ADD's choices. An empty macro therefore still opens with a usable editor.
            cbxMEdit_Command.SelectedIndex = 0;
            for (int idxMain = 0; idxMain < m_ProcTask.Macro[m_Index].MacroInfo.Count; idxMain++)
            {
                TaskDBS._MacroInfo MacroInfo = m_ProcTask.Macro[m_Index].MacroInfo[idxMain];
                // The position label is the current row count plus one, so the rows are numbered
                // 1, 2, 3 in load order.
                int idxSub = lvwMEdit.Items.Count + 1;
                // The command is kept in the hidden column as its integer value. The selection
                // handler uses that number as the command box index. This works only while the
                // order of the command box items and the order of the enum values match, because
                // the code casts between them both ways.
                int cmdIdx = (int)MacroInfo.Command;
                ListViewItem lvwItem = lvwMEdit.Items.Add(idxSub.ToString());
                lvwItem.SubItems.Add(MacroInfo.Command.ToString());
                lvwItem.SubItems.Add(MacroInfo.Operand1);
                lvwItem.SubItems.Add(MacroInfo.Operand2);
                lvwItem.SubItems.Add(cmdIdx.ToString());
            }
            if (lvwMEdit.Items.Count > 0)
            {
                btnMEdit_Modify.Enabled = true;
                btnMEdit_Delete.Enabled = true;
                btnMEdit_Up.Enabled = true;
                btnMEdit_Down.Enabled = true;
                // m_MacroIdx is set before the row is selected. The selection handler first clears
                // row 0's colours and then paints it again, so nothing stale is left from an
                // earlier row.
                m_MacroIdx = 0;
                lvwMEdit.Items[0].Selected = true;
            }
            else
            {
                m_MacroIdx = -1;
            }
        }
        //list selection changed
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void lvwMEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the selected step into the editor and moves the highlight colours to the
            // selected row.
            if (lvwMEdit.Items.Count <= 0)
            {
                return;
            }
            // The event also fires when the selection is cleared, for example while another row
            // becomes selected. Returning here leaves the editor as it is until a row is selected
            // again.
            if (lvwMEdit.SelectedItems.Count <= 0)
            {
                return;
            }
            // Clears the colours of the row that was highlighted before. The guard skips this
            // while no row has been highlighted yet (-1).
            if (m_MacroIdx >= 0)
            {
                lvwMEdit.Items[m_MacroIdx].BackColor = Color.White;
                lvwMEdit.Items[m_MacroIdx].ForeColor = Color.Black;
            }
            m_MacroIdx = lvwMEdit.SelectedItems[0].Index;
            ListViewItem lvwItem = lvwMEdit.SelectedItems[0];
            // The hidden column holds the command's integer value, which doubles as its command
            // box index. For example, "5" selects the sixth entry, CLL.
            int cmdIndex = int.Parse(lvwItem.SubItems[4].Text);
            // The command must be set before the operands. Changing the command clears both
            // operand boxes and refills their lists, so any operand text written first would be
            // wiped.
            cbxMEdit_Command.SelectedIndex = cmdIndex;
            cbxMEdit_Operand1.Text = lvwItem.SubItems[2].Text;
            cbxMEdit_Operand2.Text = lvwItem.SubItems[3].Text;
            lvwMEdit.Items[m_MacroIdx].BackColor = Color.RoyalBlue;
            lvwMEdit.Items[m_MacroIdx].ForeColor = Color.White;
        }
        //Call TaskDBS.cs UpdateProceTask() to update Task info
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void ToUpdateProcTaskInfo()
        {
            // Passes the whole m_ProcTask and the fixed file path to TaskDBS.UpdateProceTask.
            // Every editing handler calls this right after it changes m_ProcTask and before it
            // updates the list view.
            TaskDBS tmpUpdTask = new TaskDBS();
            tmpUpdTask.UpdateProceTask(m_DevFile, m_ProcTask);
            tmpUpdTask = null;
        }
        //按鈕-->Append
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Append_Click(object sender, EventArgs e)
        {
            // Adds the editor's step at the end of the macro, then selects and highlights the new
            // row.
            string Msg;
            // apmode is true only while the check runs. This makes CheckLBL compare the new label
            // with every row instead of skipping the selected one.
            apmode = true;
            // The check can rewrite the operand boxes, for example by adding quotes or clearing
            // Operand2. The values stored below are therefore read after this call, never before.
            Msg = MacroCommandCheck();
            apmode = false;
            if (Msg == "")
            {
                // The new row's 1-based number is taken before the row is added. With 3 rows the
                // new row is labelled "4".
                int iMultiIndex = this.lvwMEdit.Items.Count + 1;
                TaskDBS._MacroInfo MacroInfo;
                MacroInfo = new TaskDBS._MacroInfo();
                // The command box index is cast to the enum, the same index-to-enum link that Load
                // uses in the other direction.
                MacroInfo.Command = (TaskDBS._MacroCommand)this.cbxMEdit_Command.SelectedIndex;
                MacroInfo.Operand1 = this.cbxMEdit_Operand1.Text;
                MacroInfo.Operand2 = this.cbxMEdit_Operand2.Text;
                // The step is added to the data and saved before the list row is built, so the
                // list only shows a step that has been added.
                m_ProcTask.Macro[m_Index].MacroInfo.Add(MacroInfo);
                ToUpdateProcTaskInfo();
                ListViewItem lvwItem = this.lvwMEdit.Items.Add(iMultiIndex.ToString());
                lvwItem.SubItems.Add(this.cbxMEdit_Command.Text);
                lvwItem.SubItems.Add(this.cbxMEdit_Operand1.Text);
                lvwItem.SubItems.Add(this.cbxMEdit_Operand2.Text);
                // The hidden column gets the command index, just as Load writes it, so later
                // selection and moves read the same form.
                lvwItem.SubItems.Add(this.cbxMEdit_Command.SelectedIndex.ToString());
                if (m_MacroIdx >= 0)
                {
                    // Clears the colours of the row that was highlighted before, so only the new
                    // row ends up painted.
                    lvwMEdit.Items[m_MacroIdx].BackColor = Color.White;
                    lvwMEdit.Items[m_MacroIdx].ForeColor = Color.Black;
                }
                // m_MacroIdx points at the new row before it is selected. The selection handler
                // then clears and repaints exactly this row.
                m_MacroIdx = lvwItem.Index;
                lvwItem.Selected = true;
                lvwItem.EnsureVisible();
                // The four buttons start disabled when the list is empty. After any append there
                // is at least one row, so they are switched on here.
                if (lvwMEdit.Items.Count > 0)
                {
                    btnMEdit_Modify.Enabled = true;
                    btnMEdit_Delete.Enabled = true;
                    btnMEdit_Up.Enabled = true;
                    btnMEdit_Down.Enabled = true;
                }
            }
            else
            {
                // A failed check leaves the list and the data untouched. The user sees only the
                // message from the first rule that failed.
                MessageBox.Show(Msg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //按鈕-->Insert
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Insert_Click(object sender, EventArgs e)
        {
            // apmode is turned on for the duration of the check, as in Append, so a new label is
            // compared with every existing row.
            apmode = true;
            string Msg = MacroCommandCheck();
            apmode = false;
            // BlnBottom is true only when the list was empty before the insert. In that case there
            // is no row after the old highlight whose colours need clearing.
            bool BlnBottom = this.lvwMEdit.Items.Count>0?false:true;

            if (Msg == "")
            {
                // The new step takes the selected row's index and pushes that row one place down.
                // With no row selected it goes in at index 0.
                int iMultiIndex = lvwMEdit.SelectedItems.Count > 0 ? lvwMEdit.SelectedItems[0].Index : 0;
                TaskDBS._MacroInfo MacroInfo;
                MacroInfo = new TaskDBS._MacroInfo();
                MacroInfo.Command = (TaskDBS._MacroCommand)this.cbxMEdit_Command.SelectedIndex;
                MacroInfo.Operand1 = this.cbxMEdit_Operand1.Text;
                MacroInfo.Operand2 = this.cbxMEdit_Operand2.Text;
                // The data and the list both insert at the same index, which keeps row i and
                // MacroInfo[i] matched.
                m_ProcTask.Macro[m_Index].MacroInfo.Insert(iMultiIndex, MacroInfo);
                ToUpdateProcTaskInfo();
                // The new row shows iMultiIndex+1, its 1-based position. The rows after it are
                // renumbered just below.
                ListViewItem lviInsertItem = this.lvwMEdit.Items.Insert(iMultiIndex, (iMultiIndex + 1).ToString());
                lviInsertItem.SubItems.Add(this.cbxMEdit_Command.Text);
                lviInsertItem.SubItems.Add(this.cbxMEdit_Operand1.Text);
                lviInsertItem.SubItems.Add(this.cbxMEdit_Operand2.Text);
                lviInsertItem.SubItems.Add(this.cbxMEdit_Command.SelectedIndex.ToString());
                // Renumbers from the insert point to the end. For example, with rows 1 to 3 and
                // index 1 selected, the new row becomes "2" and the old second and third rows
                // become "3" and "4".
                for (int i = iMultiIndex; i < this.lvwMEdit.Items.Count; i++)
                {
                    lvwMEdit.Items[i].Text = (i + 1).ToString();
                }
                if (m_MacroIdx >= 0)
                {
                    // After the insert, the row that held the highlight may have moved down by
                    // one. Both the old index and the one after it are cleared. m_MacroIdx was at
                    // most the old count minus 1, so m_MacroIdx+1 is still a valid row in the list
                    // that has grown by one.
                    if (BlnBottom == false)
                    {
                        lvwMEdit.Items[m_MacroIdx + 1].BackColor = Color.White;
                        lvwMEdit.Items[m_MacroIdx + 1].ForeColor = Color.Black;
                    }
                    lvwMEdit.Items[m_MacroIdx].BackColor = Color.White;
                    lvwMEdit.Items[m_MacroIdx].ForeColor = Color.Black;
                }
                // The inserted row becomes the highlighted one. Selecting it fires the selection
                // handler, which paints it and loads it into the editor.
                m_MacroIdx = lviInsertItem.Index;
                lviInsertItem.Selected = true;
                lviInsertItem.EnsureVisible();
                if (lvwMEdit.Items.Count > 0)
                {
                    btnMEdit_Modify.Enabled = true;
                    btnMEdit_Delete.Enabled = true;
                    btnMEdit_Up.Enabled = true;
                    btnMEdit_Down.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show(Msg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //按鈕-->Modify
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Modify_Click(object sender, EventArgs e)
        {
            // Replaces the selected step with the editor's values and, for a label, carries a new
            // label name over to the jumps that use it. With no row selected it does nothing.
            if (lvwMEdit.SelectedItems.Count <= 0)
            {
                return;
            }
            int iMultiIndex = lvwMEdit.SelectedItems[0].Index;
            string Msg;
            // With apmode false, CheckLBL skips the selected row. A label kept under its own name
            // therefore does not count as a duplicate of itself.
            apmode = false;
            Msg = MacroCommandCheck();
            if (Msg == "")
            {
                ListViewItem lvwItem = this.lvwMEdit.SelectedItems[0];
                TaskDBS._MacroInfo MacroInfo;
                MacroInfo = new TaskDBS._MacroInfo();
                // lblname is the row's Operand1 before the edit whenever the new command is LBL.
                // It stays empty for every other command, and then the jump update below is
                // skipped.
                string lblname = "";
                if(cbxMEdit_Command.Text == "LBL")
                {
                    lblname = lvwItem.SubItems[2].Text;
                }
                MacroInfo.Command = (TaskDBS._MacroCommand)this.cbxMEdit_Command.SelectedIndex;
                MacroInfo.Operand1 = this.cbxMEdit_Operand1.Text;
                MacroInfo.Operand2 = this.cbxMEdit_Operand2.Text;
                
                // RemoveAt followed by Insert at the same index replaces the stored step in place.
                // Every other step keeps its position.
                m_ProcTask.Macro[m_Index].MacroInfo.RemoveAt(iMultiIndex);
                m_ProcTask.Macro[m_Index].MacroInfo.Insert(iMultiIndex, MacroInfo);
                ToUpdateProcTaskInfo();
                // The visible row is updated to match the stored step, including the hidden
                // command index that the selection and move handlers read.
                lvwItem.SubItems[1].Text = this.cbxMEdit_Command.Text;
                lvwItem.SubItems[2].Text = this.cbxMEdit_Operand1.Text;
                lvwItem.SubItems[3].Text = this.cbxMEdit_Operand2.Text;
                lvwItem.SubItems[4].Text = this.cbxMEdit_Command.SelectedIndex.ToString();

                // Renaming a label rewrites every JMP whose target (Operand2) is the old name, in
                // both the list and the data. For example, LBL "A" renamed to "B" turns "JMP EQ A"
                // into "JMP EQ B".
                if(lblname != "")
                {
                    TaskDBS._MacroInfo MacroInfo2;
                    // One index, tmp, is used for MacroInfo and for the list rows. This relies on
                    // the two staying in the same order.
                    for (int tmp = 0; tmp < m_ProcTask.Macro[m_Index].MacroInfo.Count; tmp++)
                    {
                        if(m_ProcTask.Macro[m_Index].MacroInfo[tmp].Command == TaskDBS._MacroCommand.JMP)
                        {
                            if (m_ProcTask.Macro[m_Index].MacroInfo[tmp].Operand2 == lblname)
                            {
                                MacroInfo2 = new TaskDBS._MacroInfo();
                                MacroInfo2.Command = TaskDBS._MacroCommand.JMP;
                                MacroInfo2.Operand1 = m_ProcTask.Macro[m_Index].MacroInfo[tmp].Operand1;
                                MacroInfo2.Operand2 = cbxMEdit_Operand1.Text;
                                lvwMEdit.Items[tmp].SubItems[3].Text = cbxMEdit_Operand1.Text;
                                m_ProcTask.Macro[m_Index].MacroInfo.RemoveAt(tmp);
                                m_ProcTask.Macro[m_Index].MacroInfo.Insert(tmp, MacroInfo2);
                            }
                        }
                    }
                    // A second save is made so that the rewritten jumps are stored as well as the
                    // edited label.
                    ToUpdateProcTaskInfo();
                }
            }
            else
            {
                // When the check fails, the selected step and the data stay as they were.
                MessageBox.Show(Msg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //按鈕--> Delete
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Delete_Click(object sender, EventArgs e)
        {
            // Removes the selected step after the user confirms, then selects the row that now
            // sits at the same position, or the new last row.
            if ((this.lvwMEdit.Items.Count <= 0) || (this.lvwMEdit.SelectedItems.Count <= 0))
            {
                return;
            }
            if (MessageBox.Show("Are you sure to delete this Command ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
            {
                int iMultiIndex = lvwMEdit.SelectedItems[0].Index;
                // A label cannot be deleted while any JMP targets it. The loop compares each JMP's
                // Operand2 with this label's Operand1.
                if(lvwMEdit.SelectedItems[0].SubItems[1].Text == "LBL")
                {
                    for(int tmp = 0; tmp<lvwMEdit.Items.Count; tmp++)
                    {
                        if(lvwMEdit.Items[tmp].SubItems[1].Text == "JMP")
                        {
                            if(lvwMEdit.Items[tmp].SubItems[3].Text == this.lvwMEdit.SelectedItems[0].SubItems[2].Text)
                            {
                                // The message gives the 1-based position of the first jump that
                                // uses the label, so the user can change that step first. Nothing
                                // is removed.
                                System.Windows.Forms.MessageBox.Show("If you want to remove Please modify [JMP] command of [P." + 
                                    (tmp+1).ToString() + "] !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                return;
                            }
                        }
                    }
                }

                // The list row and the stored step are removed at the same index, which keeps them
                // matched. Then the task is saved.
                lvwMEdit.Items.RemoveAt(iMultiIndex);
                m_ProcTask.Macro[m_Index].MacroInfo.RemoveAt(iMultiIndex);
                ToUpdateProcTaskInfo();
                if (lvwMEdit.Items.Count > 0)
                {
                    // Picks the row that moved into the deleted position, or the last row when the
                    // bottom row was deleted. For example, with 3 rows and index 2 deleted, 2 rows
                    // remain, 2 > 1, and row 1 is chosen.
                    if (iMultiIndex <= lvwMEdit.Items.Count - 1)
                    {
                        m_MacroIdx = iMultiIndex;
                    }
                    else
                    {
                        m_MacroIdx = lvwMEdit.Items.Count - 1;
                    }
                    // The deleted row took its colours with it. Setting m_MacroIdx first lets the
                    // selection handler clear and repaint the row chosen above.
                    lvwMEdit.Items[m_MacroIdx].Selected = true;
                    // Every row is renumbered because all rows after the deleted one moved up by
                    // one.
                    for (int i = 0; i < lvwMEdit.Items.Count; i++)
                    {
                        lvwMEdit.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // With the list empty, the four row buttons are turned off and no row is
                    // highlighted (-1). This is the same state as loading an empty macro.
                    btnMEdit_Modify.Enabled = false;
                    btnMEdit_Delete.Enabled = false;
                    btnMEdit_Up.Enabled = false;
                    btnMEdit_Down.Enabled = false;
                    m_MacroIdx = -1;
                }
            }
        }
        //按鈕--> Up
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Up_Click(object sender, EventArgs e)
        {
            // Swaps the selected step with the one above it, in the data and in the list. It does
            // nothing when no row is selected or the top row is selected.
            if ((this.lvwMEdit.Items.Count <= 0) || (this.lvwMEdit.SelectedItems.Count <= 0))
            {
                return;
            }
            if (this.lvwMEdit.SelectedItems[0].Index > 0)
            {
                ListViewItem lvwItem = this.lvwMEdit.SelectedItems[0];
                int iMultiIndex = this.lvwMEdit.SelectedItems[0].Index;
                TaskDBS._MacroInfo MacroInfo;
                MacroInfo = new TaskDBS._MacroInfo();
                // The step that is moved is rebuilt from the selected row, so changes to the editor
                // that were not saved with Modify stay out of it.
                MacroInfo.Command = (TaskDBS._MacroCommand)int.Parse(lvwItem.SubItems[4].Text);
                MacroInfo.Operand1 = lvwItem.SubItems[2].Text;
                MacroInfo.Operand2 = lvwItem.SubItems[3].Text;
                // Example: steps A, B, C with C (index 2) selected. RemoveAt(2) gives A, B, and
                // Insert(1, C) gives A, C, B.
                m_ProcTask.Macro[m_Index].MacroInfo.RemoveAt(iMultiIndex);
                m_ProcTask.Macro[m_Index].MacroInfo.Insert(iMultiIndex - 1, MacroInfo);
                ToUpdateProcTaskInfo();
                // A copy of the row is inserted one place higher. Its label is the old index,
                // which is already the 1-based number of its new position. For example, moving
                // index 2 makes the copy read "2" at index 1.
                ListViewItem tmpLvwInfo = this.lvwMEdit.Items.Insert(lvwItem.Index - 1, lvwItem.Index.ToString());
                // Copies the command, both operands and the hidden command index, columns 1 to 4.
                // Column 0 is the label set above.
                for (int i = 1; i < 5; i++)
                {
                    tmpLvwInfo.SubItems.Add(lvwItem.SubItems[i].Text);
                }
                // The original row's index has grown by one because of the insert, and
                // lvwItem.Index reports that current value. In the A, B, C example the list is A,
                // C', B, C and this removes index 3.
                this.lvwMEdit.Items.RemoveAt(lvwItem.Index);
                // Renumbers all rows 1 to n so the labels of the two swapped rows are right.
                for (int i = 1; i <= this.lvwMEdit.Items.Count; i++)
                {
                    this.lvwMEdit.Items[i - 1].Text = (i).ToString();
                }
                // The copy is a new item with default colours and the removed original carried the
                // highlight. Pointing m_MacroIdx at the copy before selecting it lets the handler
                // paint it.
                m_MacroIdx = tmpLvwInfo.Index;
                tmpLvwInfo.Selected = true;
            }
        }
        //按鈕-->Down
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void btnMEdit_Down_Click(object sender, EventArgs e)
        {
            // Swaps the selected step with the one below it. The guard only lets rows above the
            // last one move.
            if ((this.lvwMEdit.Items.Count <= 0) || (this.lvwMEdit.SelectedItems.Count <= 0))
            {
                return;
            }
            // Because the index is at most count minus 2, the index+2 used below is at most the
            // count, which is a valid insert position (the end).
            if (this.lvwMEdit.SelectedItems[0].Index < (this.lvwMEdit.Items.Count - 1))
            {
                ListViewItem lvwItem = this.lvwMEdit.SelectedItems[0];
                int iMultiIndex = this.lvwMEdit.SelectedItems[0].Index;
                TaskDBS._MacroInfo MacroInfo;
                MacroInfo = new TaskDBS._MacroInfo();
                MacroInfo.Command = (TaskDBS._MacroCommand)int.Parse(lvwItem.SubItems[4].Text);
                MacroInfo.Operand1 = lvwItem.SubItems[2].Text;
                MacroInfo.Operand2 = lvwItem.SubItems[3].Text;
                // The insert comes before the remove, so index+2 still counts from the original
                // order. Example: A, B, C with A (index 0) selected. Insert(2, A) gives A, B, A,
                // C, and RemoveAt(0) gives B, A, C. Removing first would need index+1 instead.
                m_ProcTask.Macro[m_Index].MacroInfo.Insert(iMultiIndex + 2, MacroInfo);
                m_ProcTask.Macro[m_Index].MacroInfo.RemoveAt(iMultiIndex);
                ToUpdateProcTaskInfo();
                // The list is changed the same way: the copy is inserted two places down and the
                // original, still at its old index, is removed. The copy's label is only temporary
                // until the renumbering below.
                ListViewItem tmpLvwInfo = this.lvwMEdit.Items.Insert(lvwItem.Index + 2, lvwItem.Index.ToString());
                for (int i = 1; i < 5; i++)
                {
                    tmpLvwInfo.SubItems.Add(lvwItem.SubItems[i].Text);
                }
                this.lvwMEdit.Items.RemoveAt(lvwItem.Index);
                for (int i = 1; i <= this.lvwMEdit.Items.Count; i++)
                {
                    this.lvwMEdit.Items[i - 1].Text = (i).ToString();
                }
                // As in Up, the copy becomes the highlighted and selected row.
                m_MacroIdx = tmpLvwInfo.Index;
                tmpLvwInfo.Selected = true;
            }
        }
        //function GetVariableType()
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private string GetVariableType(string VarName)
        {
            // Returns "C" for a String variable, "N" for a Numeric one, the enum name for any
            // other type, and "" when no variable has that name. The Check methods compare against
            // these three results.
            string ReturnStr = "";
            for (int i = 0; i < m_ProcTask.Variable.Count; i++)
            {
                // The names are compared exactly, so case and spaces count. The first variable
                // with the name wins.
                if (m_ProcTask.Variable[i].VarName == VarName)
                {
                    TaskDBS._VariableType varType = m_ProcTask.Variable[i].VarType;
                    if (varType == TaskDBS._VariableType.String)
                    {
                        return "C";
                    }
                    if (varType == TaskDBS._VariableType.Numeric)
                    {
                        return "N";
                    }
                    return varType.ToString();
                }
            }
            // An empty result also comes back for literals, fields, data structure names and
            // special words such as "*". The Check methods treat "" as "not a variable".
            return ReturnStr;
        }
        //function IsField()
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private bool IsField(string FieldName)
        {
            // True when any field of any data structure in the task has this exact name. Used by
            // CheckINP and CheckMOV so that fields count as valid operands.
            for (int i = 0; i < m_ProcTask.DataStruc.Count; i++)
            {
                for (int j = 0; j < m_ProcTask.DataStruc[i].Fields.Count; j++)
                {
                    if (m_ProcTask.DataStruc[i].Fields[j].FieldName == FieldName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //Function IsDatStruc()
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private bool IsDatStruc(string StrucName)
        {
            // True when a data structure in the task has this exact name. Only CheckSEL uses it.
            for (int i = 0; i < m_ProcTask.DataStruc.Count; i++)
            {
                if (m_ProcTask.DataStruc[i].StrucName == StrucName)
                {
                    return true;
                }
            }
            return false;
        }
        
        //Function IsNumeric()
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private bool IsNumeric(object Expression)
        {
            // A null argument becomes an empty string through Convert.ToString and gives false.
            bool ret;
            double temp;//temp 作為out變數，備用變數，在這裡沒有用處
            // Parses with NumberStyles.Any and the invariant culture, so decimals, signs,
            // thousands separators and currency symbols all count as numeric. Callers that need a
            // whole number then run int.TryParse on the same text.
            ret = double.TryParse(
                System.Convert.ToString(Expression),
                System.Globalization.NumberStyles.Any,
                System.Globalization.NumberFormatInfo.InvariantInfo,
                out temp);
            return ret;
        }
        //+++ADD+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckADD()
        {
            // Checks an ADD step. It returns "" when the step is valid and otherwise the message
            // of the first rule broken, and it may wrap a string literal in Operand1 in quotes.
            string Msg = "";
            string VarType = "";
            string VarType2 = "";
            // Both operands are required. This also guarantees the Substring calls below always
            // have at least one character to read.
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            // A step that names the same text in both operands is refused before any type checks.
            // This also covers two special words such as "*" and "*".
            if (cbxMEdit_Operand1.Text == cbxMEdit_Operand2.Text)
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            // Operand1 values "*", TIME, TIMES, DATE and DATES are accepted without further
            // checks. Any other Operand1 is checked against the type of Operand2.
            switch (cbxMEdit_Operand1.Text)
            {
                default:
                    //Operand2 的變數形態 
                    VarType = GetVariableType(cbxMEdit_Operand2.Text);
                    // Operand2 must be a String or Numeric variable. A literal, or a variable of
                    // any other type, falls to the default branch and is refused.
                    switch (VarType)
                    {
                        default:
                            //不是變數形態 
                            return "Operand2 must be a variable type !!";
                        // With a Numeric Operand2, Operand1 must be a Numeric variable or text
                        // that parses as a number. For example, "12" passes and "abc" fails.
                        case "N":
                            //Operand2 為 value 變數。
                            if (GetVariableType(cbxMEdit_Operand1.Text) != "N")
                            {
                                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                                {
                                    return "Different types of parameters specified !!";
                                }
                            }
                            break;
                        // With a String Operand2, a Numeric Operand1 variable is refused. A String
                        // variable is kept. Anything else is treated as a string literal and
                        // quoted.
                        case "C":
                            //Operand2 為 string 變數。 
                            VarType2 = GetVariableType(cbxMEdit_Operand1.Text);
                            if (VarType2 != "C")
                            {
                                if (VarType2 == "N")
                                {
                                    return "Different types of parameters specified !!";
                                }
                                else
                                {
                                    // Adds a leading quote only when the text does not start with
                                    // one and a trailing quote only when it does not end with one.
                                    // For example, Hello becomes "Hello", and "Hi" stays as it is.
                                    if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                                    {
                                        cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                                    }
                                    if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                                    {
                                        cbxMEdit_Operand1.Text += "\"";
                                    }
                                    // The limit applies after quoting, so the quotes count toward
                                    // it. For example, 16 characters plus two quotes make 18 and
                                    // pass, while 17 make 19 and fail.
                                    if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                                    {
                                        return "The Operand1 string length must be less than 19 bytes !!";
                                    }
                                }
                            }
                            break;
                    }
                    break;
                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                    break;
            }
            return Msg;
        }
        //+++BEP+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckBEP()
        {
            // Checks a BEP step. Each operand is either a Numeric variable or a whole number in
            // its range: Operand1 from 100 to 32767, in the units the message names, and Operand2
            // from 100 to 3000 Hz.
            string Msg = "";
            string VarType = "";
            int iChk = 0;
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            // A Numeric variable is accepted for Operand1 without a range check, since its value
            // is not known here.
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 is not numeric !!";
                }
                // IsNumeric also accepts decimals, which fail TryParse and get the range message.
                if (!int.TryParse(cbxMEdit_Operand1.Text, out iChk) || iChk < 100 || iChk > 32767)
                {
                    return "The Operand1 value must be between 100(0.1s)to 32767(32.767s) !!";
                }
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand2.Text) == false)
                {
                    return "Operand2 is not numeric !!";
                }
                // Same pattern for Operand2. For example, 50 and 4000 both get the range message,
                // and 440 passes.
                if (!int.TryParse(cbxMEdit_Operand2.Text, out iChk) || iChk < 100 || iChk > 3000)
                {
                    return "The Operand2 value must be between 100 to 3000(HZ) !!";
                }
            }
            return Msg;
        }
        //+++CDV+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckCDV()
        {
            // Checks a CDV step. Operand1 must be "*" or a Numeric variable.
            string Msg = "";
            string VarType = "";
            // CDV uses one operand, so Operand2 is cleared, and it is stored empty even if text
            // was left in it.
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "*")
            {
                VarType = GetVariableType(cbxMEdit_Operand1.Text);
                if (VarType != "N")
                {
                    return "Operand1 must be a number variable type or \"*\" !!";
                }
            }
            return Msg;
        }
        //+++CKD+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckCKD()
        {
            // Checks a CKD step. Operand1 must be "*" or a String variable, and Operand2 is
            // cleared.
            string Msg = "";
            string VarType = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "*")
            {
                VarType = GetVariableType(cbxMEdit_Operand1.Text);
                if (VarType != "C")
                {
                    return "Operand1 must be a string variable type or \"*\" !!";
                }
            }
            return Msg;
        }
        //+++CKT+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckCKT()
        {
            // Checks a CKT step with the same rule as CKD: "*" or a String variable for Operand1,
            // and Operand2 cleared.
            string Msg = "";
            string VarType = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "*")
            {
                VarType = GetVariableType(cbxMEdit_Operand1.Text);
                if (VarType != "C")
                {
                    return "Operand1 must be a string variable type or \"*\" !!";
                }
            }
            return Msg;
        }
        //+++CLL+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckCLL()
        {
            // Checks a CLL step. Operand1 must be a literal whole number from 1 to 6, the same
            // values its drop-down offers. A variable is not accepted here.
            string Msg = "";
            int iChk = 0;
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (IsNumeric(cbxMEdit_Operand1.Text) == false)
            {
                return "Operand1 is not numeric !!";
            }            
            // For example, "3" passes, while "0", "7" and "2.5" get the range message because
            // TryParse or the bounds reject them.
            if (!int.TryParse(cbxMEdit_Operand1.Text, out iChk) || iChk < 1 || iChk > 6)
            {
                return "The Operand1 value must be between 1 to 6(Line) !!";
            }
            return Msg;
        }
        //+++CMP+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckCMP()
        {
            // Checks a CMP step. Which rules apply depends on whether Operand1 is a special word,
            // a variable, or something else, and the step may quote one or both operands.
            string Msg = "";
            string VarType = "";
            string VarType2 = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text == cbxMEdit_Operand2.Text)
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            // The special words *, TIME, TIMES, DATE, DATES, *BARTYPE and DEVICEID go to the last
            // case group. Any other Operand1 is classified with GetVariableType.
            switch (cbxMEdit_Operand1.Text)
            {
                default:
                    //Operand1 的變數形態
                    VarType = GetVariableType(cbxMEdit_Operand1.Text);
                    switch (VarType)
                    {
                        // Operand1 is not a String or Numeric variable. A Numeric Operand2 needs a
                        // number in Operand1. A String Operand2 makes Operand1 a quoted literal of
                        // at most 18 characters.
                        default:
                            VarType2 = GetVariableType(cbxMEdit_Operand2.Text);
                            if (VarType2 == "N")
                            {
                                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                                {
                                    return "Different types of parameters specified !!";
                                }
                            }
                            else if(VarType2 == "C")
                            {
                                if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                                {
                                    cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                                }
                                if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                                {
                                    cbxMEdit_Operand1.Text += "\"";
                                }
                                if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                                {
                                    return "The Operand1 string length must be less than 19 bytes !!";
                                }
                            }
                            else if (IsNumeric(cbxMEdit_Operand1.Text) == false || IsNumeric(cbxMEdit_Operand2.Text) == false)
                            {
                                if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                                {
                                    cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                                }
                                if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                                {
                                    cbxMEdit_Operand1.Text += "\"";
                                }
                                if (cbxMEdit_Operand2.Text.Substring(0, 1) != "\"")
                                {
                                    cbxMEdit_Operand2.Text = "\"" + cbxMEdit_Operand2.Text;
                                }
                                if (cbxMEdit_Operand2.Text.Substring(cbxMEdit_Operand2.Text.Length - 1, 1) != "\"")
                                {
                                    cbxMEdit_Operand2.Text += "\"";
                                }
                            }
                            break;
                        // A Numeric variable in Operand1 is accepted with no check on Operand2.
                        case "N":
                            //Operand1 為 value 變數。
                            
                            break;
                        // A String variable in Operand1 refuses a Numeric Operand2. A String
                        // Operand2 is kept, and any other Operand2 is quoted and held to 18
                        // characters.
                        case "C":
                            //Operand1 為 string 變數
                            VarType = GetVariableType(cbxMEdit_Operand2.Text);
                            if (VarType != "C")
                            {
                                if (VarType == "N")
                                {
                                    return "Different types of parameters specified !!";
                                }
                                else
                                {
                                    if (cbxMEdit_Operand2.Text.Substring(0, 1) != "\"")
                                    {
                                        cbxMEdit_Operand2.Text = "\"" + cbxMEdit_Operand2.Text;
                                    }
                                    if (cbxMEdit_Operand2.Text.Substring(cbxMEdit_Operand2.Text.Length - 1, 1) != "\"")
                                    {
                                        cbxMEdit_Operand2.Text += "\"";
                                    }
                                    if (cbxMEdit_Operand2.Text.Trim().Length > 18)
                                    {
                                        return "The Operand2 string length must be less than 19 bytes !!";
                                    }
                                }
                            }
                            break;
                    }
                    break;
                // For a special word in Operand1, Operand2 must be a String or Numeric variable.
                // With a Numeric one, Operand1 must parse as a number. With a String one, Operand1
                // is quoted and held to 18 characters.
                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                case "*BARTYPE":
                case "DEVICEID":
                    //Operand2 的變數形態 
                    VarType = GetVariableType(cbxMEdit_Operand2.Text);
                    switch (VarType)
                    {
                        default:
                            //不是變數形態 
                            return "Operand2 must be a variable type !!";
                        case "N":
                            //Operand2 為 value 變數。
                            if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                            {
                                return "Different types of parameters specified !!";
                            }
                            break;
                        case "C":
                            //Operand2 為 string 變數。
                            if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                            {
                                cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                            }
                            if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                            {
                                cbxMEdit_Operand1.Text += "\"";
                            }
                            if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                            {
                                return "The Operand1 string length must be less than 19 bytes !!";
                            }
                            break;
                    }
                    break;
            }
            return Msg;
        }
        //+++DIV+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckDIV()
        {
            // Checks a DIV step. Operand2 must be a Numeric variable. Operand1 may be a Numeric
            // variable or a number, and the two may not be the same text.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text == cbxMEdit_Operand2.Text)
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType != "N")
            {
                return "Operand2 must be a value variable type !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 is not numeric !!";
                }
            }
            return Msg;
        }
        //+++DLY+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckDLY()
        {
            // Checks a DLY step. Operand1 is a Numeric variable or a whole number from 0 to 32767,
            // and Operand2 is cleared. For example, "1500" passes and "-1" gets the range message.
            string Msg = "";
            string VarType = "";
            int iChk = 0;
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 is not numeric !!";
                }
                if (!int.TryParse(cbxMEdit_Operand1.Text, out iChk) || iChk < 0 || iChk > 32767)
                {
                    return "The Operand1 value must be between 0 to 32767(32.767s) !!";
                }
            }
            return Msg;
        }
        //+++GET+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckGET()
        {
            // Checks a GET step. Operand2 must be "*" or a variable of any type. Operand1 only has
            // to be non-blank.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand2.Text != "*")
            {
                if (GetVariableType(cbxMEdit_Operand2.Text) == "")
                {
                    return "Operand2 must be a variable type !!";
                }
            }
            return Msg;
        }
        //+++GTO+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckGTO()
        {
            // Checks a GTO step. Operand1 may be RECORDL, a Numeric variable, or any text that
            // parses as a number. Operand2 is cleared.
            string Msg = "";
            string VarType = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "RECORDL")
            {
                VarType = GetVariableType(cbxMEdit_Operand1.Text);
                if (VarType != "N")
                {
                    if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                    {
                        return "Operand1 is not numeric or value variable type or [RECORDL] !!";                        
                    }
                }
            }
            return Msg;
        }
        //+++INP+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckINP()
        {
            // Checks an INP step. Operand1 must be "*", a variable of any type, or a field of a
            // data structure. Operand2 is cleared.
            string Msg = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "*")
            {
                if (GetVariableType(cbxMEdit_Operand1.Text) == "" && IsField(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 is not variable type, field type or [*] !!";
                }
            }
            return Msg;
        }
        //+++INX+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckINX()
        {
            // Checks an INX step. Operand1 must be "*" or a variable of any type, and Operand2 is
            // cleared. Unlike INP, fields are not accepted.
            string Msg = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "*")
            {
                if (GetVariableType(cbxMEdit_Operand1.Text) == "")
                {
                    return "Operand1 is not variable type or [*] !!";
                }
            }
            return Msg;
        }
        //+++JMP++++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckJMP()
        {
            // Checks a JMP step. Operand1 must be one of five condition codes. Operand2 must be a
            // number or the name of a label in this macro.
            string Msg = "";
            bool blnChk = false;
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            // Only the exact codes EQ, NE, GT, LT and UC pass, and any other text returns at once.
            switch (cbxMEdit_Operand1.Text)
            {
                case "EQ":
                case "NE":
                case "GT":
                case "LT":
                case "UC": break;
                default: return "Operand1 must be a EQ, NE, GT, LT, or UC !!";
            }
            // A non-numeric target is looked up among the LBL rows of the list view, comparing
            // with each label's Operand1. The list holds the same steps as MacroInfo, so this
            // matches the stored labels.
            if (IsNumeric(cbxMEdit_Operand2.Text) == false)
            {
                blnChk = false;
                for (int i = 0; i < lvwMEdit.Items.Count; i++)
                {
                    if (lvwMEdit.Items[i].SubItems[1].Text == "LBL")
                    {
                        if (lvwMEdit.Items[i].SubItems[2].Text == cbxMEdit_Operand2.Text)
                        {
                            blnChk = true;
                            break;
                        }
                    }
                }
                if (blnChk == false)
                {
                    return "Operand2 is not numeric or LABEL!!";
                }
            }
            return Msg;
        }
        //+++LBL+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckLBL()
        {
            // Checks an LBL step. The name must not be blank and must not match the Operand1 of
            // any other LBL row. Operand2 is cleared.
            string Msg = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (lvwMEdit.Items.Count > 0)
            {
                for (int i = 0; i < lvwMEdit.Items.Count; i++)
                {
                    
                    // In append mode every row is compared. In Modify the selected row is skipped
                    // so that a label can keep its own name. The || evaluates apmode first, so
                    // SelectedItems[0] is never read during Append or Insert, when no row need be
                    // selected.
                    if (apmode || i != lvwMEdit.SelectedItems[0].Index)
                    {
                        if (lvwMEdit.Items[i].SubItems[1].Text == "LBL")
                        {
                            if (lvwMEdit.Items[i].SubItems[2].Text == cbxMEdit_Operand1.Text)
                            {
                                return "The label[" + cbxMEdit_Operand1.Text + "] already exists!!";
                            }
                        }
                    }
                }
            }
            return Msg;
        }
        //+++LEN+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckLEN()
        {
            // Checks a LEN step. Operand2 must be a Numeric variable. Operand1 is a String
            // variable, "*", or a literal that is quoted and held to 18 characters.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType != "N")
            {
                return "Operand2 must be a value variable type !!";
            }            
            if (GetVariableType(cbxMEdit_Operand1.Text) != "C" && cbxMEdit_Operand1.Text.Trim() != "*")
            {
                if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                }
                if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text += "\"";
                }
                if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                {
                    return "The Operand1 string length must be less than 19 bytes !!";
                }
            }
            return Msg;
        }
        //+++LFT+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckLFT()
        {
            // Checks an LFT step. Operand2 must be a String variable or "*". Operand1 is a Numeric
            // variable or a number.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "C" && cbxMEdit_Operand2.Text.Trim() != "*")
            {
                return "Operand2 must be a string variable type !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 must be a value variable type or numeric !!";
                }
            }
            return Msg;
        }
        //+++MOV+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckMOV()
        {
            // Checks a MOV step in two passes, first the source in Operand2 and then the target in
            // Operand1. For some targets it overwrites Operand2 with ESCP.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text == cbxMEdit_Operand2.Text)
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            // Special source words pass as they are. Any other source must be a field or a
            // variable of any type.
            switch (cbxMEdit_Operand2.Text)
            {
                case "*":
                case "DATE":
                case "DATES":
                case "TIME":
                case "TIMES":
                case "ESCP":
                case "*BARTYPE":
                case "DEVICEID": break;
                default:
                    if (IsField(cbxMEdit_Operand2.Text) == false)
                    {
                        if (GetVariableType(cbxMEdit_Operand2.Text) == "")
                        {
                            return "Operand2 must be a system variable, variable type or field !!";
                        }
                    }
                    break;
            }
            // Target words ESCAPE, RESTART, QUITMAC, DNCARE and PWROFF force Operand2 to ESCP
            // after the source check. RECORDP, DATE, DATES, TIME and TIMES are accepted as they
            // are.
            switch (cbxMEdit_Operand1.Text)
            {
                default:
                    // A target that is neither a field nor a variable is treated as a literal and
                    // checked against the source's type.
                    if (IsField(cbxMEdit_Operand1.Text) == false)
                    {
                        if (GetVariableType(cbxMEdit_Operand1.Text) == "")
                        {
                            // A String source makes the literal a quoted string of at most 18
                            // characters. A Numeric source needs a number. A field or special-word
                            // source leaves the literal as typed.
                            VarType = GetVariableType(cbxMEdit_Operand2.Text);
                            switch (VarType)
                            {
                                default: break;
                                case "C":
                                    if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                                    {
                                        cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                                    }
                                    if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                                    {
                                        cbxMEdit_Operand1.Text += "\"";
                                    }
                                    if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                                    {
                                        return "The Operand1 string length must be less than 19 bytes !!";
                                    }
                                    break;
                                case "N":
                                    if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                                    {
                                        return "Operand2 is value variable type, Operand1 must be a nemuric !!"; 
                                    }
                                    break;
                            }
                        }
                    }
                    break;
                case "ESCAPE":
                case "RESTART":
                case "QUITMAC":
                case "DNCARE":
                case "PWROFF": cbxMEdit_Operand2.Text = "ESCP"; break;
                case "RECORDP":
                case "DATE":
                case "DATES":
                case "TIME":
                case "TIMES": break;
            }
            return Msg;
        }
        //+++MSG+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckMSG()
        {
            // Checks an MSG step. Operand2 is a Numeric variable or a whole number from 1 to 127.
            // Operand1 is a special word, a variable, or a literal that is quoted.
            string Msg = "";
            string VarType = "";
            int iChk = 0;
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand2.Text) == false)
                {
                    return "Operand2 must be a numeric or Value variable type !!";
                }
            }
            // The range check runs whenever Operand2 parses as a number. For example, "200" and
            // "0" are refused and "64" passes.
            if (IsNumeric(cbxMEdit_Operand2.Text) == true)
            {
                if (!int.TryParse(cbxMEdit_Operand2.Text, out iChk) || iChk < 1 || iChk > 127)
                {
                    return "The Operand2 value must be between 1 to 127 !!";
                }
            }
            // The words *, RECORDP, *BARTYPE and DEVICEID skip every Operand1 check. Anything else
            // that is not a variable is wrapped in quotes.
            switch (cbxMEdit_Operand1.Text)
            {
                case "*":
                case "RECORDP":
                case "*BARTYPE":
                case "DEVICEID": break;
                default:
                    VarType = GetVariableType(cbxMEdit_Operand1.Text);
                    if (VarType == "")
                    {
                        if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                        {
                            cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                        }
                        if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                        {
                            cbxMEdit_Operand1.Text += "\"";
                        }
                    }
                    // This length check sits outside the quoting branch, so it applies to variable
                    // names as well as to quoted literals.
                    if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                    {
                        return "The Operand1 string length must be less than 19 bytes !!";
                    }
                    break;
            }
            return Msg;
        }
        //+++MUL+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckMUL()
        {
            // Checks a MUL step. Operand2 must be a Numeric variable. Operand1 is a Numeric
            // variable or a number.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType != "N")
            {
                return "Operand2 must be a Value variable type !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 must be a numeric or Value variable type !!";
                }
            }
            return Msg;
        }
        //+++PUT+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckPUT()
        {
            // Checks a PUT step. Operand1 only has to be non-blank. An Operand2 that is neither a
            // variable nor a number is quoted and held to 18 characters.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand2.Text);
            if (VarType == "" && IsNumeric(cbxMEdit_Operand2.Text) == false)
            {
                if (cbxMEdit_Operand2.Text.Substring(0, 1) != "\"")
                {
                    cbxMEdit_Operand2.Text = "\"" + cbxMEdit_Operand2.Text;
                }
                if (cbxMEdit_Operand2.Text.Substring(cbxMEdit_Operand2.Text.Length - 1, 1) != "\"")
                {
                    cbxMEdit_Operand2.Text += "\"";
                }
                if (cbxMEdit_Operand2.Text.Trim().Length > 18)
                {
                    return "The Operand2 string length must be less than 19 bytes !!";
                }
            }
            return Msg;
        }
        //+++RCV+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckRCV()
        {
            // Checks an RCV step. Operand2 is a String variable or "*". Operand1 is a Numeric
            // variable or a whole number from 0 to 32767. A decimal such as "1.5" parses as
            // numeric but fails TryParse and gets the range message.
            string Msg = "";
            string VarType = "";
            int iChk = 0;
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "C" && cbxMEdit_Operand2.Text.Trim() != "*")
            {
                return "Operand2 must be a string variable type !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == true)
                {
                    if (!int.TryParse(cbxMEdit_Operand1.Text, out iChk) || iChk < 0 || iChk > 32767)
                    {
                        return "The Operand1 value must be between 0(0s)to 32767(32.767s) !!";
                    }
                }
                else
                {
                    return "Operand1 must be a value variable type or numeric !!";
                }
            }
            return Msg;
        }
        //+++RHT+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckRHT()
        {
            // Checks an RHT step with the same rules as LFT: a String variable or "*" for
            // Operand2, and a Numeric variable or a number for Operand1.
            string Msg = "";
            string VarType = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "C" && cbxMEdit_Operand2.Text.Trim() != "*")
            {
                return "Operand2 must be a string variable type !!";
            }
            VarType = GetVariableType(cbxMEdit_Operand1.Text);
            if (VarType != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "Operand1 must be a value variable type or numeric !!";
                }
            }
            return Msg;
        }
        //+++SEK+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSEK()
        {
            // Checks a SEK step with the same rules as GTO: RECORDL, a Numeric variable or a
            // number for Operand1, and Operand2 cleared.
            string Msg = "";
            string VarType = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The Operand1 of this command can not be blank !!";
            }
            if (cbxMEdit_Operand1.Text != "RECORDL")
            {
                VarType = GetVariableType(cbxMEdit_Operand1.Text);
                if (VarType != "N")
                {
                    if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                    {
                        return "Operand1 is not numeric or value variable type or [RECORDL] !!";                        
                    }
                }
            }
            return Msg;
        }
        //+++SEL+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSEL()
        {
            // Checks a SEL step. Operand1 must be the name of a data structure in the task, and
            // Operand2 is cleared.
            string Msg = "";
            cbxMEdit_Operand2.Text = "";
            if (cbxMEdit_Operand1.Text == "")
            {
                return "The Operand1 of this command can not be blank !!";
            }
            if (IsDatStruc(cbxMEdit_Operand1.Text) == false)
            {
                return "Operand1 must be a Data Struc type !!";
            }
            return Msg;
        }
        //+++SND+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSND()
        {
            // Checks an SND step. Operand2 only has to be non-blank. Operand1 is a String
            // variable, "*", or a quoted literal of at most 18 characters.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "C" && cbxMEdit_Operand1.Text.Trim() != "*")
            {
                if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                }
                if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text += "\"";
                }
                if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                {
                    return "The Operand1 string length must be less than 19 bytes !!";
                }
            }
            return Msg;
        }
        //+++SRH+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSRH()
        {
            // Checks an SRH step. Operand1 is a Numeric variable or a number. Operand2 is a String
            // variable, "*", or a quoted literal of at most 18 characters.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "The Operand1 value must be a numeric or value variable type !!";
                }
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "C" && cbxMEdit_Operand2.Text != "*")
            {
                if (cbxMEdit_Operand2.Text.Substring(0, 1) != "\"")
                {
                    cbxMEdit_Operand2.Text = "\"" + cbxMEdit_Operand2.Text;
                }
                if (cbxMEdit_Operand2.Text.Substring(cbxMEdit_Operand2.Text.Length - 1, 1) != "\"")
                {
                    cbxMEdit_Operand2.Text += "\"";
                }
                if (cbxMEdit_Operand2.Text.Trim().Length > 18)
                {
                    return "The Operand2 string length must be less than 19 bytes !!";
                }
            }
            return Msg;
        }
        //+++STR+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSTR()
        {
            // Checks an STR step. Operand2 must be a String variable, and Operand1 is a Numeric
            // variable or a number.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "C")
            {
                return "The Operand1 value must be a string variable type !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "The Operand1 value must be a numeric or value variable type !!";
                }
            }
            return Msg;
        }
        //+++SUB+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckSUB()
        {
            // Checks a SUB step. Operand2 must be a Numeric variable, and Operand1 is a Numeric
            // variable or a number.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "N")
            {
                return "The Operand1 value must be a value variable type !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "N")
            {
                if (IsNumeric(cbxMEdit_Operand1.Text) == false)
                {
                    return "The Operand1 value must be a numeric or value variable type !!";
                }
            }
            return Msg;
        }
        //+++VAL+++++++++++++++++++++++++++++++++++++++++++++++++++
        private string CheckVAL()
        {
            // Checks a VAL step. Operand2 must be a Numeric variable. Operand1 that is not a
            // String variable is quoted and held to 18 characters.
            string Msg = "";
            if (cbxMEdit_Operand1.Text == "" || cbxMEdit_Operand2.Text == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(cbxMEdit_Operand2.Text) != "N")
            {
                return "The Operand2 value must be a value variable type !!";
            }
            if (GetVariableType(cbxMEdit_Operand1.Text) != "C")
            {
                if (cbxMEdit_Operand1.Text.Substring(0, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text = "\"" + cbxMEdit_Operand1.Text;
                }
                if (cbxMEdit_Operand1.Text.Substring(cbxMEdit_Operand1.Text.Length - 1, 1) != "\"")
                {
                    cbxMEdit_Operand1.Text += "\"";
                }
                if (cbxMEdit_Operand1.Text.Trim().Length > 18)
                {
                    return "The Operand1 string length must be less than 19 bytes !!";
                }
            }
            return Msg;
        }
        //+++MacroCommandCheck++++++++++++++++++++++++++++++++++++
        private string MacroCommandCheck()
        {
            // Picks the check for the command in the command box and returns its message, or ""
            // when the step is valid. A command that has no case here also returns "", with no
            // check.
            string Msg = "";
            switch (cbxMEdit_Command.Text.Trim())
            {
                case "ADD": Msg = CheckADD(); break;
                case "BEP": Msg = CheckBEP(); break;
                case "CDV": Msg = CheckCDV(); break;
                case "CKD": Msg = CheckCKD(); break;
                case "CKT": Msg = CheckCKT(); break;
                case "CLL": Msg = CheckCLL(); break;
                // CLS, DLF, END, EXT and NRC take no operands. Both boxes are cleared so the
                // stored step holds empty operands, and the step always passes.
                case "CLS": cbxMEdit_Operand1.Text = ""; cbxMEdit_Operand2.Text = ""; break;
                case "CMP": Msg = CheckCMP(); break;
                case "DIV": Msg = CheckDIV(); break;
                case "DLF": cbxMEdit_Operand1.Text = ""; cbxMEdit_Operand2.Text = ""; break;
                case "DLY": Msg = CheckDLY(); break;
                case "END": cbxMEdit_Operand1.Text = ""; cbxMEdit_Operand2.Text = ""; break;
                case "EXT": cbxMEdit_Operand1.Text = ""; cbxMEdit_Operand2.Text = ""; break;
                case "GET": Msg = CheckGET(); break;
                case "GTO": Msg = CheckGTO(); break;
                case "INP": Msg = CheckINP(); break;
                case "INX": Msg = CheckINX(); break;
                case "JMP": Msg = CheckJMP(); break;
                case "LBL": Msg = CheckLBL(); break;
                case "LEN": Msg = CheckLEN(); break;
                case "LFT": Msg = CheckLFT(); break;
                case "MOV": Msg = CheckMOV(); break;
                case "MSG": Msg = CheckMSG(); break;
                case "MUL": Msg = CheckMUL(); break;
                case "NRC": cbxMEdit_Operand1.Text = ""; cbxMEdit_Operand2.Text = ""; break;
                case "PUT": Msg = CheckPUT(); break;
                case "RCV": Msg = CheckRCV(); break;
                case "RHT": Msg = CheckRHT(); break;
                case "SEK": Msg = CheckSEK(); break;
                case "SEL": Msg = CheckSEL(); break;
                case "SND": Msg = CheckSND(); break;
                case "SRH": Msg = CheckSRH(); break;
                case "STR": Msg = CheckSTR(); break;
                case "SUB": Msg = CheckSUB(); break;
                case "VAL": Msg = CheckVAL(); break;
            }
            return Msg;
        }
        //+++InputMethod_ADD+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_ADD()
        {
            // Sets up the operand boxes for ADD. DropDown lets the user type a literal, while
            // DropDownList allows only listed items. Operand2 is limited to variable names,
            // matching CheckADD's rule that Operand2 must be a variable.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Items.Add("*");
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            cbxMEdit_Operand1.Items.Add("TIME");
            cbxMEdit_Operand1.Items.Add("TIMES");
            cbxMEdit_Operand1.Items.Add("DATE");
            cbxMEdit_Operand1.Items.Add("DATES");
            // Selects the first entry of each box so the editor starts with a value. These guards
            // keep an empty list, such as a task with no variables for Operand2, at no selection
            // instead of an invalid index.
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_BEP+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_BEP()
        {
            // Sets up BEP: both boxes list only Numeric variables, and both are editable so a
            // literal number can be typed instead.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_CDV+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_CDV()
        {
            // Sets up CDV: Operand2 is disabled, and Operand1 is a fixed list of "*" plus the
            // Numeric variables, the values CheckCDV accepts.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_CKD+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_CKD()
        {
            // Sets up CKD, and CKT through the command handler: Operand1 is a fixed list of "*"
            // plus the String variables.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_CLL+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_CLL()
        {
            // Sets up CLL: Operand1 is a fixed list of "1" to "6", the range CheckCLL allows.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 1; tmp < 7; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(tmp.ToString());
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_CLS+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_CLS()
        {
            // Sets up every command without operands by disabling both boxes. The command handler
            // has already cleared their lists and text.
            cbxMEdit_Operand1.Enabled = false;
            cbxMEdit_Operand2.Enabled = false;
        }
        //+++InputMethod_CMP+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_CMP()
        {
            // Sets up CMP: Operand1 offers "*", every variable and the special words, and Operand2
            // offers every variable. Both stay editable so literals can be typed.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Items.Add("*");
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            cbxMEdit_Operand1.Items.Add("TIME");
            cbxMEdit_Operand1.Items.Add("TIMES");
            cbxMEdit_Operand1.Items.Add("DATE");
            cbxMEdit_Operand1.Items.Add("DATES");
            cbxMEdit_Operand1.Items.Add("*BARTYPE");
            cbxMEdit_Operand1.Items.Add("DEVICEID");
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_DIV+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_DIV()
        {
            // Sets up DIV: both boxes list Numeric variables, and only Operand1 accepts typed
            // numbers.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_DLY+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_DLY()
        {
            // Sets up DLY: Operand1 lists Numeric variables and accepts a typed delay, and
            // Operand2 is disabled.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_GET+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_GET()
        {
            // Sets up GET: Operand1 lists Numeric variables and is editable. Operand2 is a fixed
            // list of "*" plus every variable.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand2.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_GTO+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_GTO()
        {
            // Sets up GTO: Operand1 starts at RECORDL, lists the Numeric variables, and accepts a
            // typed number.
            cbxMEdit_Operand1.Enabled = true;            
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Items.Add("RECORDL");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_INP+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_INP()
        {
            // Sets up INP: Operand1 is a fixed list of "*", every variable, and then "1" to "8".
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            for (int tmp = 1; tmp < 9; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(tmp.ToString());
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_INX+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_INX()
        {
            // Sets up INX: Operand1 is a fixed list of "*" plus every variable.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_JMP+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_JMP()
        {
            // Sets up JMP: Operand1 holds the five condition codes. Operand2 lists the names of
            // the label rows already in the list and is left with no selection until a label is
            // picked or a number typed.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Items.Add("EQ");
            cbxMEdit_Operand1.Items.Add("NE");
            cbxMEdit_Operand1.Items.Add("GT");
            cbxMEdit_Operand1.Items.Add("LT");
            cbxMEdit_Operand1.Items.Add("UC");
            for (int tmp = 0; tmp < lvwMEdit.Items.Count; tmp++)
            {
                if (lvwMEdit.Items[tmp].SubItems[1].Text == "LBL")
                {
                    cbxMEdit_Operand2.Items.Add(lvwMEdit.Items[tmp].SubItems[2].Text);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_LBL+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_LBL()
        {
            // Sets up LBL: Operand1 has no items and takes a typed label name, and Operand2 is
            // disabled.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
        }
        //+++InputMethod_LEN+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_LEN()
        {
            // Sets up LEN: String variables go to Operand1 after "*", and every other variable
            // goes to Operand2.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                else
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_MOV+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_MOV()
        {
            // Sets up MOV: Operand1 offers RECORDP, every variable and field, the time and date
            // words and the control words. Operand2 offers every variable and field, the time and
            // date words, ESCP and "*".
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("RECORDP");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            for (int tmp = 0; tmp < m_ProcTask.DataStruc.Count; tmp++)
            {
                for (int tmp2 = 0; tmp2 < m_ProcTask.DataStruc[tmp].Fields.Count; tmp2++)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.DataStruc[tmp].Fields[tmp2].FieldName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.DataStruc[tmp].Fields[tmp2].FieldName);
                }
            }
            cbxMEdit_Operand1.Items.Add("TIME");
            cbxMEdit_Operand1.Items.Add("TIMES");
            cbxMEdit_Operand1.Items.Add("DATE");
            cbxMEdit_Operand1.Items.Add("DATES");
            cbxMEdit_Operand1.Items.Add("ESCAPE");
            cbxMEdit_Operand1.Items.Add("RESTART");
            cbxMEdit_Operand1.Items.Add("QUITMAC");
            cbxMEdit_Operand1.Items.Add("DNCARE");
            cbxMEdit_Operand1.Items.Add("PWROFF");
            cbxMEdit_Operand1.Items.Add("*BARTYPE");
            cbxMEdit_Operand1.Items.Add("DEVICEID");
            cbxMEdit_Operand2.Items.Add("TIME");
            cbxMEdit_Operand2.Items.Add("TIMES");
            cbxMEdit_Operand2.Items.Add("DATE");
            cbxMEdit_Operand2.Items.Add("DATES");
            cbxMEdit_Operand2.Items.Add("ESCP");
            cbxMEdit_Operand2.Items.Add("*");
            // Selecting Operand1's first entry raises cbxMEdit_Operand1_SelectedIndexChanged.
            // RECORDP is not a control word, so Operand2 is enabled there.
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_MSG+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_MSG()
        {
            // Sets up MSG: Operand1 offers "*", RECORDP, every variable and two special words and
            // accepts typed text. Operand2 lists Numeric variables and accepts a typed number.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Items.Add("*");
            cbxMEdit_Operand1.Items.Add("RECORDP");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            cbxMEdit_Operand1.Items.Add("*BARTYPE");
            cbxMEdit_Operand1.Items.Add("DEVICEID");
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_MUL+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_MUL()
        {
            // Sets up MUL: both boxes list Numeric variables, and only Operand1 accepts typed
            // numbers.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_PUT+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_PUT()
        {
            // Sets up PUT: Operand1 lists Numeric variables and Operand2 lists every variable, and
            // both accept typed text.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_RCV+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_RCV()
        {
            // Sets up RCV, and LFT and RHT through the command handler: Operand1 lists Numeric
            // variables and accepts typed numbers. Operand2 is a fixed list of "*" plus every
            // non-Numeric variable.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand2.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                else
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_SEK+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_SEK()
        {
            // Sets up SEK: Operand1 starts at RECORDL, lists the Numeric variables and accepts
            // typed numbers, and Operand2 is disabled.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("RECORDL");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_SEL+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_SEL()
        {
            // Sets up SEL: Operand1 is a fixed list of data structure names, the only values
            // CheckSEL accepts.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = false;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.DataStruc.Count; tmp++)
            {
                cbxMEdit_Operand1.Items.Add(m_ProcTask.DataStruc[tmp].StrucName);
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
        }
        //+++InputMethod_SND+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_SND()
        {
            // Sets up SND: Operand1 offers "*" plus the String variables. Operand2 is a fixed list
            // of "1" to "4".
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMEdit_Operand1.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            for (int tmp = 1; tmp < 5; tmp++)
            {
                cbxMEdit_Operand2.Items.Add(tmp.ToString());
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_SRH+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_SRH()
        {
            // Sets up SRH: String variables go to Operand2 after "*", every other variable goes to
            // Operand1, and both accept typed text.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.Items.Add("*");
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                else
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);   
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_STR+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_STR()
        {
            // Sets up STR: every non-String variable goes to Operand1, which accepts typed
            // numbers. String variables go to the fixed list of Operand2.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                else
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_SUB+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_SUB()
        {
            // Sets up SUB: both boxes list Numeric variables, and only Operand1 accepts typed
            // numbers.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.Numeric)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //+++InputMethod_VAL+++++++++++++++++++++++++++++++++++++++
        private void InputMethod_VAL()
        {
            // Sets up VAL: String variables go to Operand1, which accepts a typed literal. Every
            // other variable goes to the fixed list of Operand2.
            cbxMEdit_Operand1.Enabled = true;
            cbxMEdit_Operand2.Enabled = true;
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int tmp = 0; tmp < m_ProcTask.Variable.Count; tmp++)
            {
                if (m_ProcTask.Variable[tmp].VarType == TaskDBS._VariableType.String)
                {
                    cbxMEdit_Operand1.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
                else
                {
                    cbxMEdit_Operand2.Items.Add(m_ProcTask.Variable[tmp].VarName);
                }
            }
            if (cbxMEdit_Operand1.Items.Count > 0)
            {
                cbxMEdit_Operand1.SelectedIndex = 0;
            }
            if (cbxMEdit_Operand2.Items.Count > 0)
            {
                cbxMEdit_Operand2.SelectedIndex = 0;
            }
        }
        //command selection changed
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void cbxMEdit_Command_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every command change first clears both lists, makes both boxes editable and empties
            // their text. Each InputMethod_ then starts from the same blank state, and no choices
            // are left over from the previous command.
            cbxMEdit_Operand1.Items.Clear();
            cbxMEdit_Operand2.Items.Clear();
            cbxMEdit_Operand1.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand2.DropDownStyle = ComboBoxStyle.DropDown;
            cbxMEdit_Operand1.Text = "";
            cbxMEdit_Operand2.Text = "";
            // Several commands share a setup: CKT uses CKD's, LFT and RHT use RCV's, and DLF, END,
            // EXT and NRC use CLS's, which disables both boxes.
            switch (cbxMEdit_Command.Text.Trim())
            {
                case "ADD": InputMethod_ADD(); break;
                case "BEP": InputMethod_BEP(); break;
                case "CDV": InputMethod_CDV(); break;
                case "CKD": InputMethod_CKD(); break;
                case "CKT": InputMethod_CKD(); break;
                case "CLL": InputMethod_CLL(); break;
                case "CLS": InputMethod_CLS(); break;
                case "CMP": InputMethod_CMP(); break;
                case "DIV": InputMethod_DIV(); break;
                case "DLF": InputMethod_CLS(); break;
                case "DLY": InputMethod_DLY(); break;
                case "END": InputMethod_CLS(); break;
                case "EXT": InputMethod_CLS(); break;
                case "GET": InputMethod_GET(); break;
                case "GTO": InputMethod_GTO(); break;
                case "INP": InputMethod_INP(); break;
                case "INX": InputMethod_INX(); break;
                case "JMP": InputMethod_JMP(); break;
                case "LBL": InputMethod_LBL(); break;
                case "LEN": InputMethod_LEN(); break;
                case "LFT": InputMethod_RCV(); break;
                case "MOV": InputMethod_MOV(); break;
                case "MSG": InputMethod_MSG(); break;
                case "MUL": InputMethod_MUL(); break;
                case "NRC": InputMethod_CLS(); break;
                case "PUT": InputMethod_PUT(); break;
                case "RCV": InputMethod_RCV(); break;
                case "RHT": InputMethod_RCV(); break;
                case "SEK": InputMethod_SEK(); break;
                case "SEL": InputMethod_SEL(); break;
                case "SND": InputMethod_SND(); break;
                case "SRH": InputMethod_SRH(); break;
                case "STR": InputMethod_STR(); break;
                case "SUB": InputMethod_SUB(); break;
                case "VAL": InputMethod_VAL(); break;
            }
            
        }
        //operand1 selection changed
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void cbxMEdit_Operand1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the Operand1 selection changes and only acts for MOV. Picking a control
            // word fixes Operand2 to ESCP and disables it. Any other choice enables Operand2
            // again.
            if (cbxMEdit_Command.Text == "MOV")
            {
                switch (cbxMEdit_Operand1.Text)
                {
                    default: cbxMEdit_Operand2.Enabled = true; break;
                    case "ESCAPE":
                    case "RESTART":
                    case "QUITMAC":
                    case "DNCARE":
                    case "PWROFF": cbxMEdit_Operand2.Text = "ESCP"; cbxMEdit_Operand2.Enabled = false; break;
                }
            }
        }
        
        /// <summary>
        /// Disposes the component container that holds the image list, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the button, list and combo events to the handlers above.
        /// The list allows one selection at a time and has a zero-width column for the command
        /// index. The operand boxes are limited to 18 typed characters. Modify, Delete, Up and Down
        /// start disabled. The command box order puts LBL last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacro));
            this.btnMEdit_Insert = new System.Windows.Forms.Button();
            this.imgMain = new System.Windows.Forms.ImageList(this.components);
            this.lblMEdit_Command = new System.Windows.Forms.Label();
            this.btnMEdit_Down = new System.Windows.Forms.Button();
            this.cohMac_CmdIdx = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnMEdit_Up = new System.Windows.Forms.Button();
            this.lblMEdit_Operand1 = new System.Windows.Forms.Label();
            this.btnMEdit_Delete = new System.Windows.Forms.Button();
            this.lvwMEdit = new System.Windows.Forms.ListView();
            this.cohMac_Index = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cohMac_Cmd = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cohMac_OP1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cohMac_OP2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnMEdit_Modify = new System.Windows.Forms.Button();
            this.cbxMEdit_Command = new System.Windows.Forms.ComboBox();
            this.cbxMEdit_Operand2 = new System.Windows.Forms.ComboBox();
            this.cbxMEdit_Operand1 = new System.Windows.Forms.ComboBox();
            this.lblMEdit_Operand2 = new System.Windows.Forms.Label();
            this.btnMEdit_Append = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMEdit_Insert
            // 
            this.btnMEdit_Insert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Insert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Insert.ImageIndex = 16;
            this.btnMEdit_Insert.ImageList = this.imgMain;
            this.btnMEdit_Insert.Location = new System.Drawing.Point(87, 91);
            this.btnMEdit_Insert.Name = "btnMEdit_Insert";
            this.btnMEdit_Insert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMEdit_Insert.Size = new System.Drawing.Size(69, 27);
            this.btnMEdit_Insert.TabIndex = 182;
            this.btnMEdit_Insert.Text = "Insert";
            this.btnMEdit_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Insert.UseVisualStyleBackColor = true;
            this.btnMEdit_Insert.Click += new System.EventHandler(this.btnMEdit_Insert_Click);
            // 
            // imgMain
            // 
            this.imgMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMain.ImageStream")));
            this.imgMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imgMain.Images.SetKeyName(0, "Key.ico");
            this.imgMain.Images.SetKeyName(1, "Icon%2033.ico");
            this.imgMain.Images.SetKeyName(2, "barcode.ico");
            this.imgMain.Images.SetKeyName(3, "large_plus.ico");
            this.imgMain.Images.SetKeyName(4, "large_refresh.ico");
            this.imgMain.Images.SetKeyName(5, "large_delete.ico");
            this.imgMain.Images.SetKeyName(6, "downloadman.ico");
            this.imgMain.Images.SetKeyName(7, "Icon%2075.ico");
            this.imgMain.Images.SetKeyName(8, "TOON-XP%20Icons%20(V1c)%20Icon%2016.ico");
            this.imgMain.Images.SetKeyName(9, "Task Manager.ico");
            this.imgMain.Images.SetKeyName(10, "Clipboard.ico");
            this.imgMain.Images.SetKeyName(11, "MaxUp.bmp");
            this.imgMain.Images.SetKeyName(12, "MaxDown.bmp");
            this.imgMain.Images.SetKeyName(13, "TOON-XP%20Icons%20(V1c)%20Icon%2001.ico");
            this.imgMain.Images.SetKeyName(14, "TOON-XP%20Icons%20(V1c)%20Icon%2079.ico");
            this.imgMain.Images.SetKeyName(15, "iconbox.png");
            this.imgMain.Images.SetKeyName(16, "download-music-green.gif");
            // 
            // lblMEdit_Command
            // 
            this.lblMEdit_Command.AutoSize = true;
            this.lblMEdit_Command.ForeColor = System.Drawing.Color.Black;
            this.lblMEdit_Command.Location = new System.Drawing.Point(10, 12);
            this.lblMEdit_Command.Name = "lblMEdit_Command";
            this.lblMEdit_Command.Size = new System.Drawing.Size(83, 16);
            this.lblMEdit_Command.TabIndex = 170;
            this.lblMEdit_Command.Text = "Command  : ";
            // 
            // btnMEdit_Down
            // 
            this.btnMEdit_Down.Enabled = false;
            this.btnMEdit_Down.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Down.ImageIndex = 12;
            this.btnMEdit_Down.ImageList = this.imgMain;
            this.btnMEdit_Down.Location = new System.Drawing.Point(358, 92);
            this.btnMEdit_Down.Name = "btnMEdit_Down";
            this.btnMEdit_Down.Size = new System.Drawing.Size(27, 27);
            this.btnMEdit_Down.TabIndex = 179;
            this.btnMEdit_Down.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Down.UseVisualStyleBackColor = true;
            this.btnMEdit_Down.Click += new System.EventHandler(this.btnMEdit_Down_Click);
            // 
            // cohMac_CmdIdx
            // 
            this.cohMac_CmdIdx.Text = "ComIndex";
            this.cohMac_CmdIdx.Width = 0;
            // 
            // btnMEdit_Up
            // 
            this.btnMEdit_Up.Enabled = false;
            this.btnMEdit_Up.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Up.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Up.ImageIndex = 11;
            this.btnMEdit_Up.ImageList = this.imgMain;
            this.btnMEdit_Up.Location = new System.Drawing.Point(329, 92);
            this.btnMEdit_Up.Name = "btnMEdit_Up";
            this.btnMEdit_Up.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMEdit_Up.Size = new System.Drawing.Size(27, 27);
            this.btnMEdit_Up.TabIndex = 178;
            this.btnMEdit_Up.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Up.UseVisualStyleBackColor = true;
            this.btnMEdit_Up.Click += new System.EventHandler(this.btnMEdit_Up_Click);
            // 
            // lblMEdit_Operand1
            // 
            this.lblMEdit_Operand1.AutoSize = true;
            this.lblMEdit_Operand1.ForeColor = System.Drawing.Color.Black;
            this.lblMEdit_Operand1.Location = new System.Drawing.Point(10, 38);
            this.lblMEdit_Operand1.Name = "lblMEdit_Operand1";
            this.lblMEdit_Operand1.Size = new System.Drawing.Size(77, 16);
            this.lblMEdit_Operand1.TabIndex = 172;
            this.lblMEdit_Operand1.Text = "Operand1 : ";
            // 
            // btnMEdit_Delete
            // 
            this.btnMEdit_Delete.Enabled = false;
            this.btnMEdit_Delete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Delete.ImageIndex = 5;
            this.btnMEdit_Delete.ImageList = this.imgMain;
            this.btnMEdit_Delete.Location = new System.Drawing.Point(233, 91);
            this.btnMEdit_Delete.Name = "btnMEdit_Delete";
            this.btnMEdit_Delete.Size = new System.Drawing.Size(72, 27);
            this.btnMEdit_Delete.TabIndex = 177;
            this.btnMEdit_Delete.Text = "Delete";
            this.btnMEdit_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Delete.UseVisualStyleBackColor = true;
            this.btnMEdit_Delete.Click += new System.EventHandler(this.btnMEdit_Delete_Click);
            // 
            // lvwMEdit
            // 
            this.lvwMEdit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohMac_Index,
            this.cohMac_Cmd,
            this.cohMac_OP1,
            this.cohMac_OP2,
            this.cohMac_CmdIdx});
            this.lvwMEdit.FullRowSelect = true;
            this.lvwMEdit.GridLines = true;
            this.lvwMEdit.Location = new System.Drawing.Point(8, 121);
            this.lvwMEdit.MultiSelect = false;
            this.lvwMEdit.Name = "lvwMEdit";
            this.lvwMEdit.Size = new System.Drawing.Size(376, 290);
            this.lvwMEdit.TabIndex = 174;
            this.lvwMEdit.UseCompatibleStateImageBehavior = false;
            this.lvwMEdit.View = System.Windows.Forms.View.Details;
            this.lvwMEdit.SelectedIndexChanged += new System.EventHandler(this.lvwMEdit_SelectedIndexChanged);
            // 
            // cohMac_Index
            // 
            this.cohMac_Index.Text = "Index";
            this.cohMac_Index.Width = 55;
            // 
            // cohMac_Cmd
            // 
            this.cohMac_Cmd.Text = "Command";
            this.cohMac_Cmd.Width = 80;
            // 
            // cohMac_OP1
            // 
            this.cohMac_OP1.Text = "OPERAND_1";
            this.cohMac_OP1.Width = 120;
            // 
            // cohMac_OP2
            // 
            this.cohMac_OP2.Text = "OPERAND_2";
            this.cohMac_OP2.Width = 120;
            // 
            // btnMEdit_Modify
            // 
            this.btnMEdit_Modify.Enabled = false;
            this.btnMEdit_Modify.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Modify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Modify.ImageIndex = 4;
            this.btnMEdit_Modify.ImageList = this.imgMain;
            this.btnMEdit_Modify.Location = new System.Drawing.Point(158, 91);
            this.btnMEdit_Modify.Name = "btnMEdit_Modify";
            this.btnMEdit_Modify.Size = new System.Drawing.Size(73, 27);
            this.btnMEdit_Modify.TabIndex = 176;
            this.btnMEdit_Modify.Text = "Modify";
            this.btnMEdit_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Modify.UseVisualStyleBackColor = true;
            this.btnMEdit_Modify.Click += new System.EventHandler(this.btnMEdit_Modify_Click);
            // 
            // cbxMEdit_Command
            // 
            this.cbxMEdit_Command.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMEdit_Command.FormattingEnabled = true;
            this.cbxMEdit_Command.Items.AddRange(new object[] {
            "ADD",
            "BEP",
            "CDV",
            "CKD",
            "CKT",
            "CLL",
            "CLS",
            "CMP",
            "DIV",
            "DLF",
            "DLY",
            "END",
            "EXT",
            "GET",
            "GTO",
            "INP",
            "INX",
            "JMP",
            "LEN",
            "LFT",
            "MOV",
            "MSG",
            "MUL",
            "NRC",
            "PUT",
            "RCV",
            "RHT",
            "SEK",
            "SEL",
            "SND",
            "SRH",
            "STR",
            "SUB",
            "VAL",
            "LBL"});
            this.cbxMEdit_Command.Location = new System.Drawing.Point(92, 8);
            this.cbxMEdit_Command.Name = "cbxMEdit_Command";
            this.cbxMEdit_Command.Size = new System.Drawing.Size(149, 24);
            this.cbxMEdit_Command.TabIndex = 171;
            this.cbxMEdit_Command.SelectedIndexChanged += new System.EventHandler(this.cbxMEdit_Command_SelectedIndexChanged);
            // 
            // cbxMEdit_Operand2
            // 
            this.cbxMEdit_Operand2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMEdit_Operand2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxMEdit_Operand2.FormattingEnabled = true;
            this.cbxMEdit_Operand2.Location = new System.Drawing.Point(92, 63);
            this.cbxMEdit_Operand2.MaxLength = 18;
            this.cbxMEdit_Operand2.Name = "cbxMEdit_Operand2";
            this.cbxMEdit_Operand2.Size = new System.Drawing.Size(203, 24);
            this.cbxMEdit_Operand2.TabIndex = 181;
            // 
            // cbxMEdit_Operand1
            // 
            this.cbxMEdit_Operand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMEdit_Operand1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxMEdit_Operand1.FormattingEnabled = true;
            this.cbxMEdit_Operand1.Location = new System.Drawing.Point(92, 36);
            this.cbxMEdit_Operand1.MaxLength = 18;
            this.cbxMEdit_Operand1.Name = "cbxMEdit_Operand1";
            this.cbxMEdit_Operand1.Size = new System.Drawing.Size(203, 24);
            this.cbxMEdit_Operand1.TabIndex = 173;
            this.cbxMEdit_Operand1.SelectedIndexChanged += new System.EventHandler(this.cbxMEdit_Operand1_SelectedIndexChanged);
            // 
            // lblMEdit_Operand2
            // 
            this.lblMEdit_Operand2.AutoSize = true;
            this.lblMEdit_Operand2.ForeColor = System.Drawing.Color.Black;
            this.lblMEdit_Operand2.Location = new System.Drawing.Point(10, 65);
            this.lblMEdit_Operand2.Name = "lblMEdit_Operand2";
            this.lblMEdit_Operand2.Size = new System.Drawing.Size(81, 16);
            this.lblMEdit_Operand2.TabIndex = 180;
            this.lblMEdit_Operand2.Text = "Operand2  : ";
            // 
            // btnMEdit_Append
            // 
            this.btnMEdit_Append.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMEdit_Append.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMEdit_Append.ImageIndex = 3;
            this.btnMEdit_Append.ImageList = this.imgMain;
            this.btnMEdit_Append.Location = new System.Drawing.Point(7, 91);
            this.btnMEdit_Append.Name = "btnMEdit_Append";
            this.btnMEdit_Append.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMEdit_Append.Size = new System.Drawing.Size(78, 27);
            this.btnMEdit_Append.TabIndex = 175;
            this.btnMEdit_Append.Text = "Append";
            this.btnMEdit_Append.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMEdit_Append.UseVisualStyleBackColor = true;
            this.btnMEdit_Append.Click += new System.EventHandler(this.btnMEdit_Append_Click);
            // 
            // frmMacro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 419);
            this.Controls.Add(this.cbxMEdit_Command);
            this.Controls.Add(this.btnMEdit_Insert);
            this.Controls.Add(this.lblMEdit_Command);
            this.Controls.Add(this.btnMEdit_Down);
            this.Controls.Add(this.btnMEdit_Up);
            this.Controls.Add(this.lblMEdit_Operand1);
            this.Controls.Add(this.btnMEdit_Delete);
            this.Controls.Add(this.lvwMEdit);
            this.Controls.Add(this.btnMEdit_Modify);
            this.Controls.Add(this.cbxMEdit_Operand2);
            this.Controls.Add(this.cbxMEdit_Operand1);
            this.Controls.Add(this.lblMEdit_Operand2);
            this.Controls.Add(this.btnMEdit_Append);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMacro";
            this.Load += new System.EventHandler(this.frmMacro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnMEdit_Insert;
        internal System.Windows.Forms.ImageList imgMain;
        private System.Windows.Forms.Label lblMEdit_Command;
        internal System.Windows.Forms.Button btnMEdit_Down;
        /// <summary>
        /// Zero-width column holding each step's command index, which the selection and move
        /// handlers read back as an integer.
        /// </summary>
        private System.Windows.Forms.ColumnHeader cohMac_CmdIdx;
        internal System.Windows.Forms.Button btnMEdit_Up;
        private System.Windows.Forms.Label lblMEdit_Operand1;
        internal System.Windows.Forms.Button btnMEdit_Delete;
        /// <summary>
        /// Holds one row per stored step of the edited macro, in the same order as its MacroInfo
        /// list.
        /// </summary>
        private System.Windows.Forms.ListView lvwMEdit;
        private System.Windows.Forms.ColumnHeader cohMac_Index;
        private System.Windows.Forms.ColumnHeader cohMac_Cmd;
        private System.Windows.Forms.ColumnHeader cohMac_OP1;
        private System.Windows.Forms.ColumnHeader cohMac_OP2;
        internal System.Windows.Forms.Button btnMEdit_Modify;
        /// <summary>
        /// The selected index of this box is stored as the step's command, so its item order is
        /// tied to the command enum.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxMEdit_Command;
        private System.Windows.Forms.ComboBox cbxMEdit_Operand2;
        /// <summary>
        /// Changing its selection runs the MOV handler for control words.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxMEdit_Operand1;
        private System.Windows.Forms.Label lblMEdit_Operand2;
        internal System.Windows.Forms.Button btnMEdit_Append;

        /// <summary>
        /// Position of the edited macro in m_ProcTask.Macro.
        /// </summary>
        private int m_Index;
        /// <summary>
        /// The whole task is edited in place, and the whole task is passed to ToUpdateProcTaskInfo
        /// after each change.
        /// </summary>
        private TaskDBS._ProcTask m_ProcTask;
        /// <summary>
        /// True only while Append or Insert runs its check. CheckLBL reads it to decide whether to
        /// skip the selected row.
        /// </summary>
        private bool apmode = false;
    }
}
