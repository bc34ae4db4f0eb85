/*
 * Lists the procedure tasks stored in m_DevFile and loads the selected one for editing.
 * QueryProcTask fills lvwProc with one row per task, and column 3 holds the serial.
 * lvwProc_SelectedIndexChanged parses that serial and passes it to QueryProcTaskInfo, which loads
 * m_ProcTask and copies its procedures and barcode settings into the controls. m_Proc tracks the
 * highlighted row across these methods, and ProcMultiSelected turns off single-task controls while
 * several rows are selected. btnProc_Append_Click stores a new task and adds its row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain : Form
    {
        #region 查詢程序任務
        private void QueryProcTask()
        {
            TaskDBS ts = new TaskDBS();
            List<TaskDBS._ProcTask> Proctask = new List<TaskDBS._ProcTask>();
            ts.QueryProcTask(m_DevFile, ref Proctask);
            // The list is rebuilt from the stored tasks on each call and numbered from 1.
            lvwProc.Items.Clear();
            for (int i = 0; i < Proctask.Count; i++)
            {
                ListViewItem lvi = lvwProc.Items.Add((lvwProc.Items.Count + 1).ToString());
                lvi.SubItems.Add(Proctask[i].ProjName);
                lvi.SubItems.Add(Proctask[i].AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                lvi.SubItems.Add(Proctask[i].SerNo.ToString());
            }
            // Buttons are only switched on here; an empty result sets m_Proc to -1 but leaves the
            // buttons as they were. Download also needs at least one entry in cbxComport.
            if (lvwProc.Items.Count > 0)
            {
                if (cbxComport.Items.Count > 0)
                    btnProc_Download.Enabled = true;
                btnProc_MakeTSL.Enabled = true;
                btnProc_Export.Enabled = true;
                btnProc_Modify.Enabled = true;
                btnProc_Delete.Enabled = true;
                btnProc_Debuger.Enabled = true;
                panProcedure.Enabled = true;
                // m_Proc records row 0 as the highlighted row before that row is selected.
                m_Proc = 0;
                lvwProc.Items[0].Selected = true;
            }
            else
                m_Proc = -1;
            ts.Dispose();
            ts = null;
        }
        #endregion
        #region 查詢程序任務資料
        /// <summary>
        /// idx is a task serial taken from column 3 of lvwProc, not a list position. IsChangeValue
        /// stays true from here until every control is filled, and m_ProcIndex is reset to -1
        /// because the procedure rows are rebuilt.
        /// </summary>
        private void QueryProcTaskInfo(int idx)
        {
            TaskDBS ts = new TaskDBS();
            IsChangeValue = true;
            m_ProcTask.Clear();
            ts.LoadProcTaskInfo(m_DevFile, idx, ref m_ProcTask);
            m_ProcIndex = -1;
            lvwProcedure.Items.Clear();

            int bit;
            ListViewItem lvi;
            for (int i = 0; i < m_ProcTask.Procedure.Count; i++)
            {
                lvi = lvwProcedure.Items.Add((i + 1).ToString());
                lvi.SubItems.Add(m_ProcTask.Procedure[i].ProcName.Trim());
                // ProcedureType is used as an index into the items of cbxProcType, so every stored
                // type must be below the combo's item count.
                lvi.SubItems.Add(cbxProcType.Items[(int)m_ProcTask.Procedure[i].ProcedureType].ToString());
                lvi.SubItems.Add(m_ProcTask.Procedure[i].UDF.ToString());
                lvi.SubItems.Add(m_ProcTask.Procedure[i].Prompting.Trim());

            }
            // With no procedures, the edit buttons are not disabled here; only the name and prompt
            // boxes are cleared.
            if (lvwProcedure.Items.Count > 0)
            {
                btnProc_ProcModify.Enabled = true;
                btnProc_ProcDelete.Enabled = true;
                btnProc_ProcUp.Enabled = true;
                btnProc_ProcDown.Enabled = true;
                btnProc_TaskEdit.Enabled = true;
                lvwProcedure.Items[0].Selected = true;
            }
            else
            {
                txtProc_ProcName.Text = "";
                txtProc_SelectPrompting.Text = "";
            }

            #region BarCode
            TaskDBS._BarcodeSetting barcode_setting = m_ProcTask.Barcode.BarCodeSetting;
            chkProc_ENA8_Enable.Checked = barcode_setting.EANInfo.ReadEAN8Enable;
            chkProc_ENA8_SCD.Checked = barcode_setting.EANInfo.SendEAN8CheckDigit;

            chkProc_ENA13_Enable.Checked = barcode_setting.EANInfo.ReadEAN13Enable;
            chkProc_ENA13_SCD.Checked = barcode_setting.EANInfo.SendEAN13CheckDigit;

            // The two add-on flags are packed into the combo index: 2-digit adds 1 and 5-digit
            // adds 2. Neither flag gives 0, 2-digit only gives 1, 5-digit only gives 2 and both
            // give 3, so the combo needs four items in that order.
            bit = 0;
            if (barcode_setting.EANInfo.ReadEANwith2DigitAddOn)
                bit++;
            if (barcode_setting.EANInfo.ReadEANwith5DigitAddOn)
                bit += 2;
            cbxProc_ENA_AddOn.SelectedIndex = bit;

            chkProc_UPCA_Enable.Checked = barcode_setting.UPCInfo.ReadUPCAEnable;
            chkProc_UPCA_Leading.Checked = barcode_setting.UPCInfo.SendUPCALeading0;
            chkProc_UPCA_SCD.Checked = barcode_setting.UPCInfo.SendUPCACheckDigit;

            chkProc_UPCE_Enable.Checked = barcode_setting.UPCInfo.ReadUPCEEnable;
            chkProc_UPCE_Leading.Checked = barcode_setting.UPCInfo.SendUPCELeading0;
            chkProc_UPCE_SCD.Checked = barcode_setting.UPCInfo.SendUPCECheckDigit;

            // Uses the same packing as the EAN add-on combo above.
            bit = 0;
            if (barcode_setting.UPCInfo.ReadUPCwith2DigitAddOn)
                bit++;
            if (barcode_setting.UPCInfo.ReadUPCwith5DigitAddOn)
                bit += 2;
            cbxProc_UPC_AddOn.SelectedIndex = bit;

            chkProc_UPCE_A.Checked = barcode_setting.UEInfo.UPCEtoUPCAEnable;
            chkProc_ISBN.Checked = barcode_setting.UEInfo.ISBN_ISSNConversion;
            chkProc_IATA_Enable.Checked = barcode_setting.UEInfo.IATACodeEnable;

            chkProc_C39_Enable.Checked = barcode_setting.CODE39Info.ReadCode39Enable;
            chkProc_C39_STSP.Checked = barcode_setting.CODE39Info.SendStartStopChar;
            chkProc_C39_SCD.Checked = barcode_setting.CODE39Info.SendCheckDigit;
            chkProc_C39_CDV.Checked = barcode_setting.CODE39Info.CheckDigitVerificationEnable;
            chkProc_C39_Full.Checked = barcode_setting.CODE39Info.DisableFullCode39;
            chkProc_C39_ITPRA.Checked = barcode_setting.CODE39Info.ITPR_TransmitAChar;
            chkProc_C39_ITPRC.Checked = barcode_setting.CODE39Info.ITPRConversion;
            chkProc_C39_Concate.Checked = barcode_setting.CODE39Info.ConcatenationEnable;

            chkProc_Coda_Enable.Checked = barcode_setting.CODABARInfo.ReadCodabarEnable;
            chkProc_Coda_STSPC.Checked = barcode_setting.CODABARInfo.SendStartStopChar;
            chkProc_Coda_SCD.Checked = barcode_setting.CODABARInfo.SendCheckDigit;
            chkProc_Coda_CDV.Checked = barcode_setting.CODABARInfo.CheckDigitVerificationEnable;
            // Codabar STSP values 6 to 10 map to combo indexes 0 to 4; any other value shows no
            // selection.
            if (barcode_setting.CODABARInfo.STSP >= 6 && barcode_setting.CODABARInfo.STSP <= 10)
                cbxProc_Coda_STSP.SelectedIndex = barcode_setting.CODABARInfo.STSP - 6;
            else
                cbxProc_Coda_STSP.SelectedIndex = -1;

            chkProc_ITF25_Enable.Checked = barcode_setting.ITF25Info.ReadITF2Of5Enable;
            chkProc_ITF25_SCD.Checked = barcode_setting.ITF25Info.SendCheckDigit;
            chkProc_ITF25_CDV.Checked = barcode_setting.ITF25Info.CheckDigitVerificationEnable;
            // FindStringExact returns -1 when the stored length is not one of the combo items, so
            // nothing is selected.
            cbxProc_ITF25_Min.SelectedIndex = cbxProc_ITF25_Min.FindStringExact(barcode_setting.ITF25Info.ITF25Min.ToString().Trim());
            cbxProc_ITF25_Max.SelectedIndex = cbxProc_ITF25_Max.FindStringExact(barcode_setting.ITF25Info.ITF25Max.ToString().Trim());

            chkProc_C93_Enable.Checked = barcode_setting.CODE93Info.ReadCode93Enable;
            chkProc_C93_STSPC.Checked = barcode_setting.CODE93Info.SendStartStopChar;
            chkProc_C93_SCD.Checked = barcode_setting.CODE93Info.SendCheckDigit;
            chkProc_C93_CDV.Checked = barcode_setting.CODE93Info.CheckDigitVerificationEnable;
            chkProc_C93_Full.Checked = barcode_setting.CODE93Info.DisableFullCode93;

            chkProc_C128_Enable.Checked = barcode_setting.CODE128Info.ReadCode128Enable;
            chkProc_C128_SCD.Checked = barcode_setting.CODE128Info.SendCheckDigit;
            chkProc_C128_FNC2.Checked = barcode_setting.CODE128Info.FNC2Enable;
            chkProc_C128_CDV.Checked = barcode_setting.CODE128Info.CheckDigitEnable;

            chkProc_C25_Enable.Checked = barcode_setting.CPC25Info.ReadCPC2of5Enable;
            chkProc_C25_SCD.Checked = barcode_setting.CPC25Info.SendCheckDigit;
            chkProc_C25_CDV.Checked = barcode_setting.CPC25Info.CheckDigitVerificationEnable;
            cbxProc_C25_Min.SelectedIndex = cbxProc_C25_Min.FindStringExact(barcode_setting.CPC25Info.CPC25Min.ToString());
            cbxProc_C25_Max.SelectedIndex = cbxProc_C25_Max.FindStringExact(barcode_setting.CPC25Info.CPC25Max.ToString());

            txtProc_Preambe.Text = m_ProcTask.Barcode.Preamble;
            txtProc_Postambe.Text = m_ProcTask.Barcode.Postamble;
            #endregion


            ts = null;
            IsChangeValue = false;
        }
        #endregion
        #region 程序任務多重選取
        private void ProcMultiSelected(bool IsMultiSelect)
        {
            // While several tasks are selected, the panel and the per-task buttons are disabled.
            // Delete is not among them and stays usable, and Download is only changed when a
            // serial port is listed.
            panProcedure.Enabled = !IsMultiSelect;
            btnProc_Export.Enabled = !IsMultiSelect;
            btnProc_MakeTSL.Enabled = !IsMultiSelect;
            btnProc_Debuger.Enabled = !IsMultiSelect;
            if (cbxComport.Items.Count > 0)
                btnProc_Download.Enabled = !IsMultiSelect;
            btnProc_Modify.Enabled = !IsMultiSelect;
        }
        #endregion

        #region lvwProc_SelectedIndexChanged 程序任務選取變更
        private void lvwProc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while no row is selected, which also covers the moment between deselecting
            // one row and selecting another.
            if (lvwProc.Items.Count <= 0)
                return;
            if (lvwProc.SelectedItems.Count <= 0)
                return;
            // The old row's manual colors are cleared before m_Proc moves to the first selected
            // row.
            if (m_Proc >= 0)
            {
                lvwProc.Items[m_Proc].BackColor = Color.White;
                lvwProc.Items[m_Proc].ForeColor = Color.Black;
            }
            m_Proc = lvwProc.SelectedItems[0].Index;
            // Details load only for a single selection. The serial in column 3 is parsed as an
            // int, so that column must keep the number written by QueryProcTask or by the append
            // handler.
            if (lvwProc.SelectedItems.Count == 1)
            {
                ListViewItem lvi = lvwProc.SelectedItems[0];
                int Ser = int.Parse(lvi.SubItems[3].Text);
                txtProc_ProjName.Text = lvi.SubItems[1].Text;
                this.QueryProcTaskInfo(Ser);
            }

            // All rows are repainted: selected rows in RoyalBlue with white text, the others in
            // white with black text.
            for (int i = 0; i < lvwProc.Items.Count; i++)
            {
                lvwProc.Items[i].BackColor = lvwProc.Items[i].Selected ? Color.RoyalBlue : Color.White;
                lvwProc.Items[i].ForeColor = lvwProc.Items[i].Selected ? Color.White : Color.Black;
            }
            this.ProcMultiSelected(lvwProc.SelectedItems.Count > 1);
        }
        #endregion

        #region btnProc_Append_Click 新增程序任務
        private void btnProc_Append_Click(object sender, EventArgs e)
        {
            // The name is trimmed before the blank test, so a name made only of spaces is refused.
            if (txtProc_ProjName.Text.Trim() == "")
            {
                MessageBox.Show("File name can't be set to blank !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            TaskDBS ts = new TaskDBS();
            string ProjName = txtProc_ProjName.Text.Trim();
            DateTime svrtime = DateTime.Now;
            int Ser = -1;
            int Idx = 0;

            // The indexes selected before the append are saved so they can be deselected
            // afterwards, leaving only the new row selected.
            List<int> m_Selected = new List<int>();
            for (int i = 0; i < lvwProc.SelectedItems.Count; i++)
                m_Selected.Add(lvwProc.SelectedItems[i].Index);

            // The result of AppendProcTask picks the branch: a positive value is the new task's
            // serial, -1 leads to the duplicate-name prompt, and any other value is reported as a
            // failure.
            Ser = ts.AppendProcTask(m_DevFile, txtProc_ProjName.Text.Trim(), svrtime);
            if (Ser > 0)
            {
                Idx = lvwProc.Items.Count + 1;
                ListViewItem lvi = lvwProc.Items.Add(Idx.ToString());
                lvi.SubItems.Add(ProjName);
                // The row shows the local time taken before the append, the same value that was
                // passed to AppendProcTask.
                lvi.SubItems.Add(svrtime.ToString("yyyy/MM/dd HH:mm:ss"));
                lvi.SubItems.Add(Ser.ToString());
                // Unlike QueryProcTask, this step enables neither Download nor Debuger.
                btnProc_MakeTSL.Enabled = lvwProc.Items.Count > 0 ? true : false;
                btnProc_Export.Enabled = lvwProc.Items.Count > 0 ? true : false;
                btnProc_Modify.Enabled = lvwProc.Items.Count > 0 ? true : false;
                btnProc_Delete.Enabled = lvwProc.Items.Count > 0 ? true : false;
                panProcedure.Enabled = lvwProc.Items.Count > 0 ? true : false;
                if (m_Proc >= 0)
                {
                    lvwProc.Items[m_Proc].BackColor = Color.White;
                    lvwProc.Items[m_Proc].ForeColor = Color.Black;
                }
                m_Proc = lvi.Index;
                lvi.Selected = true;
                for (int i = 0; i < m_Selected.Count; i++)
                    lvwProc.Items[m_Selected[i]].Selected = false;
            }
            else if (Ser == -1)
            {
                // Yes clears the name box and focuses it for a new name; No leaves the text
                // unchanged.
                if (MessageBox.Show("Procedure task name can't be repeated !!\r\nDo you want to add project? ", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtProc_ProjName.Text = "";
                    txtProc_ProjName.Focus();
                }
            }
            else
                MessageBox.Show("Add task failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            ts = null;
        }
        #endregion
    }
}
