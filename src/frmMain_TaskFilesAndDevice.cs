/*
 * Handles the form's procedure-task and device actions. The barcode-option combos and the
 * pre/postamble button write into m_ProcTask and then call ToUpdateProcTaskInfo. The export,
 * link-file, debug and download buttons first run TaskDBS.AnalysisProcedureTask, and any error
 * list goes to a text file opened in Notepad. A download either compiles the task to a temporary
 * .tsl in the startup folder or takes a .tsl the user picks, checks the device for records, starts
 * m_TaskGen.DownloadTSL, and lets the progress callback end the wait state. Device reads go
 * through the bgwDevInfo worker and shared fields, while setting changes and clock calls go
 * straight to m_TaskGen.
 */
namespace WinTaskGen_Advenced_v5._4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Timer = System.Windows.Forms.Timer;
    using Microsoft.VisualBasic;

    using TaskGenNet;
    using System.Runtime.CompilerServices;		

    public partial class frmMain : Form
    {
        /// <summary>
        /// Shared SelectedIndexChanged handler for the procedure-task barcode combos; it tells them
        /// apart by control name and calls ToUpdateProcTaskInfo only when a known combo changed
        /// something.
        /// </summary>
        private void ProcBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;
            int iid = cbx.SelectedIndex;

            // Add-on preview images indexed by the add-on combo's selected index; index 0 clears
            // the picture, and indexes 2 and 3 both show the five-digit image.
            Image[] pImg = { null, Properties.Resources.EAN2,
                             Properties.Resources.EAN5,Properties.Resources.EAN5 };
            // Maps the Codabar start/stop combo index to the value stored in STSP, so index 0
            // stores 6 and index 4 stores 10; the combo must not have more than five items.
            byte[] CodabarSTSP = { 6, 7, 8, 9, 10 };
            bool pAction = true;

            // While IsChangeValue is set (GetDeviceInfo sets it while it fills controls),
            // selection changes come from code and must not be written back into the task.
            if (this.IsChangeValue) return;

            switch (cbx.Name.ToString())
            {
                case "cbxProc_ENA_AddOn": //EAN 0/2/5
                    // Index decoding: 0 gives neither add-on, 1 gives two-digit only, 2 gives
                    // five-digit only, and 3 sets both flags, because 3 is odd and also at least
                    // 2.
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.ReadEANwith2DigitAddOn = (iid % 2 != 0);
                    m_ProcTask.Barcode.BarCodeSetting.EANInfo.ReadEANwith5DigitAddOn = (iid >= 2);
                    // Both EAN previews show the same add-on image, since one setting covers EAN-8
                    // and EAN-13.
                    pcxProc_ENA8.BackgroundImage = pImg[iid];
                    pcxProc_ENA13.BackgroundImage = pImg[iid];
                    break;
                case "cbxProc_UPC_AddOn": //UPC 0/2/5
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.ReadUPCwith2DigitAddOn = (iid % 2 != 0);
                    m_ProcTask.Barcode.BarCodeSetting.UPCInfo.ReadUPCwith5DigitAddOn = (iid >= 2);
                    pcxProc_UPCA.BackgroundImage = pImg[iid];
                    pcxProc_UPCE.BackgroundImage = pImg[iid];
                    break;
                case "cbxProc_Coda_STSP":
                    m_ProcTask.Barcode.BarCodeSetting.CODABARInfo.STSP = CodabarSTSP[iid];
                    break;
                case "cbxProc_ITF25_Min":
                    // The length combos store their displayed text, not their index, so each
                    // item's text must parse as a byte (0–255); Byte.Parse throws on anything
                    // else.
                    m_ProcTask.Barcode.BarCodeSetting.ITF25Info.ITF25Min = Byte.Parse(cbx.Text);
                    break;
                case "cbxProc_ITF25_Max":
                    m_ProcTask.Barcode.BarCodeSetting.ITF25Info.ITF25Max = Byte.Parse(cbx.Text); ;
                    break;
                case "cbxProc_C25_Min":
                    m_ProcTask.Barcode.BarCodeSetting.CPC25Info.CPC25Min = Byte.Parse(cbx.Text);
                    break;
                case "cbxProc_C25_Max":
                    m_ProcTask.Barcode.BarCodeSetting.CPC25Info.CPC25Max = Byte.Parse(cbx.Text);
                    break;
                // Any other sender changes nothing, so the task refresh below is skipped.
                default:
                    pAction = false;
                    break;
            }
            if (pAction) ToUpdateProcTaskInfo();

        }

        private void btnProc_UpdatePrePostamble_Click(object sender, EventArgs e)
        {
            // Copies both text boxes as typed, empty strings included, and then refreshes the task
            // info in the same way as the barcode handler.
            m_ProcTask.Barcode.Preamble = txtProc_Preambe.Text;
            m_ProcTask.Barcode.Postamble = txtProc_Postambe.Text;
            ToUpdateProcTaskInfo();
            MessageBox.Show("Set Pre/Postamble completed !!", "System Message", MessageBoxButtons.OK);
        }


        /// <summary>
        /// Saves m_ProcTask as a .tsk file. Unlike the link-file path, a task with syntax errors
        /// can still be saved when the user answers Yes.
        /// </summary>
        private void btnProc_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            List<string> ErrMsg = new List<string>();
            TaskDBS ts = new TaskDBS();

            d.FileName = m_ProcTask.ProjName + ".tsk";
            d.Filter = "Procedure Task File(*.tsk)|*.tsk";

            // The analysis fills ErrMsg with one line per problem; an empty list means the task
            // passed.
            ts.AnalysisProcedureTask(m_ProcTask, ref ErrMsg);

            if (ErrMsg.Count > 0)
            {
                // Yes saves the task and writes its errors next to it, No only shows the errors,
                // and Cancel skips both the error file and the save.
                DialogResult dr = MessageBox.Show("The syntax error is found !!\r\n\r\nYes: Save procedure task and view error message.\r\nNo: View error message only.\r\nCancel: Abort", "System Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                if (dr != DialogResult.Cancel)
                {
                    // debug.error in the application folder is overwritten on both Yes and No, so
                    // it always holds the latest analysis result.
                    string tfName = Application.StartupPath + @"\debug.error";
                    StreamWriter TSL = new StreamWriter(tfName, false, System.Text.Encoding.Default);

                    for (int r = 0; r < ErrMsg.Count; r++)
                        TSL.WriteLine(ErrMsg[r]);

                    TSL.Close();
                    TSL = null;

                    if (dr == DialogResult.Yes)
                    {
                        string[] fpath = new string[2];
                        string fName = "";
                        //export procedure task 
                        if (d.ShowDialog() != DialogResult.Cancel)
                        {
                            ts.ProcTaskToTskFile(d.FileName, m_ProcTask);
                            // ConvertFileInfo fills fpath; the next line joins fpath[0] and
                            // fpath[1] as folder and name, so the error file sits beside the saved
                            // .tsk with a .error extension.
                            ConvertFileInfo(d.FileName, ref fpath);

                            fName = fpath[0] + @"\" + fpath[1] + ".error";
                            TSL = new StreamWriter(fName, false, System.Text.Encoding.Default);

                            for (int r = 0; r < ErrMsg.Count; r++)
                                TSL.WriteLine(ErrMsg[r]);

                            TSL.Close();
                            TSL = null;

                            // Notepad opens the copy beside the saved task, not debug.error, on
                            // the Yes path.
                            Process notePad = new Process();
                            notePad.StartInfo.FileName = "Notepad.exe";

                            notePad.StartInfo.Arguments = fName;
                            notePad.Start();
                        }
                    }
                    else
                    {
                        Process notePad = new Process();
                        notePad.StartInfo.FileName = "Notepad.exe";

                        notePad.StartInfo.Arguments = tfName;
                        notePad.Start();
                    }

                }
            }
            else
            {
                // Without errors the save dialog is the only prompt, and cancelling it leaves no
                // file.
                if (d.ShowDialog() != DialogResult.Cancel)
                {
                    ts.ProcTaskToTskFile(d.FileName, m_ProcTask);
                }
            }

            // The analyser and the dialog are disposed on every path through the method, including
            // Cancel.
            ts.Dispose();
            ts = null;

            d.Dispose();
            d = null;
        }

        /// <summary>
        /// Compiles m_ProcTask into a .tsl link file. Any analysis error blocks the save entirely;
        /// the user can only choose to view the errors.
        /// </summary>
        private void btnProc_MakeTSL_Click(object sender, EventArgs e)
        {

            SaveFileDialog d = new SaveFileDialog();
            List<string> ErrMsg = new List<string>();
            TaskDBS ts = new TaskDBS();

            d.FileName = m_ProcTask.ProjName + ".tsl";
            d.Filter = "Task Link File(*.tsl)|*.tsl";

            ts.AnalysisProcedureTask(m_ProcTask, ref ErrMsg);

            if (ErrMsg.Count > 0)
            {
                if (MessageBox.Show("The syntax error is found, can not be compiled into a link file !!\r\nDo you want to view error message? ", "System Message",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The error file is written only when the user asks to view it, unlike the
                    // debug button, which writes it first.
                    string tfName = Application.StartupPath + @"\debug.error";
                    StreamWriter TSL = new StreamWriter(tfName, false, System.Text.Encoding.Default);

                    for (int r = 0; r < ErrMsg.Count; r++)
                        TSL.WriteLine(ErrMsg[r]);

                    TSL.Close();
                    TSL = null;

                    Process notePad = new Process();
                    notePad.StartInfo.FileName = "Notepad.exe";

                    notePad.StartInfo.Arguments = tfName;
                    notePad.Start();
                }
            }
            else
            {
                if (d.ShowDialog() != DialogResult.Cancel)
                {
                    // The upper-cased path appears only in the confirmation message; the file is
                    // written under the name the user chose.
                    ts.ProcTaskToTslFile(d.FileName, m_ProcTask);
                    MessageBox.Show("Link file save completed !!\r\n\r\n" + d.FileName.ToUpper(), "System Message",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            ts.Dispose();
            ts = null;

            d.Dispose();
            d = null;
        }

        /// <summary>
        /// Runs the same syntax analysis as export and link, but only reports the result and writes
        /// no task file.
        /// </summary>
        private void btnProc_Debuger_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to debug task ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                TaskDBS ts = new TaskDBS();
                List<string> ErrMsg = new List<string>();

                ts.AnalysisProcedureTask(m_ProcTask, ref ErrMsg);

                if (ErrMsg.Count > 0)
                {
                    // When errors are found, debug.error is rewritten before the user is asked, so
                    // it is updated even if they decline to view it.
                    string tfName = Application.StartupPath + @"\debug.error";
                    StreamWriter TSL = new StreamWriter(tfName, false, System.Text.Encoding.Default);

                    for (int r = 0; r < ErrMsg.Count; r++)
                        TSL.WriteLine(ErrMsg[r]);

                    TSL.Close();
                    TSL = null;

                    if (MessageBox.Show("The syntax error is found !! do you want to view error messages !!", "System Message",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Process notePad = new Process();
                        notePad.StartInfo.FileName = "Notepad.exe";
                        notePad.StartInfo.Arguments = tfName;
                        notePad.Start();
                    }
                }
                else
                    MessageBox.Show("Did not find any errors !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ts.Dispose();
                ts = null;
            }
        }

        /// <summary>
        /// Downloads a user-chosen .tsl file to the device. It reads the device info first, so the
        /// user can be warned when forms already hold records.
        /// </summary>
        private void DownloadFromTSL()
        {
            OpenFileDialog fd = new OpenFileDialog();
            bool IsExistsProc = false;
            bool IsDownload = false;

            fd.Filter = "ProcedureTask Link File(*.TSL)|*.TSL";
            fd.Multiselect = false;

            if (fd.ShowDialog() != DialogResult.Cancel)
            {

                Controller.uDeviceInfo info = new Controller.uDeviceInfo();

                this.Refresh();

                // GetDeviceInfo returns 0 on success; any other value ends the method at once, and
                // the file dialog is not disposed on that path.
                if (m_TaskGen.GetDeviceInfo(ref info) == 0)
                {
                    // One form with at least one record is enough to set IsExistsProc; it is also
                    // passed to DownloadTSL, not only used for the prompt.
                    for (int i = 0; i < info.DB.Count; i++)
                    {
                        if (info.DB[i].Records > 0)
                        {
                            IsExistsProc = true;
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Communication failure , check the equipment ! !", "System Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                    return;
                }

                // The download goes ahead unless records exist and the user declines.
                IsDownload = true;

                if (IsExistsProc)
                {
                    if (MessageBox.Show("There is still data , whether to continue ?", "System Message",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        IsDownload = false;
                    }
                }

                this.Refresh();

                if (IsDownload)
                {
                    // The wait state is entered before DownloadTSL is called, so the -1 and -2
                    // branches below must leave it themselves.
                    CommWaitting(true, true);

                    // Only -1 and -2 are handled here. On other results the download runs on, and
                    // the progress callback ends the wait state and reports the result.
                    switch (m_TaskGen.DownloadTSL(fd.FileName, IsExistsProc))
                    {
                        case -1:
                            CommWaitting(false, false);
                            MessageBox.Show("Port open failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case -2:
                            CommWaitting(false, false);
                            MessageBox.Show("File not found !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                }
            }

            fd.Dispose();
            fd = null;

        }
        /// <summary>
        /// The operating-mode prompt reads the second column of the first selected lvwProc row, so
        /// at least one row must be selected or the indexer throws. Yes compiles and downloads the
        /// current task, No downloads a chosen .tsl, and Cancel does nothing.
        /// </summary>
        private void btnProc_Download_Click(object sender, EventArgs e)
        {
            string SelString = "Please select the operating mode:\r\n\r\n" +
                                "Y : Download procedure task : " + lvwProc.SelectedItems[0].SubItems[1].Text + " \r\n" +
                                "N : Download from *.TSL \r\n" +
                                "C : Abort !!";
            bool  m_TaskDownloads = false;

            DialogResult SelResult;
            bool IsExistsProc = false;
            string m_ErrString = "";

            SelResult = MessageBox.Show(SelString, "System Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (SelResult == DialogResult.Cancel) return;

            if (SelResult == DialogResult.Yes)
            {
                TaskDBS ts = new TaskDBS();
                List<string> ErrMsg = new List<string>();

                // The current task must analyse cleanly before anything is sent, since it is
                // compiled into a link file here.
                ts.AnalysisProcedureTask(m_ProcTask, ref ErrMsg);

                if (ErrMsg.Count > 0)
                {
                    MessageBox.Show("The syntax error is found, can not be compiled into a link file !!\r\nPlease modify instruction error !! ", "System Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    ts.Dispose();
                    ts = null;
                    return;
                }

                ts.Dispose();
                ts = null;

                // This device check repeats the one in DownloadFromTSL: a failed read aborts, and
                // existing records need the user's consent.
                Controller.uDeviceInfo info = new Controller.uDeviceInfo();

                this.Refresh();

                if (m_TaskGen.GetDeviceInfo(ref info) == 0)
                {
                    for (int i = 0; i < info.DB.Count; i++)
                    {
                        if (info.DB[i].Records > 0)
                        {
                            IsExistsProc = true;
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Communication failure , please check the equipment !!", "System Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                    return;
                }

                m_TaskDownloads = true;

                if (IsExistsProc)
                {
                    if (MessageBox.Show("Data exists, continue to download ?", "System Message",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                    {
                        m_TaskDownloads = false;
                    }
                }

                this.Refresh();

                // Declining the overwrite prompt returns before any file is written.
                if (m_TaskDownloads == false) return;

                TaskDBS ts1 = new TaskDBS();

                // The temporary link file is named after the selected project and placed in the
                // startup folder. Any old copy is deleted first, and ProceTaskProgress deletes it
                // again when the download ends.
                if (System.IO.File.Exists(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl"))
                    System.IO.File.Delete(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl");

                ts1.ProcTaskToTslFile(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl",
                    m_ProcTask);

                ts1 = null;

                // m_ErrString starts empty and is not assigned anywhere in this method, so these
                // two checks do not stop the download.
                if (m_ErrString != "")
                {
                    MessageBox.Show(m_ErrString + "\r\n\r\n", "System Message", MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                }

                if (m_ErrString != "") return;

                CommWaitting(true, true);

                // As in DownloadFromTSL, only -1 and -2 are handled here; on other results the
                // progress callback ends the wait state.
                switch (m_TaskGen.DownloadTSL(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl", IsExistsProc))
                {
                    case -1://port open failed
                        CommWaitting(false, false);
                        MessageBox.Show("Port open failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case -2://file not exists
                        CommWaitting(false, false);
                        MessageBox.Show("File not found !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            else//downlaod from *.TSL
            {
                DownloadFromTSL();
            }
        }

        /// <summary>
        /// Public entry point for download progress. It forwards to the private handler, which does
        /// the thread marshalling.
        /// </summary>
        public void OnProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg)
        {
            ProceTaskProgress(Max, Value, End, Result, Msg);
        }
        /// <summary>
        /// Progress reports can arrive off the UI thread. When InvokeRequired is true, the call is
        /// re-posted through Invoke with the same five arguments, and the method returns so the
        /// body runs only on the UI thread.
        /// </summary>
        private void ProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg)
        {
            if (InvokeRequired)
            {
                InvokeProceTaskProgress x = new InvokeProceTaskProgress(ProceTaskProgress);
                Invoke(x, new object[] { Max, Value, End, Result, Msg });
                return;
            }

            tsbMain.Maximum = Max;
            // Value is clamped to the new Maximum so the bar's setter does not throw; for example,
            // Max 100 with Value 120 shows 100.
            tsbMain.Value = Value <= tsbMain.Maximum ? Value : tsbMain.Maximum;
            lblMsg.Text = Msg;
            panMsg.Refresh();

            // End is the single place that leaves the wait state after a successful DownloadTSL
            // start. It hides the message panel and reports Result to the user.
            if (End)
            {
                CommWaitting(false, false);
                panMsg.Visible = false;

                // Deletes the temporary link file named after the selected lvwProc row if it
                // exists. This runs for both download paths, and it needs a selected row.
                if (System.IO.File.Exists(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl"))
                    System.IO.File.Delete(Application.StartupPath + "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl");


                if (Result)
                    MessageBox.Show("Download Completed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                    MessageBox.Show("Download fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Resets the bar after the result box is closed, ready for the next transfer.
                tsbMain.Value = 0;
                this.Refresh();
            }
        }
        /// <summary>
        /// Runs on the worker thread. The argument chooses what to read: 1 and 3 both read device
        /// info and 2 reads barcode-engine info. The results go into the fields m_DevInfo,
        /// m_DevResult, m_devInfo and BarcodeInfo, which the completion handler reads on the UI
        /// thread.
        /// </summary>
        private void bgwDevInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The selector is kept in a field because RunWorkerCompleted gets no argument and must
            // branch the same way; other values read nothing.
            m_DevInfo = int.Parse(e.Argument.ToString());

            switch (m_DevInfo)
            {
                case 1:
                    m_DevResult = m_TaskGen.GetDeviceInfo(ref m_devInfo);
                    break;
                case 2:
                    m_DevResult = m_TaskGen.GetBarcodeInfo(ref BarcodeInfo);
                    break;

                case 3:
                    m_DevResult = m_TaskGen.GetDeviceInfo(ref m_devInfo);
                    break;
             
            }

        }

        /// <summary>
        /// Runs on the UI thread after DoWork. Cases 1 and 3 fetch the same data but show it
        /// differently: 1 fills the device panel and 3 fills the upload form list.
        /// </summary>
        private void bgwDevInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (m_DevInfo)
            {
                case 1://Get device information

                    // A nonzero result leaves the panel disabled, since panDevice is only
                    // re-enabled on success.
                    if (m_DevResult != 0)
                        MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    else
                    {
                        GetDeviceInfo();//Do show information

                        chkTimeSync.Checked = false;
                        dtpDateTime.Value = DateTime.Now;
                        panDevice.Enabled = true;
                    }
                    break;

                case 2://Get barcode engine information
                    if (m_DevResult != 0)
                        MessageBox.Show("Communication fail or Protocol setting error!!", "System Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    else
                    {
                        GetBarcodeInfo();

                        // Index 9 of lvwBarcode is the pre/postamble page. Its button stays
                        // disabled until GetPrePostambleInfo returns true, and this line needs a
                        // selected barcode item.
                        if (lvwBarcode.SelectedItems[0].Index == 9)//Pre/Postamble
                        {
                            Thread.Sleep(300);
                            btnPrePostamble.Enabled = false;
                            panPrePostamble.Visible = true;
                            btnPrePostamble.Enabled = GetPrePostambleInfo();
                        }

                        panBarcode.Enabled = true;
                    }

                    break;

                case 3://Data upload

                    if (m_DevResult != 0)
                        MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    else
                    {
                        // Adds one entry per device form to m_Record, m_Field and cbxFormName
                        // without clearing them here. The three lists stay aligned by index, so a
                        // form's record and field counts share its combo position.
                        for (int i = 0; i < m_devInfo.DB.Count; i++)
                        {

                            m_Record.Add(m_devInfo.DB[i].Records);
                            m_Field.Add(m_devInfo.DB[i].Fields);
                            cbxFormName.Items.Add(m_devInfo.DB[i].DBName);
                        }

                        panUpload.Enabled = true;
                        if (cbxFormName.Items.Count > 0) cbxFormName.SelectedIndex = 0;
                    }
                    break;
            }
            // The wait state is cleared for every selector, after a 300 ms pause on the UI thread.
            Thread.Sleep(300);
            CommWaitting(false, false);

        }

        /// <summary>
        /// Fills the device tree and setting combos from m_devInfo, which must already hold a
        /// successful read. IsChangeValue stays true throughout, so the SelectedIndex assignments
        /// do not send the values back to the device through Device_SelectedIndexChanged.
        /// </summary>
        private void GetDeviceInfo()
        {

            // Delay labels for the auto-power-off combo. One contiguous slice of the table is
            // shown after "Disable", and which slice depends on the device name.
            string[] BootDelay = { "1 mins", "3 mins", "5 mins", "10 mins", "30 mins", "10 mins", "15 mins", "20 mins", "30 mins" };
            int ifrom = 5, ifto = 8; //list-items (ifrom,ifto)

            IsChangeValue = true;
            cbxFormName.Items.Clear();
            tvwDevice.Nodes.Clear();

            // Node 0 holds one child per form, each with its record and field counts, and node 1
            // holds the device properties; later lines use these positions.
            tvwDevice.Nodes.Add("Forms", "Forms");
            tvwDevice.Nodes.Add("DevInfo", "Devce Information");

            for (int i = 0; i < m_devInfo.DB.Count; i++)
            {

                TreeNode m_node = tvwDevice.Nodes[0].Nodes.Add("", m_devInfo.DB[i].DBName);
                m_node.Nodes.Add("", "RecordSize : " + m_devInfo.DB[i].Records.ToString());
                m_node.Nodes.Add("", "Fields : " + m_devInfo.DB[i].Fields.ToString());
            }

            tvwDevice.Nodes[1].Nodes.Add("", "Device Name : " + m_devInfo.DeviceName);
            tvwDevice.Nodes[1].Nodes.Add("", "F/W Version : " + m_devInfo.DeviceModel);
            tvwDevice.Nodes[1].Nodes.Add("", "Device ID : " + m_devInfo.UnitID);
            tvwDevice.Nodes[1].Nodes.Add("", "Ram Size : " + m_devInfo.RamSize.ToString() + "K");
            tvwDevice.Nodes[1].Nodes.Add("", "Size of Free Ram : " + m_devInfo.SizeofFreeRam.ToString() + "K");
            tvwDevice.Nodes[1].Nodes.Add("", "Main Battery : " + m_devInfo.MainBattery.ToString());
            tvwDevice.Nodes[1].Nodes.Add("", "Back Battery\t : " + m_devInfo.BackBattery.ToString());
            cbxBackLight.SelectedIndex = (m_devInfo.BackLight == false) ? 0 : 1;
            // The buzzer volume value is used directly as the combo index, so it must be below the
            // item count or the setter throws.
            cbxBeep.SelectedIndex = (int)m_devInfo.BuzzerVolume;

            //Auto Power Off
            cbxAutoPowerOff.Items.Clear();

            // By default items 5–8 are listed, giving five entries with "Disable". A name longer
            // than five characters that starts with Z-107 or Z-117 gets items 0–4 instead, giving
            // six entries.
            if (m_devInfo.DeviceName.Length > 5)
            {
                if ((m_devInfo.DeviceName.Substring(0, 5) == "Z-107") || (m_devInfo.DeviceName.Substring(0, 5) == "Z-117"))
                {
                    ifrom = 0;
                    ifto = 4;
                }
            }
            cbxAutoPowerOff.Items.Add("Disable");
            for (int i = ifrom; i <= ifto; i++) cbxAutoPowerOff.Items.Add(BootDelay[i]);

            // The device's AutoPowerOff value is the combo index, and it falls back to "Disable"
            // when out of range; for example, value 5 on a device with the default five-item list
            // selects index 0.
            if (m_devInfo.AutoPowerOff < cbxAutoPowerOff.Items.Count)
                cbxAutoPowerOff.SelectedIndex = (int)m_devInfo.AutoPowerOff;
            else cbxAutoPowerOff.SelectedIndex = 0;

            cbxPowerUpScan.SelectedIndex = (m_devInfo.PowerUpScan == false) ? 0 : 1;
            cbxDateFormat.SelectedIndex = (int)m_devInfo.DateModeSetting;
            lblComport.Focus();
            tvwDevice.Nodes[1].ExpandAll();

            IsChangeValue = false;
        }
        /// <summary>
        /// Starts an asynchronous device-info read (selector 1). panDevice stays disabled until the
        /// completion handler succeeds, and RunWorkerAsync throws if the worker is still busy.
        /// </summary>
        private void btnGetDeviceSettings_Click(object sender, EventArgs e)
        {
            CommWaitting(true, false);
            panDevice.BringToFront();
            panDevice.Enabled = false;
            lvwUpload.Items.Clear();
            this.Refresh();
            bgwDevInfo.RunWorkerAsync(1);
        }

        /// <summary>
        /// Sends one device setting as soon as its combo changes. The call runs synchronously on
        /// the UI thread, between entering and leaving the wait state.
        /// </summary>
        private void Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsChangeValue) return;

            ComboBox cbx = (ComboBox)sender;
            // Starts as -1, so a sender whose name matches no case is reported as a communication
            // failure.
            int m_Result = -1;

            CommWaitting(true, false);

            switch (cbx.Name.ToString())
            {
                case "cbxBeep":
                    // Combo indexes are cast straight to the controller enums, so item order must
                    // match the enum values.
                    m_Result = m_TaskGen.SetBuzzerVolume((Controller.eBuzzerVolume)cbxBeep.SelectedIndex);
                    break;

                case "cbxAutoPowerOff":
                    // The index is sent as the power-off code, which is the same mapping
                    // GetDeviceInfo uses when it reads the value back.
                    m_Result = m_TaskGen.SetAutoPowerOff((byte)cbxAutoPowerOff.SelectedIndex);
                    break;

                case "cbxPowerUpScan":
                    // The on/off combos use index 1 for on and any other index for off.
                    m_Result = m_TaskGen.SetPowerUpScan((cbxPowerUpScan.SelectedIndex == 1) ? true : false);
                    break;

                case "cbxDateFormat":
                    m_Result = m_TaskGen.SetDateDisplayFormat((Controller.eDateModeSetting)cbxDateFormat.SelectedIndex);
                    break;

                case "cbxBackLight":
                    m_Result = m_TaskGen.SetLCDBackLight((cbxBackLight.SelectedIndex == 1) ? true : false);
                    break;
            }


            if (m_Result != 0)
                MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

            CommWaitting(false, false);
        }

        /// <summary>
        /// Reads the device clock. On success it shows the time in the picker and in a message box.
        /// </summary>
        private void btnGetDeviceTime_Click(object sender, EventArgs e)
        {

            // Starts with the PC time, but the picker is only updated when the read returns 0.
            DateTime m_DT = DateTime.Now;

            CommWaitting(true, false);
            if (m_TaskGen.GetDeviceDT(ref m_DT) == 0)
            {
                dtpDateTime.Value = m_DT;
                // In this custom format "/" is the culture's date separator, so the text can vary
                // with regional settings.
                MessageBox.Show("Device Now Time :\r\n" + m_DT.ToString("yyyy/MM/dd HH:mm:ss"), "System Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else
                MessageBox.Show("Get Date/Time fail!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            CommWaitting(false, false);
        }

        private void btnSetDeviceTime_Click(object sender, EventArgs e)
        {


            // When time sync is checked, the PC clock at click time is sent; otherwise the picker
            // value is sent. A successful device-info read clears the check box and sets the
            // picker to the current time.
            DateTime m_DT = chkTimeSync.Checked ? DateTime.Now : dtpDateTime.Value;

            CommWaitting(true, false);
            if (m_TaskGen.SetDeviceDT(m_DT) != 0)
                MessageBox.Show("Set Date/Time fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            CommWaitting(false, false);
        }
    }
}
