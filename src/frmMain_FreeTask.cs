/*
 * Edits the input fields of a free task and keeps three copies of them in step: the rows of
 * lvwFreeTask, the TaskInfo list of m_FreeTask, and the stored task that ToUpdateFreeTaskInfo
 * writes after each change. The append, modify, delete and move handlers validate through
 * FreeTaskCheck where needed. They then change TaskInfo at the same index as the row, persist it,
 * and update the rows and m_FreeTaskIndex. The move handlers rebuild entries from row text, so the
 * nine-column row layout is a contract. Download checks the task, writes a temporary .tsf file and
 * starts the transfer; FreeTaskProgress reports progress and, on End, deletes that file and shows
 * the outcome.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Drawing;
namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The two time-stamp modes fill in the field settings themselves: the name, length, prompt
        /// and store controls are disabled and preset. Any other mode re-enables those controls and
        /// keeps whatever values they hold, including values left by an earlier time mode. For
        /// example, Time_Short sets TIMESHOT with Min and Max of 8 and clears Store, while
        /// Time_Long sets TIMELONG with a fixed length of 16.
        /// </summary>
        private void cbxFree_InputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbxFree_InputMode.SelectedIndex;
            txtFree_FieldName.Enabled = index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short ? false : true;
            nudFree_Min.Enabled = index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short ? false : true;
            nudFree_Max.Enabled = index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short ? false : true;
            txtFree_InputPrompt.Enabled = index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short ? false : true;
            panStoreIntoField.Enabled = index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || index == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short ? false : true;

            switch ((TaskDBS._eFreeTaskInputType)cbxFree_InputMode.SelectedIndex)
            {
                case TaskDBS._eFreeTaskInputType.GSHFType_Time_Long:
                    chkFree_Store.Checked = false;
                    txtFree_FieldName.Text = "TIMELONG";
                    nudFree_Min.Value = 16;
                    nudFree_Max.Value = 16;
                    txtFree_InputPrompt.Text = "Input Time long";
                    txtFree_DataCheckEditing.Text = "nnnnnnnnnnnnnnnn";
                    break;
                case TaskDBS._eFreeTaskInputType.GSHFType_Time_Short:
                    chkFree_Store.Checked = false;
                    txtFree_FieldName.Text = "TIMESHOT";
                    nudFree_Min.Value = 8;
                    nudFree_Max.Value = 8;
                    txtFree_InputPrompt.Text = "Input Time short";
                    txtFree_DataCheckEditing.Text = "nnnnnnnnnnnnnnnn";
                    break;
            }
        }
        /// <summary>
        /// Returns an empty string when the current field settings may be stored, otherwise the
        /// message to show. idx is the row being modified and is skipped in the duplicate scans;
        /// when Append is true no row is skipped and idx is ignored, which is why the append
        /// handler passes 0.
        /// </summary>
        private string FreeTaskCheck(int idx,bool Append)
        {
            // A name is rejected if, after upper-casing, it equals one of these entries exactly,
            // so a name such as TIME1 is still allowed.
            string[] SystemFieldName = new string[] { "*", "TIME", "TIMES", "DATE", "DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP", "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP" };
            string FieldName = txtFree_FieldName.Text.Trim();
            if (FieldName == "")
                return "The specified field name can not be blank !!";

            for (int i = 0; i < SystemFieldName.Length; i++)
            {
                if (FieldName.ToUpper() == SystemFieldName[i])
                    return "System variable name can not be named !!";
            }

            // Unlike the reserved-name test, this comparison is case-sensitive against the trimmed
            // name in column 1, so Qty and QTY count as different fields.
            for (int i = 0; i < lvwFreeTask.Items.Count; i++)
            {
                if (Append || i != idx)
                {
                    if (lvwFreeTask.Items[i].SubItems[1].Text.Trim() == FieldName)
                        return "The specified field name can't be repeated !!";
                }
            }
            // Only one time-stamp field may exist in a task. The test reads the combo display text
            // saved in column 2, so it relies on the time items showing exactly Long Time and
            // Short Time.
            if (cbxFree_InputMode.SelectedIndex == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Long || cbxFree_InputMode.SelectedIndex == (int)TaskDBS._eFreeTaskInputType.GSHFType_Time_Short)
            {//時間戳記
                for (int i = 0; i < lvwFreeTask.Items.Count; i++)
                {
                    if (Append || i != idx)
                    {
                        string InputMode = lvwFreeTask.Items[i].SubItems[2].Text.Trim();
                        if (InputMode == "Long Time" || InputMode == "Short Time")
                            return "Time stamp has already existed !!";
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Hands the whole free task, together with m_DevFile, to TaskDBS.ChangeFreeTask. Every
        /// handler below edits m_FreeTask.TaskInfo first and calls this before touching the rows.
        /// </summary>
        private void ToUpdateFreeTaskInfo(ref TaskDBS._FreeTask xFreeTask)
        {
            TaskDBS ts = new TaskDBS();
            ts.ChangeFreeTask(m_DevFile,ref xFreeTask);
            ts = null;
        }

        private void btnFree_TaskAppend_Click(object sender, EventArgs e)
        {
            string TaskCheck = FreeTaskCheck(0, true);
            if (TaskCheck == "")
            {
                // Row numbers in column 0 are 1-based, so a list that already holds two rows gets
                // 3 for the new row.
                int idx = lvwFreeTask.Items.Count + 1;
                TaskDBS._FreeTaskInfo freetaskinfo = new TaskDBS._FreeTaskInfo();
                freetaskinfo.FieldName = txtFree_FieldName.Text.Trim();
                freetaskinfo.InputMode = (byte)cbxFree_InputMode.SelectedIndex;
                freetaskinfo.Min = (int)nudFree_Min.Value;
                freetaskinfo.Max = (int)nudFree_Max.Value;
                freetaskinfo.Prompt = txtFree_InputPrompt.Text;
                freetaskinfo.Store = chkFree_Store.Checked;
                freetaskinfo.DataCheckEditing = txtFree_DataCheckEditing.Text;
                m_FreeTask.TaskInfo.Add(freetaskinfo);
                this.ToUpdateFreeTaskInfo(ref m_FreeTask);
                // Column layout read back by the move handlers: 0 row number, 1 field name, 2 mode
                // display text, 3 Min, 4 Max, 5 prompt, 6 Store as True or False, 7 edit mask, 8
                // mode index.
                ListViewItem lvi = lvwFreeTask.Items.Add(idx.ToString());
                lvi.SubItems.Add(txtFree_FieldName.Text.Trim());
                lvi.SubItems.Add(cbxFree_InputMode.Text);
                lvi.SubItems.Add(nudFree_Min.Value.ToString());
                lvi.SubItems.Add(nudFree_Max.Value.ToString());
                lvi.SubItems.Add(txtFree_InputPrompt.Text.ToString());
                lvi.SubItems.Add(chkFree_Store.Checked.ToString());
                lvi.SubItems.Add(txtFree_DataCheckEditing.Text);
                lvi.SubItems.Add(cbxFree_InputMode.SelectedIndex.ToString());

                if (m_FreeTaskIndex >= 0)
                {
                    lvwFreeTask.Items[m_FreeTaskIndex].BackColor = Color.White;
                    lvwFreeTask.Items[m_FreeTaskIndex].ForeColor = Color.Black;
                }

                m_FreeTaskIndex = lvi.Index;
                lvi.Selected = true;
            }
            else
                MessageBox.Show(TaskCheck, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private void btnFree_TaskModify_Click(object sender, EventArgs e)
        {
            // The row's list position must match its position in m_FreeTask.TaskInfo.
            if (lvwFreeTask.SelectedItems.Count <= 0)
            {
                return;
            }
            // Passing the selected index lets FreeTaskCheck skip this row, so saving a field under
            // its own unchanged name is not reported as a duplicate.
            int idx = lvwFreeTask.SelectedItems[0].Index;
            string TaskCheck = FreeTaskCheck(idx, false);
            if (TaskCheck == "")
            {
                ListViewItem lvi = lvwFreeTask.SelectedItems[0];
                TaskDBS._FreeTaskInfo freetaskinfo = new TaskDBS._FreeTaskInfo();
                freetaskinfo.FieldName = txtFree_FieldName.Text.Trim();
                freetaskinfo.InputMode = (byte)cbxFree_InputMode.SelectedIndex;
                freetaskinfo.Min = (int)nudFree_Min.Value;
                freetaskinfo.Max = (int)nudFree_Max.Value;
                freetaskinfo.Prompt = txtFree_InputPrompt.Text;
                freetaskinfo.Store = chkFree_Store.Checked;
                freetaskinfo.DataCheckEditing = txtFree_DataCheckEditing.Text;
                // RemoveAt followed by Insert at the same index replaces the entry in place, so
                // field order and row numbers stay unchanged.
                m_FreeTask.TaskInfo.RemoveAt(idx);
                m_FreeTask.TaskInfo.Insert(idx, freetaskinfo);
                this.ToUpdateFreeTaskInfo(ref m_FreeTask);
                lvi.SubItems[1].Text = txtFree_FieldName.Text.Trim();
                lvi.SubItems[2].Text = cbxFree_InputMode.Text;
                lvi.SubItems[3].Text = nudFree_Min.Value.ToString();
                lvi.SubItems[4].Text = nudFree_Max.Value.ToString();
                lvi.SubItems[5].Text = txtFree_InputPrompt.Text.ToString();
                lvi.SubItems[6].Text = chkFree_Store.Checked.ToString();
                lvi.SubItems[7].Text = txtFree_DataCheckEditing.Text;
                lvi.SubItems[8].Text = cbxFree_InputMode.SelectedIndex.ToString();
            }
            else
                MessageBox.Show(TaskCheck, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnFree_TaskDelete_Click(object sender, EventArgs e)
        {
            if (lvwFreeTask.Items.Count <= 0 || lvwFreeTask.SelectedItems.Count <= 0)
                return;
            if (MessageBox.Show("Are you sure to delete this field ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int idx = lvwFreeTask.SelectedItems[0].Index;
                lvwFreeTask.Items.RemoveAt(idx);
                m_FreeTask.TaskInfo.RemoveAt(idx);
                this.ToUpdateFreeTaskInfo(ref m_FreeTask);
                // The row now at the deleted position becomes current, or the new last row if the
                // last one was deleted. For example, deleting index 2 of three rows leaves two
                // rows, so index 1 is selected. The remaining rows are renumbered from 1, and an
                // emptied list sets m_FreeTaskIndex to -1.
                if (lvwFreeTask.Items.Count > 0)
                {
                    if (idx <= lvwFreeTask.Items.Count - 1)
                        m_FreeTaskIndex = idx;
                    else
                        m_FreeTaskIndex = lvwFreeTask.Items.Count - 1;
                    lvwFreeTask.Items[m_FreeTaskIndex].Selected = true;
                    for (int i = 0; i < lvwFreeTask.Items.Count; i++)
                    {
                        lvwFreeTask.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                    m_FreeTaskIndex = -1;
            }
        }

        private void btnFree_UP_Click(object sender, EventArgs e)
        {
            if (lvwFreeTask.Items.Count <= 0 || lvwFreeTask.SelectedItems.Count <= 0)
                return;
            if (lvwFreeTask.SelectedItems[0].Index > 0)
            {
                ListViewItem lvi = lvwFreeTask.SelectedItems[0];
                int idx = lvwFreeTask.SelectedItems[0].Index;
                // The entry is rebuilt from the row's text. The mode comes from numeric column 8
                // and Store from the literal True, so these columns must keep the format that
                // append and modify write.
                TaskDBS._FreeTaskInfo freetaskinfo = new TaskDBS._FreeTaskInfo();
                freetaskinfo.FieldName = lvi.SubItems[1].Text;
                freetaskinfo.InputMode = Byte.Parse(lvi.SubItems[8].Text);
                freetaskinfo.Min = Int32.Parse(lvi.SubItems[3].Text);
                freetaskinfo.Max = Int32.Parse(lvi.SubItems[4].Text);
                freetaskinfo.Prompt = lvi.SubItems[5].Text;
                freetaskinfo.Store = lvi.SubItems[6].Text == "True" ? true : false;
                freetaskinfo.DataCheckEditing = lvi.SubItems[7].Text;
                // Removing at idx and inserting at idx - 1 swaps the field with the one above it;
                // the Index > 0 guard keeps idx - 1 from going below 0.
                m_FreeTask.TaskInfo.RemoveAt(idx);
                m_FreeTask.TaskInfo.Insert(idx - 1, freetaskinfo);
                this.ToUpdateFreeTaskInfo(ref m_FreeTask);
                // The row is moved by inserting a copy one place above, which pushes the original
                // down by one, and then removing the original at its new index. For idx 2, the
                // copy goes to 1, the original shifts to 3 and is removed, leaving the copy at 1.
                ListViewItem NewLVI=lvwFreeTask.Items.Insert(lvi.Index - 1, lvi.Index.ToString());
                for (int i = 1; i < 9; i++)
                {
                    NewLVI.SubItems.Add(lvi.SubItems[i].Text);
                }
                lvwFreeTask.Items.RemoveAt(lvi.Index);
                for (int i = 1; i <= lvwFreeTask.Items.Count; i++)
                {
                    lvwFreeTask.Items[i-1].Text = i.ToString();
                }
                m_FreeTaskIndex = NewLVI.Index;
                NewLVI.Selected = true;
            }
        }

        private void btnFree_Down_Click(object sender, EventArgs e)
        {
            if (lvwFreeTask.Items.Count <= 0 || lvwFreeTask.SelectedItems.Count <= 0)
                return;
            // The last row is refused, so idx + 2 never exceeds Count and is always a valid insert
            // position below.
            if (lvwFreeTask.SelectedItems[0].Index < lvwFreeTask.Items.Count - 1)
            {
                ListViewItem lvi = lvwFreeTask.SelectedItems[0];
                int idx = lvwFreeTask.SelectedItems[0].Index;
                TaskDBS._FreeTaskInfo freetaskinfo = new TaskDBS._FreeTaskInfo();
                freetaskinfo.FieldName = lvi.SubItems[1].Text;
                freetaskinfo.InputMode = Byte.Parse(lvi.SubItems[8].Text);
                freetaskinfo.Min = Int32.Parse(lvi.SubItems[3].Text);
                freetaskinfo.Max = Int32.Parse(lvi.SubItems[4].Text);
                freetaskinfo.Prompt = lvi.SubItems[5].Text;
                freetaskinfo.Store = lvi.SubItems[6].Text == "True" ? true : false;
                freetaskinfo.DataCheckEditing = lvi.SubItems[7].Text;
                // Inserting before removing places the copy two slots ahead, and it slides back
                // one when the original goes. With A,B,C,D and B at 1, the insert gives A,B,C,B,D
                // and removing index 1 gives A,C,B,D.
                m_FreeTask.TaskInfo.Insert(idx + 2, freetaskinfo);
                m_FreeTask.TaskInfo.RemoveAt(idx);
                this.ToUpdateFreeTaskInfo(ref m_FreeTask);
                // The view uses the same insert-then-remove order. The copy goes after the
                // original, so lvi.Index does not change before RemoveAt, and the copy ends at idx
                // + 1.
                ListViewItem NewLVI = lvwFreeTask.Items.Insert(lvi.Index + 2, lvi.Index.ToString());
                for (int i = 1; i < 9; i++)
                {
                    NewLVI.SubItems.Add(lvi.SubItems[i].Text);
                }
                lvwFreeTask.Items.RemoveAt(lvi.Index);
                for (int i = 1; i <= lvwFreeTask.Items.Count; i++)
                {
                    lvwFreeTask.Items[i - 1].Text = i.ToString();
                }
                m_FreeTaskIndex = NewLVI.Index;
                NewLVI.Selected = true;
            }
        }

        private void btnFree_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The dialog suggests the project name with a .tsf extension; any result other than
            // Cancel writes m_FreeTask to the chosen path.
            sfd.FileName = m_FreeTask.ProjName + ".tsf";
            sfd.Filter = "FreeTask File(*.tsf)|*.tsf";
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                TaskDBS TS = new TaskDBS();
                TS.FreeTaskToTsfFile(sfd.FileName, m_FreeTask);
                TS.Dispose();
                TS = null;
                MessageBox.Show("Free task save completed !!\r\n\r\n"+sfd.FileName, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            sfd = null;
        }

        private void btnFree_Download_Click(object sender, EventArgs e)
        {
            TaskDBS TS = new TaskDBS();
            List<string> Analysis_result = new List<string>();
            TS.AnalysisFreeTask(m_FreeTask, ref Analysis_result);
            // AnalysisFreeTask fills Analysis_result with syntax messages, and only an empty list
            // allows the download.
            if (Analysis_result.Count<= 0)
            {
                string Mesg = "Are you sure to download this free task [ " + lvwFree.SelectedItems[0].SubItems[1].Text + " ] ?";
                if (MessageBox.Show(Mesg, "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The temporary file sits in the application folder and is named after the
                    // selected row of lvwFree. FreeTaskProgress rebuilds this path from the
                    // current selection when End arrives and deletes that file, so the selection
                    // should stay on this project until then.
                    string TsF = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsf";
                    CommWaitting(true, false);
                    // One step is allotted per field here; FreeTaskProgress later overwrites
                    // Maximum and Value with the figures it receives.
                    tsbMain.Maximum = lvwFreeTask.Items.Count;
                    tsbMain.Value = 0;
                    if (File.Exists(TsF))
                        File.Delete(TsF);
                    TS.FreeTaskToTsfFile(TsF, m_FreeTask);
                    m_TaskGen.DownloadTSF(TsF);
                }
                TS.Dispose();
                TS=null;
            }
            else
            {
                string ResultStr = "";
                for (int i = 0; i < Analysis_result.Count; i++)
                {
                    ResultStr += Analysis_result[i];
                }
                MessageBox.Show("The syntax error is found !!\r\n\r\n" + ResultStr, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Public entry for download progress reports; it forwards to FreeTaskProgress, which
        /// accepts calls from any thread.
        /// </summary>
        public void OnFreeTaskProgress(int Max, int Value, bool End, int result)
        {
            this.FreeTaskProgress(Max, Value, End, result);
        }

        private void FreeTaskProgress(int Max, int Value, bool End, int result)
        {
            // Controls may only be changed on the form's thread. From any other thread the same
            // method is re-run through Invoke with the same arguments, and Invoke waits until that
            // call has finished.
            if (this.InvokeRequired)
            {
                InvokeFreeTaskProgress d = new InvokeFreeTaskProgress(FreeTaskProgress);
                this.Invoke(d, new object[] { Max, Value, End, result });
            }
            else
            {
                tsbMain.Maximum = Max;
                tsbMain.Value = Value;
                if (End)
                {
                    string TsF = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsf";
                    if (File.Exists(TsF))
                        File.Delete(TsF);
                    CommWaitting(false, false);
                    // Result 0 means success, and -1 to -5 each map to a message below. Any other
                    // value leaves err_mesg empty, so the message box shows no text.
                    if (result == 0)
                        MessageBox.Show("Download free task completed !!\r\n\r\nWaitting for device to create database !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        string err_mesg = "";
                        switch (result)
                        {
                            case -1:
                                err_mesg = "Port open failed !!";
                                break;
                            case -2:
                                err_mesg = "File not found !!";
                                break;
                            case -3:
                                err_mesg = "The specified free task is empty file !!";
                                break;
                            case -4:
                                err_mesg = "Download free task failed !!";
                                break;
                            case -5:
                                err_mesg = "Communication fail or protocol setting error!!";
                                break;
                        }
                        MessageBox.Show(err_mesg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // The bar is reset to 0 only after the final report; intermediate reports
                    // leave it at the reported Value.
                    tsbMain.Value = 0;
                    this.Refresh();
                }
            }
        }
    }
}
