/*
 * Manages procedure tasks on the main form. The upper list (lvwProc) holds one row per task stored
 * in m_DevFile, and its buttons import .TSK files, delete tasks and rename them through
 * short-lived TaskDBS objects. The lower list (lvwProcedure) shows the procedures of the loaded
 * task, m_ProcTask. Row i of that list matches m_ProcTask.Procedure[i], so appending, modifying,
 * deleting and moving a procedure each change both at the same index and then call
 * ToUpdateProcTaskInfo. That call writes the whole task back unless IsChangeValue is set. The
 * barcode check boxes use the same save path for the task's barcode settings.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain
    {
        //---------------------------------------
        // Procedure Action
        //---------------------------------------
        private void btnProc_Import_Click(object sender, System.EventArgs e)
        {
            // A multi-select file dialog lets several .TSK files be imported in one pass. Each
            // file is either written over an existing task or appended as a new one.
            OpenFileDialog fd = new OpenFileDialog();
            TaskDBS db = new TaskDBS();
            int i = -1;
            fd.Filter = "Procedure task file(*.TSK)|*.TSK";
            fd.Multiselect = true;
            if (fd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                List<string> files = new List<string>();
                // Existing selections are cleared first, so that only rows touched by this import
                // end up selected.
                for (i = 0; i < lvwProc.Items.Count; i++)
                {
                    lvwProc.Items[i].Selected = false;
                }
                // The processing order starts at the second chosen name, and the first name is
                // added last. For example, FileNames A, B, C are handled as B, C, A.
                for (i = 1; i < fd.FileNames.Length; i++)
                {
                    files.Add(fd.FileNames[i]);
                }
                files.Add(fd.FileNames[0]);
                for (int k = 0; k < files.Count; k++)
                {
                    TaskDBS._ProcTask task = new TaskDBS._ProcTask();
                    FileInfo fi = new FileInfo(files[k]);
                    string fname = fi.Name;
                    bool result = false;
                    // The task is looked up by file name without its extension. For example,
                    // "Stock.TSK" becomes "Stock". A name that starts with a dot has LastIndexOf 0
                    // and is kept whole.
                    i = fname.LastIndexOf(".");
                    if (i > 0)
                    {
                        fname = fname.Substring(0, i);
                    }
                    // The task record is filled from the file through the ref parameter before the
                    // existence check, so both branches below work on the file's content.
                    db.ProcTaskFromFile(files[k], ref task);
                    // A result other than -1 is the serial number of an existing task with that
                    // name. Keeping it in task.SerNo makes the update below target that record.
                    task.SerNo = db.HasProcTaskExist(m_DevFile, fname);
                    if (task.SerNo != -1)
                    {
                        // If the user declines, nothing is written and result stays false, so no
                        // row is added for this file.
                        if (System.Windows.Forms.MessageBox.Show("The specified procedure task name [" + fname + "] already exists, overwrite it ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            db.UpdateProceTask(m_DevFile, task);
                            // The overwritten task already has a row. It is found by comparing
                            // column 1 with the project name read from the file, not with the file
                            // name, and only the first match is shown and selected.
                            for (int index = 0; index < lvwProc.Items.Count; index++)
                            {
                                if (lvwProc.Items[index].SubItems[1].Text == task.ProjName)
                                {
                                    lvwProc.Items[index].EnsureVisible();
                                    lvwProc.Items[index].Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A new task first gets a serial number from AppendProcTask.
                        // UpdateProceTask then writes the rest of the task content to that record.
                        task.SerNo = db.AppendProcTask(m_DevFile, task.ProjName, task.AccessTime);
                        db.UpdateProceTask(m_DevFile, task);
                        result = true;
                    }
                    fi = null;
                    if (result == true)
                    {
                        // New rows carry a 1-based position, the project name, the access time and
                        // the serial number in columns 0 to 3. The delete and rename handlers read
                        // the serial back from column 3.
                        ListViewItem item = lvwProc.Items.Add((lvwProc.Items.Count + 1).ToString());
                        item.SubItems.Add(task.ProjName);
                        item.SubItems.Add(task.AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                        item.SubItems.Add(task.SerNo.ToString());
                        lvwProc.Refresh();
                        item.EnsureVisible();
                        item.Selected = true;
                    }
                }
            }
            fd = null;
            // Download becomes available only when at least one task exists and at least one COM
            // port is listed.
            if (lvwProc.Items.Count > 0)
            {
                if (this.cbxComport.Items.Count > 0)
                {
                    btnProc_Download.Enabled = true;
                }
            }
            // The multi-selection state is refreshed from how many rows ended up selected after
            // the import.
            ProcMultiSelected(((this.lvwProc.SelectedItems.Count > 1) ? true : false));
            db.Dispose();
            db = null;
        }

        private void btnProc_Delete_Click(object sender, System.EventArgs e)
        {
            // Deletion needs a non-blank project name box and at least one selected task row.
            if (txtProc_ProjName.Text.Trim() == "")
            {
                return;
            }
            if (lvwProc.Items.Count <= 0 || lvwProc.SelectedItems.Count <= 0)
            {
                return;
            }
            int index = 0;
            if (System.Windows.Forms.MessageBox.Show("Are you sure to delete this procedure task : " + txtProc_ProjName.Text.Trim() + " ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                TaskDBS db = new TaskDBS();
                // The first selected row's position is remembered so that a neighbouring row can
                // be selected after deletion.
                int idx = this.lvwProc.SelectedItems[0].Index;
                int sn = int.Parse(this.lvwProc.SelectedItems[0].SubItems[3].Text);
                index = idx;
                // Selected rows are walked from last to first. Removing an item shifts only the
                // items after it, so the positions of the selected rows not yet visited stay
                // valid.
                for (int i = (this.lvwProc.SelectedItems.Count - 1); i >= 0; i--)
                {
                    ListViewItem lvi = this.lvwProc.SelectedItems[i];
                    idx = this.lvwProc.SelectedItems[i].Index;
                    sn = int.Parse(lvi.SubItems[3].Text);
                    // A row is removed only when the database reports the task deleted. Rows whose
                    // deletion fails stay in the list.
                    if (db.DeleteProcTask(m_DevFile, sn) == true)
                    {
                        this.lvwProc.Items.RemoveAt(idx);
                    }
                    this.lvwProc.Refresh();
                }
                if (this.lvwProc.Items.Count > 0)
                {
                    // The selection moves to the row now at the old position, or to the new last
                    // row. For example, with five rows and rows 2 and 3 deleted, three remain and
                    // position 2 is selected again.
                    if (index <= (this.lvwProc.Items.Count - 1))
                    {
                        m_Proc = index;
                    }
                    else
                    {
                        m_Proc = this.lvwProc.Items.Count - 1;
                    }
                    this.lvwProc.Items[m_Proc].Selected = true;
                    // Column 0 is renumbered from 1 so the positions have no gaps after removal.
                    for (int i = 0; i < this.lvwProc.Items.Count; i++)
                    {
                        this.lvwProc.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // With no tasks left, the procedure list and the task editors are cleared and
                    // their buttons disabled. m_Proc is set to -1 to mark that no task is
                    // selected.
                    this.lvwProcedure.Items.Clear();
                    txtProc_ProjName.Text = "";
                    btnProc_MakeTSL.Enabled = false;
                    if (this.cbxComport.Items.Count > 0)
                    {
                        btnProc_Download.Enabled = false;
                    }
                    txtProc_ProcName.Text = "";
                    txtProc_SelectPrompting.Text = "";
                    btnProc_Export.Enabled = false;
                    panProcedure.Enabled = false;
                    btnProc_Modify.Enabled = false;
                    btnProc_Delete.Enabled = false;
                    btnProc_Debuger.Enabled = false;
                    m_Proc = -1;
                }
                db = null;
            }
        }

        private void btnProc_Modify_Click(object sender, System.EventArgs e)
        {
            if (txtProc_ProjName.Text.Trim() == "")
            {
                return;
            }
            if (lvwProc.Items.Count <= 0 || lvwProc.SelectedItems.Count <= 0)
            {
                return;
            }
            // Only the first selected task is renamed, even if several rows are selected.
            ListViewItem lvi = this.lvwProc.SelectedItems[0];
            if (System.Windows.Forms.MessageBox.Show("Are you sure to change this procedure task name ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                TaskDBS db = new TaskDBS();
                int sn = int.Parse(lvi.SubItems[3].Text);
                string pn = txtProc_ProjName.Text.Trim();
                // The same timestamp goes to the database and to column 2, so the list shows the
                // stored access time.
                DateTime atime = DateTime.Now;
                int result = -1;
                result = db.ChangeProcTaskName(m_DevFile, pn, atime, sn);
                // A return of 0 means the rename succeeded and both the in-memory task and the row
                // are updated. A return of -1 is reported as a duplicate name, and any other value
                // as a failure.
                if (result == 0)
                {
                    m_ProcTask.ProjName = pn;
                    lvi.SubItems[1].Text = txtProc_ProjName.Text;
                    lvi.SubItems[2].Text = atime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (result == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Project name can't be repeated !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("To change procedure task name failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                db = null;
            }
        }

        /// <summary>
        /// Keeps the editor fields in step with the selected procedure row and highlights that row
        /// by hand. m_ProcIndex remembers which row carries the highlight.
        /// </summary>
        private void lvwProcedure_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            // The previous highlighted row is reset to white and black before m_ProcIndex moves to
            // the new selection.
            if (m_ProcIndex >= 0)
            {
                this.lvwProcedure.Items[m_ProcIndex].BackColor = Color.White;
                this.lvwProcedure.Items[m_ProcIndex].ForeColor = Color.Black;
            }
            m_ProcIndex = this.lvwProcedure.SelectedItems[0].Index;
            ListViewItem lvi = this.lvwProcedure.SelectedItems[0];
            // Columns 1 to 4 hold the name, type text, UDF and prompting, and they are copied into
            // the matching editors.
            txtProc_ProcName.Text = lvi.SubItems[1].Text;
            cbxProcType.Text = lvi.SubItems[2].Text;
            cbxProcUDF.Text = lvi.SubItems[3].Text;
            txtProc_SelectPrompting.Text = lvi.SubItems[4].Text;
            // Task editing is turned off for rows whose type text starts with "F". The TaskEdit
            // and double-click handlers also refuse those rows.
            btnProc_TaskEdit.Enabled = ((lvi.SubItems[2].Text.Substring(0, 1) == "F") ? false : true);
            this.lvwProcedure.Items[m_ProcIndex].BackColor = Color.RoyalBlue;
            this.lvwProcedure.Items[m_ProcIndex].ForeColor = Color.White;
        }

        /// <summary>
        /// Checks the name in txtProc_ProcName and returns an error message, or an empty string
        /// when the name is acceptable. idx is the row being modified and is ignored when Append is
        /// true.
        /// </summary>
        private string ProcedureCheck(int idx, bool Append)
        {
            // Reserved names are compared after upper-casing, so "time" is rejected like "TIME".
            // The duplicate checks below compare trimmed names case-sensitively.
            string[] RSV = { "*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP" };
            string Name = txtProc_ProcName.Text.Trim();
            int i;
            if (Name == "")
            {
                return ("Procedure name can't be blank !!");
            }
            for (i = 0; i < RSV.Length; i++)
            {
                if (Name.ToUpper() == RSV[i])
                {
                    return ("System variable name can not be named !!");
                }
            }
            // The limit of eight procedures applies only when appending. Modifying an entry never
            // changes the count.
            if (Append == true && m_ProcTask.Procedure.Count >= 8)
            {
                return ("Procedure tasks can not exceed 8 !!");
            }
            for (i = 0; i < m_ProcTask.Procedure.Count; i++)
            {
                // When modifying, the entry at idx is skipped so a procedure can keep its own
                // name. For example, renaming entry 2 from "A" to "A" passes, while using the name
                // of entry 1 fails.
                if (Append == true || i != idx)
                {
                    if (m_ProcTask.Procedure[i].ProcName.Trim() == Name)
                    {
                        return ("Name repeated declaration with procedure !!");
                    }
                }
            }
            // A procedure name must also differ from every variable, data form, field and macro
            // name in the task. The first clash found decides which message is returned.
            for (i = 0; i < m_ProcTask.Variable.Count; i++)
            {
                if (m_ProcTask.Variable[i].VarName.Trim() == Name)
                {
                    return ("Name repeated declaration with variable !!");
                }
            }
            for (i = 0; i < m_ProcTask.DataStruc.Count; i++)
            {
                if (m_ProcTask.DataStruc[i].StrucName.Trim() == Name)
                {
                    return ("Name repeated declaration with data form !!");
                }
                for (int j = 0; j < m_ProcTask.DataStruc[i].Fields.Count; j++)
                {
                    if (m_ProcTask.DataStruc[i].Fields[j].FieldName.Trim() == Name)
                    {
                        return ("Name repeated declaration with field !!");
                    }
                }
            }
            for (i = 0; i < m_ProcTask.Macro.Count; i++)
            {
                if (m_ProcTask.Macro[i].MacroName.Trim() == Name)
                {
                    return ("Name repeated declaration with marco !!");
                }
            }
            return ("");
        }

        /// <summary>
        /// Writes the whole m_ProcTask to m_DevFile. While IsChangeValue is true it returns without
        /// writing, so edits made in that state exist only in memory until a later save.
        /// </summary>
        private void ToUpdateProcTaskInfo()
        {
            if (IsChangeValue == true)
            {
                return;
            }
            TaskDBS db = new TaskDBS();
            db.UpdateProceTask(m_DevFile, m_ProcTask);
            db = null;
        }

        private void btnProc_ProcAppand_Click(object sender, System.EventArgs e)
        {
            // The index argument is ignored in append mode, so 0 is only a placeholder for the
            // call.
            string ErrMsg = ProcedureCheck(0, true);
            if (ErrMsg == "")
            {
                int idx = this.lvwProcedure.Items.Count + 1;
                TaskDBS._ProceInfo proc = new TaskDBS._ProceInfo();
                proc.Initialize();
                proc.ProcName = txtProc_ProcName.Text.Trim();
                // The type comes from the combo box's position, so the order of its items must
                // match the _ProcedureType values.
                proc.ProcedureType = (TaskDBS._ProcedureType)cbxProcType.SelectedIndex;
                // byte.Parse throws if the UDF text is not a whole number from 0 to 255.
                proc.UDF = byte.Parse(cbxProcUDF.Text);
                proc.Prompting = txtProc_SelectPrompting.Text.Trim();
                // The entry is added to the model and saved before the row is created, so the new
                // row's position equals the new entry's index in Procedure.
                m_ProcTask.Procedure.Add(proc);
                ToUpdateProcTaskInfo();
                ListViewItem lvi = this.lvwProcedure.Items.Add(idx.ToString());
                lvi.SubItems.Add(txtProc_ProcName.Text.Trim());
                lvi.SubItems.Add(cbxProcType.Text.Trim());
                lvi.SubItems.Add(cbxProcUDF.Text.Trim());
                lvi.SubItems.Add(txtProc_SelectPrompting.Text.Trim());
                // The old highlight is cleared here. m_ProcIndex is moved to the new row before it
                // is selected, so the selection handler then highlights the new row.
                if (this.m_ProcIndex >= 0)
                {
                    this.lvwProcedure.Items[this.m_ProcIndex].BackColor = Color.White;
                    this.lvwProcedure.Items[this.m_ProcIndex].ForeColor = Color.Black;
                }
                this.btnProc_ProcModify.Enabled = true;
                this.btnProc_ProcDelete.Enabled = true;
                this.btnProc_ProcUp.Enabled = true;
                this.btnProc_ProcDown.Enabled = true;
                this.btnProc_TaskEdit.Enabled = true;
                this.m_ProcIndex = lvi.Index;
                lvi.Selected = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ErrMsg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnProc_ProcModify_Click(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            DialogResult result = System.Windows.Forms.MessageBox.Show("Are you sure to modify this Procedure ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Only the first selected row is modified, and its index is the position of the
                // matching entry in m_ProcTask.Procedure.
                int idx = this.lvwProcedure.SelectedItems[0].Index;
                string ErrMsg = ProcedureCheck(idx, false);
                if (ErrMsg == "")
                {
                    ListViewItem lvi = this.lvwProcedure.SelectedItems[0];
                    TaskDBS._ProceInfo proc = new TaskDBS._ProceInfo();
                    proc.Initialize();
                    proc.ProcName = txtProc_ProcName.Text.Trim();
                    proc.ProcedureType = (TaskDBS._ProcedureType)cbxProcType.SelectedIndex;
                    proc.UDF = byte.Parse(cbxProcUDF.Text);
                    proc.Prompting = txtProc_SelectPrompting.Text.Trim();
                    // The existing task steps are copied command and parameter by command and
                    // parameter into the new entry. Replacing the entry at idx therefore keeps its
                    // steps while name, type, UDF and prompting change.
                    for (int i = 0; i < m_ProcTask.Procedure[idx].TaskInfo.Count; i++)
                    {
                        TaskDBS._ProceTaskInfo task = new TaskDBS._ProceTaskInfo();
                        task.Command = m_ProcTask.Procedure[idx].TaskInfo[i].Command;
                        task.Parameter = m_ProcTask.Procedure[idx].TaskInfo[i].Parameter;
                        proc.TaskInfo.Add(task);
                    }
                    // Removing and reinserting at the same index keeps the entry's position, so
                    // the list row and the model stay aligned.
                    this.m_ProcTask.Procedure.RemoveAt(idx);
                    this.m_ProcTask.Procedure.Insert(idx, proc);
                    ToUpdateProcTaskInfo();
                    lvi.SubItems[1].Text = txtProc_ProcName.Text.Trim();
                    lvi.SubItems[2].Text = cbxProcType.Text.Trim();
                    lvi.SubItems[3].Text = cbxProcUDF.Text.Trim();
                    lvi.SubItems[4].Text = txtProc_SelectPrompting.Text.Trim();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ErrMsg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnProc_ProcDelete_Click(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            DialogResult result = System.Windows.Forms.MessageBox.Show("Are you sure to delete this Procedure ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                int idx = this.lvwProcedure.SelectedItems[0].Index;
                // The row and the model entry are removed at the same index to keep them aligned
                // before the task is saved.
                this.lvwProcedure.Items.RemoveAt(idx);
                this.m_ProcTask.Procedure.RemoveAt(idx);
                ToUpdateProcTaskInfo();
                if (this.lvwProcedure.Items.Count > 0)
                {
                    // The selection moves to the row that took the deleted one's place, or to the
                    // last row if the deleted row was last. The numbers in column 0 are then
                    // rebuilt from 1.
                    if (idx <= (this.lvwProcedure.Items.Count - 1))
                    {
                        this.m_ProcIndex = idx;
                    }
                    else
                    {
                        this.m_ProcIndex = this.lvwProcedure.Items.Count - 1;
                    }
                    this.lvwProcedure.Items[m_ProcIndex].Selected = true;
                    for (int i = 0; i < this.lvwProcedure.Items.Count; i++)
                    {
                        this.lvwProcedure.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // With no procedures left, the per-procedure buttons are disabled and
                    // m_ProcIndex is set to -1, which the selection handler reads as "no
                    // highlighted row".
                    this.btnProc_ProcModify.Enabled = false;
                    this.btnProc_ProcDelete.Enabled = false;
                    this.btnProc_ProcUp.Enabled = false;
                    this.btnProc_ProcDown.Enabled = false;
                    this.btnProc_TaskEdit.Enabled = false;
                    this.m_ProcIndex = -1;
                }
            }
        }

        private void btnProc_ProcUp_Click(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            // The first row cannot move up, so the swap is done only for rows after it.
            if (this.lvwProcedure.SelectedItems[0].Index > 0)
            {
                var lvi = this.lvwProcedure.SelectedItems[0];
                var idx = this.lvwProcedure.SelectedItems[0].Index;
                TaskDBS._ProceInfo proc = new TaskDBS._ProceInfo();
                proc.Initialize();
                proc.ProcName = lvi.SubItems[1].Text;
                // The type is rebuilt from the first letter of the row's type text. "P" maps to
                // Procedure2 and anything else maps to Function.
                proc.ProcedureType = ((lvi.SubItems[2].Text.Substring(0, 1) == "P") ? TaskDBS._ProcedureType.Procedure2 : TaskDBS._ProcedureType.Function);
                proc.UDF = byte.Parse(lvi.SubItems[3].Text);
                proc.Prompting = lvi.SubItems[4].Text;
                int i;
                TaskDBS._ProceTaskInfo task;
                // The steps are copied from the model entry at idx, because the list row does not
                // hold them.
                for (i = 0; i < m_ProcTask.Procedure[idx].TaskInfo.Count; i++)
                {
                    task = new TaskDBS._ProceTaskInfo();
                    task.Command = m_ProcTask.Procedure[idx].TaskInfo[i].Command;
                    task.Parameter = m_ProcTask.Procedure[idx].TaskInfo[i].Parameter;
                    proc.TaskInfo.Add(task);
                }
                // Removing the entry and inserting it one place earlier swaps it with its
                // predecessor. For example, entry 3 becomes entry 2, and the old entry 2 becomes
                // 3.
                this.m_ProcTask.Procedure.RemoveAt(idx);
                this.m_ProcTask.Procedure.Insert(idx - 1, proc);
                this.ToUpdateProcTaskInfo();
                // The list uses the same trick. A copy is inserted one row above, which pushes the
                // original down one place, and the original is then removed at its new index. For
                // example, a row at 3 is copied to 2 and the original, now at 4, is removed.
                ListViewItem lvi2 = this.lvwProcedure.Items.Insert(lvi.Index - 1, lvi.Index.ToString());
                for (i = 1; i < this.lvwProcedure.Columns.Count; i++)
                {
                    lvi2.SubItems.Add(lvi.SubItems[i].Text);
                }
                this.lvwProcedure.Items.RemoveAt(lvi.Index);
                // Row numbers are rewritten from 1 because the copied row still shows its old
                // number.
                for (i = 1; i <= this.lvwProcedure.Items.Count; i++)
                {
                    this.lvwProcedure.Items[i - 1].Text = i.ToString();
                }
                this.m_ProcIndex = lvi2.Index;
                lvi2.Selected = true;
            }
        }

        private void btnProc_ProcDown_Click(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            // The last row cannot move down, so the swap is done only for rows before it.
            if (this.lvwProcedure.SelectedItems[0].Index < (this.lvwProcedure.Items.Count - 1))
            {
                var lvi = this.lvwProcedure.SelectedItems[0];
                var idx = this.lvwProcedure.SelectedItems[0].Index;
                TaskDBS._ProceInfo proc = new TaskDBS._ProceInfo();
                proc.Initialize();
                proc.ProcName = lvi.SubItems[1].Text;
                proc.ProcedureType = ((lvi.SubItems[2].Text.Substring(0, 1) == "P") ? TaskDBS._ProcedureType.Procedure2 : TaskDBS._ProcedureType.Function);
                proc.UDF = byte.Parse(lvi.SubItems[3].Text);
                proc.Prompting = lvi.SubItems[4].Text;
                int i;
                TaskDBS._ProceTaskInfo task;
                for (i = 0; i < m_ProcTask.Procedure[idx].TaskInfo.Count; i++)
                {
                    task = new TaskDBS._ProceTaskInfo();
                    task.Command = m_ProcTask.Procedure[idx].TaskInfo[i].Command;
                    task.Parameter = m_ProcTask.Procedure[idx].TaskInfo[i].Parameter;
                    proc.TaskInfo.Add(task);
                }
                // Inserting two places later and then removing the original moves the entry down
                // by one. For example, with A, B, C and index 0, inserting at 2 gives A, B, A, C,
                // and removing index 0 leaves B, A, C. For the second-to-last entry, idx+2 equals
                // Count, which appends.
                this.m_ProcTask.Procedure.Insert(idx + 2, proc);
                this.m_ProcTask.Procedure.RemoveAt(idx);
                this.ToUpdateProcTaskInfo();
                // The list row is moved the same way. Because the copy lands below the original,
                // the original stays at its index and is removed there.
                ListViewItem lvi2 = this.lvwProcedure.Items.Insert(lvi.Index + 2, lvi.Index.ToString());
                for (i = 1; i < this.lvwProcedure.Columns.Count; i++)
                {
                    lvi2.SubItems.Add(lvi.SubItems[i].Text);
                }
                this.lvwProcedure.Items.RemoveAt(lvi.Index);
                for (i = 1; i <= this.lvwProcedure.Items.Count; i++)
                {
                    this.lvwProcedure.Items[i - 1].Text = i.ToString();
                }
                // m_ProcIndex follows the moved row before it is selected, so the selection
                // handler highlights it.
                this.m_ProcIndex = lvi2.Index;
                lvi2.Selected = true;
            }
        }

        private void btnProc_TaskEdit_Click(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            // Rows whose type text starts with "F" have no step editor.
            if (this.lvwProcedure.SelectedItems[0].SubItems[2].Text.Substring(0, 1) == "F")
            {
                return;
            }
            // The step editor gets the shared m_ProcTask and the selected index and is shown
            // modally, so this form waits until it closes.
            frmTask SettingForm = new frmTask(m_ProcTask, this.lvwProcedure.SelectedItems[0].Index);
            SettingForm.ShowDialog();
            SettingForm = null;
        }

        /// <summary>
        /// Double-clicking a procedure row does the same as the TaskEdit button.
        /// </summary>
        private void lvwProcedure_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.lvwProcedure.Items.Count <= 0 || this.lvwProcedure.SelectedItems.Count <= 0)
            {
                return;
            }
            if (this.lvwProcedure.SelectedItems[0].SubItems[2].Text.Substring(0, 1) == "F")
            {
                return;
            }
            frmTask SettingForm = new frmTask(m_ProcTask, this.lvwProcedure.SelectedItems[0].Index);
            SettingForm.ShowDialog();
            SettingForm = null;
        }

        //---------------------------------------
        // Barcode Function CheckedChanged
        //---------------------------------------
        private void ProcBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
            // One handler serves all procedure barcode check boxes and picks the setting by the
            // control's Name. A renamed check box falls to the default case and has no effect.
            CheckBox item = (CheckBox)sender;
            bool IsSyncData = true;

            // While IsChangeValue is true, neither the dependent controls nor m_ProcTask are
            // changed.
            if (IsChangeValue == true)
            {
                return;
            }
            switch (item.Name.ToString())
            {
                // Each "Enable" case turns the symbology's group box on or off along with its read
                // flag. The other cases turn the related label on or off and store their flag in
                // m_ProcTask.Barcode.BarCodeSetting.
                case "chkProc_ENA8_Enable":
                    gbxProc_ENA8.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.ReadEAN8Enable = item.Checked;
                    break;
                case "chkProc_ENA8_SCD":
                    lblProc_ENA8_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.SendEAN8CheckDigit = item.Checked;
                    break;
                case "chkProc_ENA13_Enable":
                    gbxProc_ENA13.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.ReadEAN13Enable = item.Checked;
                    break;
                case "chkProc_ENA13_SCD":
                    lblProc_ENA13_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.SendEAN13CheckDigit = item.Checked;
                    break;
                case "chkProc_UPCA_Enable":
                    gbxProc_UPCA.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.ReadUPCAEnable = item.Checked;
                    break;
                case "chkProc_UPCA_Leading":
                    lblProc_UPCA_1.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.SendUPCALeading0 = item.Checked;
                    break;
                case "chkProc_UPCA_SCD":
                    lblProc_UPCA_4.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.SendUPCACheckDigit = item.Checked;
                    break;
                case "chkProc_UPCE_Enable":
                    gbxProc_UPCE.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.ReadUPCEEnable = item.Checked;
                    break;
                case "chkProc_UPCE_Leading":
                    lblProc_UPCE_1.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.SendUPCELeading0 = item.Checked;
                    break;
                case "chkProc_UPCE_SCD":
                    lblProc_UPCE_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.SendUPCECheckDigit = item.Checked;
                    break;
                // Some options, such as the UPC-E to UPC-A, ISBN/ISSN and IATA flags, only store
                // their flag and change no other control.
                case "chkProc_UPCE_A":
                    m_ProcTask.Barcode.BarCodeSetting.UEInfo.UPCEtoUPCAEnable = item.Checked;
                    break;
                case "chkProc_ISBN":
                    m_ProcTask.Barcode.BarCodeSetting.UEInfo.ISBN_ISSNConversion = item.Checked;
                    break;
                case "chkProc_IATA_Enable":
                    m_ProcTask.Barcode.BarCodeSetting.UEInfo.IATACodeEnable = item.Checked;
                    break;
                //Code 39 Function Check 
                case "chkProc_C39_Enable":
                    gbxProc_C39.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.ReadCode39Enable = item.Checked;
                    break;
                // The start/stop option controls two labels.
                case "chkProc_C39_STSP":
                    lblProc_C39_1.Enabled = item.Checked;
                    lblProc_C39_4.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.SendStartStopChar = item.Checked;
                    break;
                case "chkProc_C39_SCD":
                    lblProc_C39_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_C39_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.CheckDigitVerificationEnable = item.Checked;
                    break;
                case "chkProc_C39_Full":
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.DisableFullCode39 = item.Checked;
                    break;
                case "chkProc_C39_ITPRA":
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.ITPR_TransmitAChar = item.Checked;
                    break;
                case "chkProc_C39_ITPRC":
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.ITPRConversion = item.Checked;
                    break;
                case "chkProc_C39_Concate":
                    m_ProcTask.Barcode.BarCodeSetting.CODE39Info.ConcatenationEnable = item.Checked;
                    break;
                //Codabar Function Check
                case "chkProc_Coda_Enable":
                    gbxProc_Coda.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODABARInfo.ReadCodabarEnable = item.Checked;
                    break;
                case "chkProc_Coda_STSPC":
                    lblProc_Coda_1.Enabled = item.Checked;
                    lblProc_Coda_4.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODABARInfo.SendStartStopChar = item.Checked;
                    break;
                case "chkProc_Coda_SCD":
                    lblProc_Coda_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODABARInfo.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_Coda_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.CODABARInfo.CheckDigitVerificationEnable = item.Checked;;
                    break;
                //ITF 2 of 5 Function Check 
                case "chkProc_ITF25_Enable":
                    gbxProc_ITF25.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.ITF25Info.ReadITF2Of5Enable = item.Checked;
                    break;
                case "chkProc_ITF25_SCD":
                    lblProc_ITF25_2.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.ITF25Info.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_ITF25_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.ITF25Info.CheckDigitVerificationEnable = item.Checked;
                    break;
                //Code 93 Function Check 
                case "chkProc_C93_Enable":
                    gbxProc_C93.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE93Info.ReadCode93Enable = item.Checked;
                    break;
                case "chkProc_C93_STSPC":
                    lblProc_C93_1.Enabled = item.Checked;
                    lblProc_C93_4.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE93Info.SendStartStopChar = item.Checked;
                    break;
                case "chkProc_C93_SCD":
                    lblProc_C93_3.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE93Info.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_C93_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.CODE93Info.CheckDigitVerificationEnable = item.Checked;
                    break;
                case "chkProc_C93_Full":
                    m_ProcTask.Barcode.BarCodeSetting.CODE93Info.DisableFullCode93 = item.Checked;
                    break;
                //Code 128 Function Check
                case "chkProc_C128_Enable":
                    gbxProc_C128.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE128Info.ReadCode128Enable = item.Checked;
                    break;
                case "chkProc_C128_SCD":
                    lblProc_C128_2.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CODE128Info.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_C128_FNC2":
                    m_ProcTask.Barcode.BarCodeSetting.CODE128Info.FNC2Enable = item.Checked;
                    break;
                case "chkProc_C128_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.CODE128Info.CheckDigitEnable = item.Checked;
                    break;
                case "chkProc_C25_Enable":
                    gbxProc_C25.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CPC25Info.ReadCPC2of5Enable = item.Checked;
                    break;
                case "chkProc_C25_SCD":
                    lblProc_C25_2.Enabled = item.Checked;
                    m_ProcTask.Barcode.BarCodeSetting.CPC25Info.SendCheckDigit = item.Checked;
                    break;
                case "chkProc_C25_CDV":
                    m_ProcTask.Barcode.BarCodeSetting.CPC25Info.CheckDigitVerificationEnable = item.Checked;
                    break;
                // An unknown check box name clears IsSyncData, so nothing is written to the device
                // file.
                default:
                    IsSyncData = false;
                    break;
            }
            // Any recognised change is saved at once by writing the whole task through
            // ToUpdateProcTaskInfo.
            if (IsSyncData == true)
            {
                ToUpdateProcTaskInfo();
            }
        }
    }
}
