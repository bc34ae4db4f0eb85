/*
 * Runs UI scenarios against a live main window, with a fresh window and temporary folder for each
 * test that Dispose removes. Helpers switch tabs, append procedure tasks through the editor, build
 * a link file from the sample task, and start a download from it with queued dialog answers. Tests
 * check editing on the procedure and free-task tabs. Through the form's m_TaskGen field, read as a
 * Controller, they also check the settings, clock, records and downloads that the remote-setting
 * tab exchanges with the device.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskGenNet;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    /// <summary>
    /// Placed in a named xUnit collection, whose tests run one at a time.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowTests : IDisposable
    {
        private readonly MainWindow m_Main = new MainWindow();
        private readonly TempFolder m_Temp = new TempFolder();

        public void Dispose()
        {
            m_Main.Dispose();
            m_Temp.Dispose();
        }

        /// <summary>
        /// Read afresh on each use from the form's private field, so assertions see the device
        /// state the window itself changed.
        /// </summary>
        private Controller Device
        {
            get { return m_Main.Get<Controller>("m_TaskGen"); }
        }

        private string DevFile
        {
            // The window's task database lives under the startup folder, not the temporary one.
            get { return Path.Combine(MainWindow.Folder, "task", "task.tasks"); }
        }

        private void Tab(int index)
        {
            m_Main.Get<TabControl>("tbcMain").SelectedIndex = index;
        }

        private void AppendProcTask(string name)
        {
            Tab(0);
            m_Main.Get<TextBox>("txtProc_ProjName").Text = name;
            m_Main.Click("btnProc_Append");
        }

        /// <summary>
        /// Imports the sample .tsk and writes it out as DEMO.TSL in the temporary folder, giving a
        /// link file to download.
        /// </summary>
        private string SampleLinkFile()
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            new TaskDBS().ProcTaskFromFile(SampleTask.Write(m_Temp.Dir), ref task);
            string tsl = Path.Combine(m_Temp.Dir, "DEMO.TSL");
            new TaskDBS().ProcTaskToTslFile(tsl, task);
            return tsl;
        }

        /// <summary>Link &amp; Download, answered No: download from a chosen .TSL file.</summary>
        private void DownloadFromTsl(string tsl, params object[] answers)
        {
            // Queue order matters. No answers the first message box, the path fills the file
            // dialog, and any extra answers serve later prompts in order.
            m_Main.Answers.Enqueue(DialogResult.No);
            m_Main.Answers.Enqueue(tsl);
            foreach (object answer in answers)
                m_Main.Answers.Enqueue(answer);
            m_Main.Click("btnProc_Download");
        }

        private void WaitIdle()
        {
            // Idle means the tab control is enabled again and every queued answer has been used.
            m_Main.Pump(() => m_Main.Get<TabControl>("tbcMain").Enabled && m_Main.Answers.Count == 0);
        }

        [Fact]
        public void StartsWithThreeTabs()
        {
            TabControl tabs = m_Main.Get<TabControl>("tbcMain");
            // Tab titles are compared in order, but panel names are sorted, so the panels' order
            // on the tab does not matter.
            Assert.Equal(new[] { "Procedure Task Editor", "Free Task Editor", "Remote Setting" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            Assert.Equal(new[] { "panBarcode", "panDevice", "panUpload" }, tabs.TabPages[2].Controls.OfType<Panel>().Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal("COM1", m_Main.Get<ComboBox>("cbxComport").Text);
        }

        [Fact]
        public void FirstFreeTaskCanBeDeleted()
        {
            Tab(1);
            m_Main.Get<TextBox>("txtFreeTask_ProjectName").Text = "NEWTASK";
            m_Main.Click("btnFree_Append");
            // HasFreeTaskExist returns -1 for an absent name, so any other value shows the append
            // reached the database.
            Assert.NotEqual(-1, new TaskDBS().HasFreeTaskExist(DevFile, "NEWTASK"));

            // Deleting the only task must empty both the list and the database.
            m_Main.Click("btnFree_Delete");
            Assert.Empty(m_Main.Get<ListView>("lvwFree").Items);
            Assert.Equal(-1, new TaskDBS().HasFreeTaskExist(DevFile, "NEWTASK"));
        }

        [Fact]
        public void TaskBarcodeSettingsSurviveReselect()
        {
            // Two tasks are needed so the selection can move away from the first task and back,
            // which reloads its settings.
            AppendProcTask("FIRST");
            AppendProcTask("SECOND");
            ListView tasks = m_Main.Get<ListView>("lvwProc");
            string[] boxes = { "chkProc_ENA13_Enable", "chkProc_ENA13_SCD", "chkProc_ENA8_SCD" };
            tasks.Items[0].Selected = true;
            // Each box is set to the opposite of what it shows, so the check fails if the change
            // was never stored.
            bool[] wanted = boxes.Select(b => !m_Main.Get<CheckBox>(b).Checked).ToArray();
            for (int i = 0; i < boxes.Length; i++)
                m_Main.Get<CheckBox>(boxes[i]).Checked = wanted[i];
            m_Main.Get<ComboBox>("cbxProc_Coda_STSP").SelectedIndex = 3;

            // Moving the selection to the second task and back makes the first task's settings be
            // saved and then shown again.
            tasks.Items[0].Selected = false;
            tasks.Items[1].Selected = true;
            tasks.Items[1].Selected = false;
            tasks.Items[0].Selected = true;

            Assert.Equal(wanted, boxes.Select(b => m_Main.Get<CheckBox>(b).Checked).ToArray());
            Assert.Equal(3, m_Main.Get<ComboBox>("cbxProc_Coda_STSP").SelectedIndex);
            // The remote tab's cbxCodabar_STSP is expected to stay at index 0 while the task's own
            // combo is set to 3.
            Assert.Equal(0, m_Main.Get<ComboBox>("cbxCodabar_STSP").SelectedIndex);
        }

        [Fact]
        public void NewTaskShowsAndWritesItsOwnBarcodeLengths()
        {
            AppendProcTask("NEWTASK");
            string[] combos = { "cbxProc_ITF25_Min", "cbxProc_ITF25_Max", "cbxProc_C25_Min", "cbxProc_C25_Max", "cbxProc_Coda_STSP" };
            // A new task shows no selection, that is index -1, in each of these combos.
            Assert.All(combos, c => Assert.Equal(-1, m_Main.Get<ComboBox>(c).SelectedIndex));

            ComboBox max = m_Main.Get<ComboBox>("cbxProc_C25_Max");
            max.SelectedIndex = max.FindStringExact("64");
            string tsk = Path.Combine(m_Temp.Dir, "NEWTASK.tsk");
            // The path answers the save dialog that the export opens.
            m_Main.Answers.Enqueue(tsk);
            m_Main.Click("btnProc_Export");
            // With the C25 maximum set to 64, the exported file's second line is expected to end
            // in 4000S.
            Assert.EndsWith("4000S", File.ReadAllLines(tsk)[1]);
        }

        [Fact]
        public void EighthProcedureCanBeModified()
        {
            AppendProcTask("EIGHT");
            // Eight procedures are appended. Modify then acts on the eighth, which the assertion
            // reads at index 7, sub-item 4.
            for (int i = 1; i <= 8; i++)
            {
                m_Main.Get<TextBox>("txtProc_ProcName").Text = "P" + i;
                m_Main.Click("btnProc_ProcAppand");
            }
            m_Main.Get<TextBox>("txtProc_SelectPrompting").Text = "Changed";
            m_Main.Click("btnProc_ProcModify");
            ListView procedures = m_Main.Get<ListView>("lvwProcedure");
            Assert.Equal(8, procedures.Items.Count);
            Assert.Equal("Changed", procedures.Items[7].SubItems[4].Text);
        }

        [Fact]
        public void DeviceSettingsAreShownAndSent()
        {
            Tab(2);
            m_Main.Click("btnGetDeviceSettings");
            // Getting settings finishes later, so the test pumps until the device panel is enabled
            // again.
            m_Main.Pump(() => m_Main.Get<Panel>("panDevice").Enabled);
            TreeView tree = m_Main.Get<TreeView>("tvwDevice");
            // The first child of node 1 carries the device name.
            Assert.Contains("Device Name : ", tree.Nodes[1].Nodes[0].Text);

            m_Main.Get<ComboBox>("cbxBeep").SelectedIndex = 2;
            m_Main.Get<ComboBox>("cbxBackLight").SelectedIndex = 1;
            // Reads the state back from the controller. Beep index 2 is expected to mean Medium
            // volume, and backlight index 1 to mean on.
            Controller.uDeviceInfo info = new Controller.uDeviceInfo();
            Device.GetDeviceInfo(ref info);
            Assert.Equal(Controller.eBuzzerVolume.Medium, info.BuzzerVolume);
            Assert.True(info.BackLight);
        }

        [Fact]
        public void DeviceClockIsSetAndGot()
        {
            Tab(2);
            m_Main.Click("btnGetDeviceSettings");
            m_Main.Pump(() => m_Main.Get<Panel>("panDevice").Enabled);
            DateTimePicker picker = m_Main.Get<DateTimePicker>("dtpDateTime");
            DateTime set = new DateTime(2031, 5, 6, 7, 8, 9);
            picker.Value = set;
            m_Main.Click("btnSetDeviceTime");
            // Resets the picker so the later get must put the device time back into it.
            picker.Value = DateTime.Now;

            m_Main.Click("btnGetDeviceTime");
            // The read time may run up to 5 seconds ahead of the set time.
            Assert.InRange((picker.Value - set).TotalSeconds, 0, 5);
            // The get also shows a message box whose text starts with the time in yyyy/MM/dd HH:mm
            // form.
            Assert.StartsWith("Device Now Time :\r\n2031/05/06 07:08", m_Main.Messages.Last());
        }

        [Fact]
        public void BarcodeSettingsAreShownAndSent()
        {
            Tab(2);
            m_Main.Click("btnGetBarcodeSettings");
            m_Main.Pump(() => m_Main.Get<Panel>("panBarcode").Enabled);
            Assert.False(m_Main.Get<CheckBox>("chkEAN8_Enable").Checked);
            Assert.False(m_Main.Get<CheckBox>("chkC39_Enable").Checked);
            Assert.False(m_Main.Get<CheckBox>("chkCode128_Enable").Checked);
            Assert.Equal("64", m_Main.Get<ComboBox>("cbxCPC25_Max").Text);

            m_Main.Get<CheckBox>("chkC39_Enable").Checked = true;
            // Add-on index 3 is expected to enable both the 2-digit and the 5-digit add-on.
            m_Main.Get<ComboBox>("cbxEAN_AddOn").SelectedIndex = 3;
            Controller.uBarcodeInfo barcode = new Controller.uBarcodeInfo();
            Device.GetBarcodeInfo(ref barcode);
            Assert.True(barcode.CODE39.ReadCode39Enable);
            Assert.True(barcode.EAN.ReadEANwith2DigitAddOn && barcode.EAN.ReadEANwith5DigitAddOn);

            ListView items = m_Main.Get<ListView>("lvwBarcode");
            // Stores a preamble and postamble for row 9, then selects row 0 and row 9 again so the
            // boxes are refilled from the stored values.
            items.Items[9].Selected = true;
            m_Main.Get<TextBox>("txtPreamble").Text = "PRE";
            m_Main.Get<TextBox>("txtPostamble").Text = "POST";
            m_Main.Click("btnPrePostamble");
            items.Items[0].Selected = true;
            items.Items[9].Selected = true;
            Assert.Equal("PRE", m_Main.Get<TextBox>("txtPreamble").Text);
            Assert.Equal("POST", m_Main.Get<TextBox>("txtPostamble").Text);
        }

        [Fact]
        public void UploadedRecordsAreSavedWithDelimiters()
        {
            AppendProcTask("DEMO");
            // Downloads the sample so the device holds its three forms and the PRICE table.
            DownloadFromTsl(SampleLinkFile());
            m_Main.Pump(() => m_Main.Messages.Contains("Download Completed !!"));

            Tab(2);
            m_Main.Click("btnGetData");
            m_Main.Pump(() => m_Main.Get<Panel>("panUpload").Enabled && m_Main.Get<TabControl>("tbcMain").Enabled);
            ComboBox forms = m_Main.Get<ComboBox>("cbxFormName");
            Assert.Equal(new object[] { "ORDERS", "ITEMS", "PRICE" }, forms.Items.Cast<object>().ToArray());
            forms.SelectedIndex = 2;
            // PRICE reports 2 records, matching the two rows in the sample's PRICE.tbl.
            Assert.Equal("2", m_Main.Get<TextBox>("txtUpload_Records").Text);

            m_Main.Click("btnUploadData");
            // The upload has finished once the save button becomes enabled.
            m_Main.Pump(() => m_Main.Get<Button>("btnUploadData_Save").Enabled);
            Assert.Equal(3, m_Main.Get<ListView>("lvwUpload").Items.Count);

            string saved = Path.Combine(m_Temp.Dir, "upload.txt");
            m_Main.Answers.Enqueue(saved);
            m_Main.Click("btnUploadData_Save");
            // Each record is written as its values joined by ';' and ended with CRLF.
            Assert.Equal("4711;1.50\r\n4712;2.75\r\n", File.ReadAllText(saved));
        }

        [Fact]
        public void MissingLinkFileLeavesWindowUsable()
        {
            AppendProcTask("DEMO");
            string tsl = SampleLinkFile();
            DownloadFromTsl(tsl);
            m_Main.Pump(() => m_Main.Messages.Contains("Download Completed !!"));

            // The Action deletes the link file while the second message box is still open, and Yes
            // then closes it, so the download goes on to a file that is gone.
            DownloadFromTsl(tsl, new Action(() => File.Delete(tsl)), DialogResult.Yes);
            WaitIdle();
            Assert.Equal("File not found !!", m_Main.Messages.Last());
            // After the failure the form must not be left topmost, and the message panel must be
            // hidden.
            Assert.False(m_Main.Form.TopMost);
            Assert.False(m_Main.Get<Panel>("panMsg").Visible);
        }

        [Fact]
        public void FreeTaskIsEditedAndDownloaded()
        {
            Tab(1);
            m_Main.Get<TextBox>("txtFreeTask_ProjectName").Text = "SCAN";
            m_Main.Click("btnFree_Append");
            m_Main.Get<TextBox>("txtFree_FieldName").Text = "ITEM";
            m_Main.Get<TextBox>("txtFree_InputPrompt").Text = "Item";
            m_Main.Click("btnFree_TaskAppend");
            m_Main.Get<TextBox>("txtFree_FieldName").Text = "QTY";
            m_Main.Click("btnFree_TaskAppend");
            // With no row selected, Modify is expected not to add COUNT, so the downloaded task
            // still has two fields.
            m_Main.Get<ListView>("lvwFreeTask").SelectedItems.Clear();
            m_Main.Get<TextBox>("txtFree_FieldName").Text = "COUNT";
            m_Main.Click("btnFree_TaskModify");

            m_Main.Click("btnFree_Download");
            m_Main.Pump(() => m_Main.Messages.Any(m => m.StartsWith("Download free task completed")));
            Controller.uDeviceInfo info = new Controller.uDeviceInfo();
            Device.GetDeviceInfo(ref info);
            // Assert.Single also requires that the device holds exactly one database.
            Assert.Equal("SCAN", Assert.Single(info.DB).DBName);
            Assert.Equal(2, info.DB[0].Fields);
        }
    }
}
