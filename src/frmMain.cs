/*
 * Main form logic for a device task tool: it starts the application, restores serial-port settings
 * and saved free-task projects from one task database file, and lets the user add, import, rename
 * and delete those projects. Startup runs in a fixed order: frmMain_Load calls CommWaitting(true),
 * then Initialize (which runs QueryComm, QueryFreeTask and QueryProcTask and then hooks controller
 * events), and only afterwards clears IsChangeValue, so the combo changes made during setup are
 * not written back. Each database operation opens a short-lived TaskDBS on m_DevFile. Selection
 * handlers form a chain: choosing a project row in lvwFree loads its fields into lvwFreeTask, and
 * choosing a field row there fills the editor controls.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using TaskGenNet;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class frmMain : Form
    {

        #region "--- Variable Define---"
        
        /// <summary>
        /// Path of the task database next to the executable. Every TaskDBS call in this form reads
        /// or writes this one file.
        /// </summary>
        private string m_DevFile = Application.StartupPath + @"\task\task.tasks";
        /// <summary>
        /// Controller that owns the serial port and raises the receive and progress events. It is
        /// disposed and set to null when the form closes.
        /// </summary>
        private Controller m_TaskGen = new Controller();


        /// <summary>
        /// Suppression flag. While it is true, ComportPara_SelectedIndexChanged does not apply or
        /// save port settings. It starts true so that combo selections made during construction and
        /// Initialize are ignored, and CommWaitting sets it to match its Waitting argument.
        /// </summary>
        private bool IsChangeValue = true;
        #endregion

        #region "--- LED Setting ---"
        private int m_Bar = -1;
        #endregion

        #region "--- FreeTask Global Variable ---"
        /// <summary>
        /// Free-task project currently loaded from the database. QueryFreeTaskInfo fills it, and it
        /// is changed by renames and cleared when the last project is deleted.
        /// </summary>
        private TaskDBS._FreeTask m_FreeTask = new TaskDBS._FreeTask();
        /// <summary>
        /// Index of the highlighted row in lvwFreeTask, or -1 if no row is highlighted. The
        /// selection handler uses it to reset the old row's colours before it paints the new one.
        /// </summary>
        private int m_FreeTaskIndex = -1;
        /// <summary>
        /// Index of the highlighted row in lvwFree, or -1 when the list is empty. It plays the same
        /// role as m_FreeTaskIndex, but for the project list.
        /// </summary>
        private int m_Free = -1;
        #endregion

        #region "--- Processing Global Variable ---"
        private TaskDBS._ProcTask m_ProcTask = new TaskDBS._ProcTask();
        private int m_ProcIndex = -1;
        private int m_Proc = -1;
        #endregion

        #region "--- Get Device Infomation Variable ---"
        private Controller.uDeviceInfo m_devInfo = new Controller.uDeviceInfo();
        #endregion

        #region "--- Get Barcode Infomation Variable ---"
        private Controller.uBarcodeInfo BarcodeInfo = new Controller.uBarcodeInfo();
        #endregion

        #region "--- Get Barcode Record Table And Field Table Variable ---"
        private List<int> m_Record = new List<int>();
        private List<int> m_Field = new List<int>();
        #endregion

        #region "--- TSL Message Public Variable ---"
        public string strTemplete = "";
        #endregion

        #region "--- frmMain Constructor ---"
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Stops at once if another copy of the program is running. Otherwise it shows the form,
        /// locks the UI while Initialize runs, then unlocks it and starts the clock.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (PrevInstance())
            {
                this.Close();
                this.Dispose();
                return;
            }
            
            panMsg.BringToFront();
            btnStopRecv.BringToFront();
            // Shows the form before Initialize opens its modal dialog, so the main window is
            // already on screen behind it.
            this.Show();
            CommWaitting(true, false);
            Initialize();
            // Lets port-setting changes take effect only after all start-up selections are done.
            // CommWaitting(false) on the next line also sets the flag to false.
            IsChangeValue = false;
            CommWaitting(false, false);
            tmrClock.Enabled = true;
        }

        /// <summary>
        /// Removes a leftover debug.error file, then detaches the event handlers before disposing
        /// the controller, so no event reaches a form that is closing.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (File.Exists(Application.StartupPath + @"\debug.error"))
            {
                File.Delete(Application.StartupPath + @"\debug.error");
            }
            RemoveRecvEvents();
            m_TaskGen.Dispose();
            m_TaskGen = null;
        }

        /// <summary>
        /// Refreshes the status-bar clock on each tick. While chkTimeSync is checked, the device
        /// date/time picker copies the same text, so the device time follows the PC clock.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            tssClock.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            if (chkTimeSync.Checked)
            {
                dtpDateTime.Text = tssClock.Text;
            }
        }

        /// <summary>
        /// Switches the port group box between its wide 769 px layout and its narrow 313 px layout.
        /// </summary>
        private void chkLongPara_CheckedChanged(object sender, EventArgs e)
        {
            gbxComport.Width = (chkLongPara.Checked ? 769 : 313);
            lblComport.Focus();
        }

        /// <summary>
        /// Runs for any port or delimiter combo change. It applies the new settings to the
        /// controller and saves all nine selected indices to the task file.
        /// </summary>
        private void ComportPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxComport.Items.Count <= 0)
            {
                return;
            }

            // Skips both applying and saving while the form is filling its combos, so that
            // start-up defaults do not overwrite the saved settings.
            if (IsChangeValue)
            {
                return;
            }

            ComportParaChanged();

            TaskDBS m_Task = new TaskDBS();

            // The order here must match the order QueryComm reads back: index 0 is the port, 1 to
            // 4 are baud, parity, data bits and stop bits, 5 and 6 are the field delimiters, and 7
            // and 8 are the record delimiters.
            int[] paras = new int[] { cbxComport.SelectedIndex, cbxBaudrate.SelectedIndex, cbxParity.SelectedIndex,
                                      cbxDataBits.SelectedIndex, cbxStopBits.SelectedIndex,
                                      cbxField_Delimiter_1.SelectedIndex, cbxField_Delimiter_2.SelectedIndex,
                                      cbxRecord_Delimiter_1.SelectedIndex, cbxRecord_Delimiter_2.SelectedIndex };

            m_Task.UpdateComm(m_DevFile, paras);
            m_Task.Dispose();
            m_Task = null;

        }

        /// <summary>
        /// Rebuilds the port list each time the combo is pressed, so ports added or removed since
        /// start-up appear. If no ports are found, the old list is left unchanged.
        /// </summary>
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            List<string> portnames = new List<string>();
            bool IsFound = false;
            string sTmp = "";
            m_TaskGen.GetSerialPortNames(ref portnames);
            if (portnames.Count > 0)
            {
                sTmp = cbxComport.Text;
                cbxComport.Items.Clear();
                for (int i = 0; i < portnames.Count; i++)
                {
                    cbxComport.Items.Add(portnames[i].Trim());
                }
                // Keeps the earlier choice if that port still exists, otherwise falls back to the
                // first port found. Example: with COM3 chosen and only COM1 and COM4 present, the
                // text becomes COM1.
                for (int j = 0; j < portnames.Count; j++)
                {
                    if (portnames[j] == sTmp)
                    {
                        IsFound = true;
                        break;
                    }
                }

                if (!IsFound)
                {
                    cbxComport.Text = portnames[0].Trim();
                }
                else
                {
                    cbxComport.Text = sTmp;
                }
            }
        }

        /// <summary>
        /// Accepts backspace and the visible ASCII characters 33 to 126 only. Space (32), control
        /// keys such as Enter (13) and all non-ASCII characters are rejected.
        /// </summary>
        private void Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;

            if (key == 8)//允許輸入退位鍵
            {
                return;
            }
            else if (key >= 33 && key <= 126)
            {
                return;
            }

            e.Handled = true; //丟棄當前得到的字符
        }

        /// <summary>
        /// Same filter as Name_KeyPress, except that the range starts at 0x20, so the space
        /// character is also allowed.
        /// </summary>
        private void AllKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;

            if (key == 8)//允許輸入退位鍵
            {
                return;
            }
            else if (key >= 0x20 && key <= 0x7E)
            {
                return;
            }
            e.Handled = true; //丟棄當前得到的字符


        }

        /// <summary>
        /// Counts the running processes that have this program's process name. The current process
        /// is one of them, so a count above one means another copy is open.
        /// </summary>
        private bool PrevInstance()
        {
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Waitting disables the port group and the main tab control and sets IsChangeValue. top
        /// shows the message panel, keeps the form on top and stops the clock until the call with
        /// top false.
        /// </summary>
        private void CommWaitting(bool Waitting, bool top = false)
        {
            panMsg.Visible = top;
            gbxComport.Enabled = !Waitting;
            tbcMain.Enabled = !Waitting;
            IsChangeValue = Waitting;
            TopMost = top;
            tmrClock.Enabled = !top;
        }

        /// <summary>
        /// Sets up the whole UI once at start-up. It runs the modal initialise dialog, loads port
        /// settings, fills the barcode list, sets the combo defaults, loads free and processing
        /// tasks, and finally hooks the controller events.
        /// </summary>
        private void Initialize()
        {
            System.Windows.Forms.ListViewItem item;

            // ShowDialog blocks here until frmInitialize closes, so everything below runs after
            // it.
            frmInitialize dlg = new frmInitialize();
            dlg.ShowDialog();
            dlg = null;
            if (File.Exists(Application.StartupPath + @"\debug.error"))
            {
                File.Delete(Application.StartupPath + @"\debug.error");
            }
            m_FreeTask.Initialize();
            m_ProcTask.Initialize();

            
            // The download and settings buttons need a serial port, so each one is enabled only if
            // at least one port name was found.
            QueryComm();
            btnGetDeviceSettings.Enabled = (cbxComport.Items.Count > 0);
            btnGetBarcodeSettings.Enabled = (cbxComport.Items.Count > 0);
            btnGetData.Enabled = (cbxComport.Items.Count > 0);
            gbxComport.Enabled = (cbxComport.Items.Count > 0);
            btnProc_Download.Enabled = (cbxComport.Items.Count > 0);
            btnFree_Download.Enabled = (cbxComport.Items.Count > 0);

            cbxBeep.SelectedIndex = 0;
            cbxAutoPowerOff.SelectedIndex = 0;
            cbxPowerUpScan.SelectedIndex = 0;
            cbxDateFormat.SelectedIndex = 0;
            cbxBackLight.SelectedIndex = 0;
            chkTimeSync.Checked = false;


            cbxProcType.SelectedIndex = 0;
            dtpDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            
            // Fills the barcode-type list with ten numbered rows, 1 to 10. It also sets the first
            // item of each related combo where needed.
            item = lvwBarcode.Items.Add("1");
            item.SubItems.Add("EAN");
            cbxEAN_AddOn.SelectedIndex = 0;
            item = lvwBarcode.Items.Add("2");
            item.SubItems.Add("UPC");
            cbxUPC_AddOn.SelectedIndex = 0;
            item = lvwBarcode.Items.Add("3");
            item.SubItems.Add("EAN/UPC");
            item = lvwBarcode.Items.Add("4");
            item.SubItems.Add("Code 39");
            item = lvwBarcode.Items.Add("5");
            item.SubItems.Add("Codabar");
            cbxCodabar_STSP.SelectedIndex = 0;
            item = lvwBarcode.Items.Add("6");
            item.SubItems.Add("ITF25");
            cbxCodabar_STSP.SelectedIndex = 0;
            cbxITF25_Min.SelectedIndex = 0;
            cbxITF25_Max.SelectedIndex = cbxITF25_Max.Items.Count - 1;
            item = lvwBarcode.Items.Add("7");
            item.SubItems.Add("Code 93");
            item = lvwBarcode.Items.Add("8");
            item.SubItems.Add("Code 128");
            item = lvwBarcode.Items.Add("9");
            item.SubItems.Add("CPC 25");
            cbxCPC25_Min.SelectedIndex = 0;
            cbxCPC25_Max.SelectedIndex = cbxCPC25_Max.Items.Count - 1;
            item = lvwBarcode.Items.Add("10");
            item.SubItems.Add("Preamble & Postamble");
            // Selects the first barcode row, so one barcode type is already chosen when the form
            // opens.
            lvwBarcode.Items[0].Selected = true;

            cbxFree_InputMode.SelectedIndex = 2;

            cbxProc_ENA_AddOn.SelectedIndex = 0;
            cbxProc_UPC_AddOn.SelectedIndex = 0;
            cbxProc_Coda_STSP.SelectedIndex = 0;
            cbxProc_ITF25_Min.SelectedIndex = 3;
            cbxProc_ITF25_Max.SelectedIndex = cbxProc_ITF25_Min.Items.Count - 1;

            cbxProc_C25_Min.SelectedIndex = 3;
            cbxProc_C25_Max.SelectedIndex = cbxProc_C25_Min.Items.Count - 1;
            cbxProcUDF.SelectedIndex = 0;

            panDevice.BringToFront();

            dtpDateTime.Value = DateTime.Now;
            
            // Event handlers are attached last, after all controls hold their initial values.
            QueryFreeTask();
            QueryProcTask();
            AddRecvEvents();
            
        }

        /// <summary>
        /// Fills the delimiter combos and sets the port defaults, then replaces each default with
        /// the saved index from the task file when that index is in range, and applies the result
        /// to the controller.
        /// </summary>
        private void QueryComm()
        {
            List<string> portnames = new List<string>();
            TaskDBS m_Task = new TaskDBS();
            int[] paras = new int[] { };

            // Adds the 129 values from 127 to 255 as upper-case hex text to each delimiter combo;
            // for example, 127 becomes "7F" and 255 becomes "FF".
            for (int i = 127; i <= 255; i++)
            {
                cbxField_Delimiter_1.Items.Add(i.ToString("X"));
                cbxField_Delimiter_2.Items.Add(i.ToString("X"));
                cbxRecord_Delimiter_1.Items.Add(i.ToString("X"));
                cbxRecord_Delimiter_2.Items.Add(i.ToString("X"));
            }
            cbxField_Delimiter_1.SelectedIndex = 60;
            cbxField_Delimiter_2.SelectedIndex = 0;
            cbxRecord_Delimiter_1.SelectedIndex = 14;
            cbxRecord_Delimiter_2.SelectedIndex = 11;

            cbxBaudrate.SelectedIndex = 1;
            cbxParity.SelectedIndex = 2;
            cbxDataBits.SelectedIndex = 1;
            cbxStopBits.SelectedIndex = 1;

            m_TaskGen.GetSerialPortNames(ref portnames);
            for (int i = 0; i < portnames.Count; i++)
            {
                cbxComport.Items.Add(portnames[i]);
            }
            // Reads the saved settings into paras in the layout written by
            // ComportPara_SelectedIndexChanged. The code below reads paras[0] through paras[8], so
            // this call must leave at least nine entries.
            m_Task.QueryComm(m_DevFile, ref paras);

            if (cbxComport.Items.Count > 0)
            {
                cbxComport.SelectedIndex = 0;
                // Each saved index is checked only against the item count. A value that is too
                // large, for example from a file saved when more ports existed, keeps the default
                // selection.
                if (paras[0] < cbxComport.Items.Count)
                {
                    cbxComport.SelectedIndex = paras[0];
                }
            }
            if (paras[1] < cbxBaudrate.Items.Count)
            {
                cbxBaudrate.SelectedIndex = paras[1];
            }
            if (paras[2] < cbxParity.Items.Count)
            {
                cbxParity.SelectedIndex = paras[2];
            }
            if (paras[3] < cbxDataBits.Items.Count)
            {
                cbxDataBits.SelectedIndex = paras[3];
            }
            if (paras[4] < cbxStopBits.Items.Count)
            {
                cbxStopBits.SelectedIndex = paras[4];
            }

            if (paras[5] < cbxField_Delimiter_1.Items.Count)
            {
                cbxField_Delimiter_1.SelectedIndex = paras[5];
            }
            if (paras[6] < cbxField_Delimiter_2.Items.Count)
            {
                cbxField_Delimiter_2.SelectedIndex = paras[6];
            }
            if (paras[7] < cbxRecord_Delimiter_1.Items.Count)
            {
                cbxRecord_Delimiter_1.SelectedIndex = paras[7];
            }
            if (paras[8] < cbxRecord_Delimiter_2.Items.Count)
            {
                cbxRecord_Delimiter_2.SelectedIndex = paras[8];
            }
            // Sends the final selections to the controller. IsChangeValue is still true here, so
            // the selection changes above did not do this already.
            ComportParaChanged();
            m_Task.Dispose();
            m_Task = null;
        }

        /// <summary>
        /// Turns the combo selections into serial-port settings for the controller. The port is
        /// passed as its list index, and the baud rate and data bits are parsed from the combo
        /// text.
        /// </summary>
        private void ComportParaChanged()
        {
            // Maps the parity combo index to Parity enum values (None=0, Odd=1, Even=2, Mark=3,
            // Space=4): index 0 gives Even, 1 Mark, 2 None, 3 Odd and 4 Space. The default index 2
            // therefore means no parity.
            int[] ParityINX = new int[] { 2, 3, 0, 1, 4 };

            int ComportNo = cbxComport.SelectedIndex;
            // int.Parse throws if the combo text is not a whole number.
            int baudrate = int.Parse(cbxBaudrate.Text);
            System.IO.Ports.Parity parity = (System.IO.Ports.Parity)ParityINX[cbxParity.SelectedIndex];
            int DataBits = int.Parse(cbxDataBits.Text);
            // Maps the stop-bits combo's index (None, One, OnePointFive, Two) to StopBits, whose
            // values are None=0, One=1, Two=2, OnePointFive=3. The default index 1 therefore means
            // one stop bit.
            int[] StopBitsINX = new int[] { 0, 1, 3, 2 };
            System.IO.Ports.StopBits stopBit = (System.IO.Ports.StopBits)StopBitsINX[cbxStopBits.SelectedIndex];

            m_TaskGen.SerialPortSetting(ComportNo, baudrate, parity, DataBits, stopBit);
        }
        

        /// <summary>
        /// Splits a path into its directory and its file name without the last extension. Example:
        /// C:\data\job.v1.TSF gives "C:\data" and "job.v1".
        /// </summary>
        private void ConvertFileInfo(string fname , ref string[] finfo)
        {
            System.IO.FileInfo fi = new FileInfo(fname);
            finfo = new string[] { "", "" };
            finfo[0] = fi.DirectoryName;
            finfo[1] = fi.Name;
            fi = null;

            // The index must be greater than 0, so a name that starts with its only dot, such as
            // ".TSF", is kept whole.
            if (finfo[1].LastIndexOf(".") > 0)
            {
                finfo[1] = finfo[1].Substring(0, finfo[1].LastIndexOf("."));
            }
            fi = null;
        }

        /// <summary>
        /// Subscribes the four controller events to this form's handlers.
        /// </summary>
        private void AddRecvEvents()
        {
            if (m_TaskGen != null)
            {
                // Removing first means that calling this method again does not attach each handler
                // twice.
                RemoveRecvEvents();
                m_TaskGen.PDXEvent += new TaskGenNet.Controller.PDXRecvEventHandler(OnPDXDataArrived);
                m_TaskGen.PDXCompleted += new TaskGenNet.Controller.PDXRecvCompleted(OnDataRecvCompleted);
                m_TaskGen.FreeTaskEvent += new TaskGenNet.Controller.FreeTaskProgress(OnFreeTaskProgress);
                m_TaskGen.ProceTaskEvent += new TaskGenNet.Controller.ProceTaskProgress(OnProceTaskProgress);
            }
        }
        private void RemoveRecvEvents()
        {
            if (m_TaskGen != null)
            {
                // A new delegate instance can remove an earlier one because delegates compare
                // equal when their target and method are the same. Removing a handler that was
                // never added does nothing.
                m_TaskGen.PDXEvent -= new TaskGenNet.Controller.PDXRecvEventHandler(OnPDXDataArrived);
                m_TaskGen.PDXCompleted -= new TaskGenNet.Controller.PDXRecvCompleted(OnDataRecvCompleted);
                m_TaskGen.FreeTaskEvent -= new TaskGenNet.Controller.FreeTaskProgress(OnFreeTaskProgress);
                m_TaskGen.ProceTaskEvent -= new TaskGenNet.Controller.ProceTaskProgress(OnProceTaskProgress);
            }
        }

        /// <summary>
        /// Reloads lvwFree from the database. When projects exist, it enables the project buttons
        /// and selects the first row, which fires lvwFree_SelectedIndexChanged and loads that
        /// project's fields.
        /// </summary>
        private void QueryFreeTask()
        {
            TaskDBS m_Task = new TaskDBS();
            List<TaskDBS._FreeTask> FreeTasks = new List<TaskDBS._FreeTask>();



            m_Task.QueryFreeTasks(m_DevFile, ref FreeTasks);
            lvwFree.Items.Clear();
            for (int i = 0; i < FreeTasks.Count; i++)
            {
                // Columns are row number, project name, access time and serial number. Handlers
                // later read column 3 as the database key of the project.
                ListViewItem item = lvwFree.Items.Add((lvwFree.Items.Count + 1).ToString());
                item.SubItems.Add(FreeTasks[i].ProjName);
                item.SubItems.Add(FreeTasks[i].AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                item.SubItems.Add(FreeTasks[i].SerNo.ToString());
            }
            if (lvwFree.Items.Count > 0)
            {
                if (cbxComport.Items.Count > 0)
                {
                    btnFree_Download.Enabled = true;
                }

                btnProc_MakeTSL.Enabled = true;
                btnFree_Export.Enabled = true;
                panFreeTask_Editor.Enabled = true;
                btnFree_Modify.Enabled = true;
                btnFree_Delete.Enabled = true;
                // Set before the selection is made, so the selection handler resets the colours of
                // row 0 and then paints the selected row.
                m_Free = 0;
                lvwFree.Items[0].Selected = true;
            }
            else
            {
                m_Free = -1;
            }
            m_Task.Dispose();
            m_Task = null;
        }

        /// <summary>
        /// idx is the project's serial number, not a list position. This loads that project into
        /// m_FreeTask and lists its fields, then selects the first field or clears the editor.
        /// </summary>
        private void QueryFreeTaskInfo(int idx)
        {
            TaskDBS m_Task = new TaskDBS();
            m_Task.FreeTaskFromDatabase(m_DevFile, idx, ref m_FreeTask);
            lvwFreeTask.Items.Clear();
            for (int i = 0; i < m_FreeTask.TaskInfo.Count; i++)
            {
                int inx = i + 1;
                ListViewItem item = lvwFreeTask.Items.Add(inx.ToString());
                item.SubItems.Add(m_FreeTask.TaskInfo[i].FieldName);
                // The shown mode text is looked up by index in cbxFree_InputMode, so an InputMode
                // outside that combo's item range throws here.
                string im = cbxFree_InputMode.Items[m_FreeTask.TaskInfo[i].InputMode].ToString();
                item.SubItems.Add(im);
                item.SubItems.Add(m_FreeTask.TaskInfo[i].Min.ToString());
                item.SubItems.Add(m_FreeTask.TaskInfo[i].Max.ToString());
                item.SubItems.Add(m_FreeTask.TaskInfo[i].Prompt);
                item.SubItems.Add(m_FreeTask.TaskInfo[i].Store.ToString());
                item.SubItems.Add(m_FreeTask.TaskInfo[i].DataCheckEditing);
                // Hidden column 8 keeps the raw mode number, so the field handler can restore the
                // combo's SelectedIndex without parsing the display text.
                item.SubItems.Add(m_FreeTask.TaskInfo[i].InputMode.ToString());
            }
            m_Task.Dispose();
            m_Task = null;
            // Reset because the list was rebuilt. Otherwise the field selection handler would try
            // to recolour an index from the previous project's list.
            m_FreeTaskIndex = -1;
            if (m_FreeTask.TaskInfo.Count > 0)
            {
                m_FreeTaskIndex = 0;
                lvwFreeTask.Items[0].Selected = true;
            }
            else
            {
                // With no fields, the editor returns to its defaults: blank texts, minimum 1, the
                // largest allowed maximum, not stored, and input mode index 2.
                txtFree_FieldName.Text = "";
                nudFree_Min.Value = 1;
                nudFree_Max.Value = nudFree_Max.Maximum;
                txtFree_InputPrompt.Text = "";
                txtFree_DataCheckEditing.Text = "";
                chkFree_Store.Checked = false;
                cbxFree_InputMode.SelectedIndex = 2; 
            }
        }

        /// <summary>
        /// While more than one project is selected, editing, export, download and rename are
        /// disabled. Delete stays enabled so several projects can be removed at once.
        /// </summary>
        private void FreeMultiSelected(bool IsMultiSelect)
        {
            panFreeTask_Editor.Enabled = !IsMultiSelect;
            btnFree_Export.Enabled = !IsMultiSelect;
            if (cbxComport.Items.Count > 0)
            {
                btnFree_Download.Enabled = !IsMultiSelect;
            }
            btnFree_Modify.Enabled = !IsMultiSelect;
        }

        /// <summary>
        /// Keeps a custom highlight on the selected project rows and loads a project's details only
        /// when exactly one is selected.
        /// </summary>
        private void lvwFree_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwFree.Items.Count <= 0)
            {
                return;
            }
            // The event also fires when the old selection is cleared, and that moment has nothing
            // selected, so it is ignored here.
            if (lvwFree.SelectedItems.Count <= 0)
            {
                return;
            }
            if (m_Free >= 0)
            {
                lvwFree.Items[m_Free].BackColor = Color.White;
                lvwFree.Items[m_Free].ForeColor = Color.Black;
            }

            // Records the first selected row. In a multi-selection that is the lowest index.
            m_Free = lvwFree.SelectedItems[0].Index;
            // The details need one project. With several selected, the field list keeps showing
            // the last single project loaded.
            if (lvwFree.SelectedItems.Count == 1)
            {
                ListViewItem item = lvwFree.SelectedItems[0];
                int serno = int.Parse(item.SubItems[3].Text);
                txtFreeTask_ProjectName.Text = item.SubItems[1].Text;
                QueryFreeTaskInfo(serno);

            }
            // Paints every selected row royal blue and every other row white.
            for (int i = 0; i < lvwFree.Items.Count; i++)
            {
                lvwFree.Items[i].BackColor = (lvwFree.Items[i].Selected ? Color.RoyalBlue : Color.White);
                lvwFree.Items[i].ForeColor = (lvwFree.Items[i].Selected ? Color.White : Color.Black);
            }
            FreeMultiSelected((lvwFree.SelectedItems.Count > 1));
        }

        /// <summary>
        /// Copies the selected field row into the editor controls, using the column layout written
        /// by QueryFreeTaskInfo, and highlights that row.
        /// </summary>
        private void lvwFreeTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwFreeTask.Items.Count <= 0)
            {
                return;
            }
            if (lvwFreeTask.SelectedItems.Count <= 0)
            {
                return;
            }
            if (m_FreeTaskIndex >= 0)
            {
                lvwFreeTask.Items[m_FreeTaskIndex].BackColor = Color.White;
                lvwFreeTask.Items[m_FreeTaskIndex].ForeColor = Color.Black;
            }

            m_FreeTaskIndex = lvwFreeTask.SelectedItems[0].Index;
            ListViewItem item = lvwFreeTask.SelectedItems[0];
            txtFree_FieldName.Text = item.SubItems[1].Text;
            // Column 8 holds the raw input-mode number, and column 2 only its display text.
            cbxFree_InputMode.SelectedIndex = int.Parse(item.SubItems[8].Text);
            nudFree_Min.Value = int.Parse(item.SubItems[3].Text);
            nudFree_Max.Value = int.Parse(item.SubItems[4].Text);
            txtFree_InputPrompt.Text = item.SubItems[5].Text;
            // The Store column holds bool.ToString() output, so "True" means checked.
            chkFree_Store.Checked = (item.SubItems[6].Text == "True" ? true : false);
            txtFree_DataCheckEditing.Text = item.SubItems[7].Text;

            lvwFreeTask.Items[m_FreeTaskIndex].BackColor = Color.RoyalBlue;
            lvwFreeTask.Items[m_FreeTaskIndex].ForeColor = Color.White;
        }

        /// <summary>
        /// Adds an empty free-task project under the typed name and selects its new row.
        /// </summary>
        private void btnFree_Append_Click(object sender, EventArgs e)
        {
            if (txtFreeTask_ProjectName.Text.Trim() == "")
            {
                MessageBox.Show("The specified free task name can't be set to blank !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            TaskDBS m_Task = new TaskDBS();
            DateTime dt = DateTime.Now;
            int sno = -1;
            sno = m_Task.AddFreeTask(m_DevFile, txtFreeTask_ProjectName.Text.Trim(), dt);
            // AddFreeTask returns a positive serial number on success, -1 when the name already
            // exists, and any other value on failure.
            if (sno > 0)
            {
                
                for (int i = 0; i < lvwFree.Items.Count; i++)
                {
                    lvwFree.Items[i].Selected = false;
                }
                ListViewItem item = lvwFree.Items.Add((lvwFree.Items.Count + 1).ToString());
                item.SubItems.Add(txtFreeTask_ProjectName.Text.Trim());
                item.SubItems.Add(dt.ToString("yyyy/MM/dd HH:mm:ss"));
                item.SubItems.Add(sno.ToString());
                btnFree_Delete.Enabled = lvwFree.Items.Count > 0 ? true : false;
                lvwFree.Refresh();
                // Selecting the new row fires lvwFree_SelectedIndexChanged, which loads the new
                // project (which has no fields yet) into the editor.
                item.Selected = true;
            }
            else if (sno == -1)
            {
                if (MessageBox.Show("Free task name can't be repeated !!\r\nDo you want to add project? ", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtFreeTask_ProjectName.Text = "";
                    txtFreeTask_ProjectName.Focus();
                }
            }
            else
            {
                MessageBox.Show("Add task failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            m_Task = null;
        }

        /// <summary>
        /// Imports one or more .TSF files. Each file becomes a project named after its file name
        /// without the extension; an existing project is overwritten only after the user confirms.
        /// </summary>
        private void btnFree_Import_Click(object sender, EventArgs e)
        {
            OpenFileDialog opf = new OpenFileDialog();
            TaskDBS m_Task = new TaskDBS();
            int inx = -1;
            opf.Filter = "Free Task File(*.TSF)|*.TSF";
            opf.Multiselect = true;
            if (opf.ShowDialog() != DialogResult.Cancel)
            {
                //先取消任務估選取
                List<string> files = new List<string>();
                
                for (int i = 0; i < lvwFree.Items.Count; i++)
                {
                    lvwFree.Items[i].Selected = false;
                }

                // Queues FileNames[1] onward and then FileNames[0] last. Example: with names A, B
                // and C returned, they are processed in the order B, C, A.
                for (int i = 1; i < opf.FileNames.Length; i++)
                {
                    files.Add(opf.FileNames[i]);
                }
                files.Add(opf.FileNames[0]);
                for (int i = 0; i < files.Count; i++)
                {
                    TaskDBS._FreeTask ft = new TaskDBS._FreeTask();
                    FileInfo fi = new FileInfo(files[i]);
                    string fname = fi.Name;
                    bool IsAppend = false;
                    // The project name comes from the file name. Example: Stock.TSF is looked up
                    // as "Stock".
                    inx = fname.LastIndexOf(".");
                    if (inx > 0)
                    {
                        fname = fname.Substring(0, inx);
                    }

                    m_Task.FreeTaskFromFile(files[i], ref ft);

                    // HasFreeTaskExist returns the serial number of the project with that name, or
                    // -1. Stored in ft.SerNo, it tells ChangeFreeTask which record to overwrite.
                    ft.SerNo = m_Task.HasFreeTaskExist(m_DevFile, fname);
                    if (ft.SerNo != -1)
                    {
                        if (MessageBox.Show("The specified free task name [" + fname + "] already exists, overwrite it ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            m_Task.ChangeFreeTask(m_DevFile, ref ft);

                            for (int j = 0; j < lvwFree.Items.Count; j++)
                            {
                                // Selects the overwritten project's row by matching the name
                                // column against the project name read from the file. No row is
                                // added for it.
                                if (lvwFree.Items[j].SubItems[1].Text == ft.ProjName)
                                {
                                    lvwFree.Items[j].Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A new project first gets a record created from the file's name and
                        // access time, then ChangeFreeTask writes the file's contents under the
                        // returned serial number.
                        ft.SerNo = m_Task.AddFreeTask(m_DevFile, ft.ProjName, ft.AccessTime);
                        m_Task.ChangeFreeTask(m_DevFile, ref ft);
                        IsAppend = true;
                    }


                    fi = null;
                    if (IsAppend)
                    {
                        ListViewItem item = lvwFree.Items.Add((lvwFree.Items.Count + 1).ToString());
                        item.SubItems.Add(ft.ProjName);
                        item.SubItems.Add(ft.AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                        item.SubItems.Add(ft.SerNo.ToString());
                        lvwFree.Refresh();
                        item.Selected = true;
                    }
                }
                // After importing, enables the project buttons, then disables the editing ones
                // again if more than one row ended up selected.
                if (lvwFree.Items.Count > 0)
                {
                    if (cbxComport.Items.Count > 0)
                    {
                        btnFree_Download.Enabled = true;
                    }

                    btnFree_Export.Enabled = true;
                    panFreeTask_Editor.Enabled = true;
                    btnFree_Modify.Enabled = true;
                    btnFree_Delete.Enabled = true;
                    FreeMultiSelected(lvwFree.SelectedItems.Count > 1);
                }
            }

            opf = null;
            m_Task.Dispose();
            m_Task = null;
        }

        /// <summary>
        /// Deletes every selected project after one confirmation, then selects a nearby row and
        /// renumbers the list, or clears the editor if no projects remain.
        /// </summary>
        private void btnFree_Delete_Click(object sender, EventArgs e)
        {
            if (txtFreeTask_ProjectName.Text.Trim() == "")
            {
                return;
            }
            if ((lvwFree.Items.Count <= 0) || (lvwFree.SelectedItems.Count <= 0))
            {
                return;
            }

            int itm = lvwFree.SelectedItems[0].Index;


            if (MessageBox.Show("Are you sure to delete this free task [" + txtFreeTask_ProjectName.Text + "]?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TaskDBS m_Task = new TaskDBS();

                // The loop runs once per selected project but always reads SelectedItems[0].
                // Removing a row also removes it from SelectedItems, so the next selected row
                // moves to index 0.
                for (int i = lvwFree.SelectedItems.Count - 1; i >= 0; i--)
                {
                    ListViewItem item = lvwFree.SelectedItems[0];
                    int serno = int.Parse(item.SubItems[3].Text);
                    itm = lvwFree.SelectedItems[0].Index;
                    if (m_Task.DeleteFreeTask(m_DevFile, serno))
                    {
                        lvwFree.Items.RemoveAt(itm);
                    }
                    lvwFree.Refresh();
                }

                if (lvwFree.Items.Count > 0)
                {
                    // Reselects the position of the last deleted row, or the last row if that
                    // position is now past the end. Example: deleting index 4 from five rows
                    // leaves four, so index 3 is selected.
                    if (itm <= (lvwFree.Items.Count - 1))
                    {
                        m_Free = itm;
                    }
                    else
                    {
                        m_Free = lvwFree.Items.Count - 1;
                    }
                    lvwFree.Items[m_Free].Selected = true;

                    for (int i = 0; i < lvwFree.Items.Count; i++)
                    {
                        // Rewrites column 0 so the row numbers run 1 to n with no gaps.
                        lvwFree.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // With no projects left, clears the field list, the editor and m_FreeTask and
                    // disables the project buttons.
                    lvwFreeTask.Items.Clear();
                    txtFreeTask_ProjectName.Text = "";
                    if (cbxComport.Items.Count > 0)
                    {
                        btnFree_Download.Enabled = false;
                    }

                    txtFree_FieldName.Text = "";
                    txtFree_InputPrompt.Text = "";
                    txtFree_DataCheckEditing.Text = "";
                    btnFree_Export.Enabled = false;
                    panFreeTask_Editor.Enabled = false;
                    btnFree_Modify.Enabled = false;
                    btnFree_Delete.Enabled = false;
                    m_FreeTask.TaskInfo.Clear();
                    m_Free = -1;
                }
                m_Task = null;

            }
        }

        /// <summary>
        /// Renames the selected project to the typed name and sets its access time to now.
        /// </summary>
        private void btnFree_Modify_Click(object sender, EventArgs e)
        {
            if (txtFreeTask_ProjectName.Text.Trim() == "")
            {
                return;
            }
            if ((lvwFree.Items.Count <= 0) || (lvwFree.SelectedItems.Count <= 0))
            {
                return;
            }

            ListViewItem item = lvwFree.SelectedItems[0];
            if (MessageBox.Show("Are you sure to change free task name ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TaskDBS m_Task = new TaskDBS();
                int sno = int.Parse(item.SubItems[3].Text);
                string strPN = txtFreeTask_ProjectName.Text.Trim();
                DateTime dt = DateTime.Now;
                int ext = -1;
                // Returns 0 on success, -1 if another project already has the name, and any other
                // value on failure. Only on 0 are the list row and m_FreeTask updated.
                ext = m_Task.ChangeFreeTaskName(m_DevFile, strPN, dt, sno);
                if (ext == 0)
                {
                    m_FreeTask.ProjName = strPN;
                    item.SubItems[1].Text = txtFreeTask_ProjectName.Text;
                    item.SubItems[2].Text = dt.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (ext == -1)
                {
                    MessageBox.Show("Specified free task name [" + strPN + "] can't be repeated !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("Free task name change failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                m_Task = null;
            }
        }
    }
}
