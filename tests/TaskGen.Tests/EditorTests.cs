/*
 * Drives the editor forms frmTask, frmMacro and frmStruct in process: a test changes their
 * controls, calls their private click handlers by name through FormDriver and then checks the
 * procedure task the form edited. Each test reads its task from the SampleTask file and registers
 * it in the device file under MainWindow.Folder before opening a form. MainWindow records the
 * messages the forms show in Messages, and a test queues on Answers what a dialog should get: a
 * file path, or an action to run on a form opened by the click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these tests never use the
    /// MainWindow and its device file at the same time.
    /// </summary>
    [Collection("MainWindow")]
    public class EditorTests : IDisposable
    {
        private readonly MainWindow m_Main = new MainWindow();
        private readonly string m_DevFile = Path.Combine(MainWindow.Folder, "task", "task.tasks");

        public void Dispose()
        {
            m_Main.Dispose();
        }

        /// <summary>
        /// Calls the named handler with a null sender and EventArgs.Empty, as a button click would.
        /// </summary>
        private static void Click(Form form, string handler)
        {
            FormDriver.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The sample is written to and read from a temporary folder that is disposed right away,
        /// then appended to the device file so the task carries a real serial number; the forms
        /// edit this in-memory object.
        /// </summary>
        private TaskDBS._ProcTask StoredSampleTask()
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            using (TempFolder temp = new TempFolder())
                new TaskDBS().ProcTaskFromFile(SampleTask.Write(temp.Dir), ref task);
            task.SerNo = new TaskDBS().AppendProcTask(m_DevFile, task.ProjName, DateTime.Now);
            return task;
        }

        [Fact]
        public void ModifiedCommandSurvivesMovingUp()
        {
            TaskDBS._ProcTask task = StoredSampleTask();

            using (frmTask form = new frmTask(task, 0))
            {
                form.Show();
                // Selects the third step, turns it into LST with Modify and moves it up; the step
                // must keep LST in its new second place, ahead of the MAC step.
                FormDriver.Get<ListView>(form, "lvwTask").Items[2].Selected = true;
                FormDriver.Get<ComboBox>(form, "cbxCommand").SelectedIndex = (int)TaskDBS._ProcCommand.LST;
                Click(form, "btnTask_Modify_Click");
                Click(form, "btnTask_UP_Click");
            }
            Assert.Equal(new[] { TaskDBS._ProcCommand.IPF, TaskDBS._ProcCommand.LST, TaskDBS._ProcCommand.MAC },
                task.Procedure[0].TaskInfo.ConvertAll(t => t.Command).ToArray());
        }

        [Fact]
        public void LabelStepDropsThePreviousSecondOperand()
        {
            TaskDBS._ProcTask task = StoredSampleTask();

            using (frmMacro form = new frmMacro(task, 0))
            {
                form.Show();
                ComboBox command = FormDriver.Get<ComboBox>(form, "cbxMEdit_Command");
                ComboBox operand1 = FormDriver.Get<ComboBox>(form, "cbxMEdit_Operand1");
                ComboBox operand2 = FormDriver.Get<ComboBox>(form, "cbxMEdit_Operand2");
                // CMP takes QTY as its second operand; switching through MOV to LBL must clear it,
                // so the appended label step stores an empty Operand2.
                command.SelectedIndex = (int)TaskDBS._MacroCommand.CMP;
                operand2.SelectedIndex = operand2.FindStringExact("QTY");
                command.SelectedIndex = (int)TaskDBS._MacroCommand.MOV;
                command.SelectedIndex = (int)TaskDBS._MacroCommand.LBL;
                operand1.Text = "AGAIN";
                Click(form, "btnMEdit_Append_Click");
            }
            TaskDBS._MacroInfo step = task.Macro[0].MacroInfo[task.Macro[0].MacroInfo.Count - 1];
            Assert.Equal(TaskDBS._MacroCommand.LBL, step.Command);
            Assert.Equal("", step.Operand2);
        }

        /// <summary>
        /// 1.5 is not a whole number, so each command's append must show that command's own range
        /// message and leave the step count unchanged.
        /// </summary>
        [Theory]
        [InlineData(TaskDBS._MacroCommand.DLY, "cbxMEdit_Operand1", "The Operand1 value must be between 0 to 32767(32.767s) !!")]
        [InlineData(TaskDBS._MacroCommand.BEP, "cbxMEdit_Operand1", "The Operand1 value must be between 100(0.1s)to 32767(32.767s) !!")]
        [InlineData(TaskDBS._MacroCommand.MSG, "cbxMEdit_Operand2", "The Operand2 value must be between 1 to 127 !!")]
        [InlineData(TaskDBS._MacroCommand.RCV, "cbxMEdit_Operand1", "The Operand1 value must be between 0(0s)to 32767(32.767s) !!")]
        public void DecimalMacroNumbersGetTheRangeMessage(TaskDBS._MacroCommand command, string operand, string message)
        {
            TaskDBS._ProcTask task = StoredSampleTask();
            int steps = task.Macro[0].MacroInfo.Count;

            using (frmMacro form = new frmMacro(task, 0))
            {
                form.Show();
                FormDriver.Get<ComboBox>(form, "cbxMEdit_Command").SelectedIndex = (int)command;
                FormDriver.Get<ComboBox>(form, operand).Text = "1.5";
                Click(form, "btnMEdit_Append_Click");
            }
            Assert.Equal(message, m_Main.Messages.Last());
            Assert.Equal(steps, task.Macro[0].MacroInfo.Count);
        }

        [Fact]
        public void MacroStepsMoveAndInsertAsTheListShows()
        {
            TaskDBS._ProcTask task = StoredSampleTask();
            List<TaskDBS._MacroInfo> steps = task.Macro[0].MacroInfo;
            TaskDBS._MacroInfo compare = steps[2];

            using (frmMacro form = new frmMacro(task, 0))
            {
                form.Show();
                ListView rows = FormDriver.Get<ListView>(form, "lvwMEdit");
                // Moving the third step up while the second operand box holds "STOP" must leave
                // the step taken before at index 1.
                rows.Items[2].Selected = true;
                FormDriver.Get<ComboBox>(form, "cbxMEdit_Operand2").Text = "\"STOP\"";
                Click(form, "btnMEdit_Up_Click");
                Assert.Equal(compare, steps[1]);

                // With nothing selected, Modify and then an Insert of END must put the new step at
                // index 0, which pushes the moved step from index 1 to 2, as the list shows.
                rows.SelectedItems.Clear();
                Click(form, "btnMEdit_Modify_Click");
                FormDriver.Get<ComboBox>(form, "cbxMEdit_Command").SelectedIndex = (int)TaskDBS._MacroCommand.END;
                Click(form, "btnMEdit_Insert_Click");
            }
            Assert.Equal(TaskDBS._MacroCommand.END, steps[0].Command);
            Assert.Equal(compare, steps[2]);
        }

        [Fact]
        public void CommandsAndTypelessFormsAndVariablesAreAdded()
        {
            TaskDBS._ProcTask task = StoredSampleTask();
            task.DataStruc.Clear();
            task.Variable.Clear();

            using (frmTask form = new frmTask(task, 0))
            {
                form.Show();
                // With no row selected, Insert puts LST as the first step of the procedure.
                FormDriver.Get<ListView>(form, "lvwTask").SelectedItems.Clear();
                FormDriver.Get<ComboBox>(form, "cbxCommand").SelectedIndex = (int)TaskDBS._ProcCommand.LST;
                Click(form, "btnTask_Insert_Click");
                // The form and the variable get only a name; the checks below expect type D for
                // the form and String for the variable.
                FormDriver.Get<TextBox>(form, "txtForm_Name").Text = "LOG";
                Click(form, "btnForm_Append_Click");
                FormDriver.Get<TextBox>(form, "txtVar_Name").Text = "NOTE";
                Click(form, "btnVar_Append_Click");
            }
            using (frmTask again = new frmTask(task, 0))
                again.Show();
            Assert.Equal(TaskDBS._ProcCommand.LST, task.Procedure[0].TaskInfo[0].Command);
            Assert.Equal(TaskDBS._DataType.D, Assert.Single(task.DataStruc).StrucType);
            Assert.Equal(TaskDBS._VariableType.String, Assert.Single(task.Variable).VarType);
        }

        [Fact]
        public void FieldsMoveWithTheirTableCells()
        {
            TaskDBS._ProcTask task = StoredSampleTask();

            using (frmStruct form = new frmStruct(task, 2))
            {
                form.Show();
                ListView fields = FormDriver.Get<ListView>(form, "lvwField");
                // Moving the second field up must carry each row's cells with it: 4711, 1.50,
                // 4712, 2.75 becomes 1.50, 4711, 2.75, 4712.
                fields.Items[1].Selected = true;
                Click(form, "btnField_UP_Click");
                // Modify with no field selected must still leave the grid's first row showing 1.50
                // in its second column.
                fields.SelectedItems.Clear();
                Click(form, "btnField_Modify_Click");
                Assert.Equal("1.50", FormDriver.Get<ListView>(form, "lvwTable").Items[0].SubItems[1].Text);
            }
            Assert.Equal(new[] { "PVAL", "PCODE" }, task.DataStruc[2].Fields.ConvertAll(f => f.FieldName).ToArray());
            Assert.Equal(new[] { "1.50", "4711", "2.75", "4712" }, task.DataStruc[2].Table.ToArray());
        }

        [Fact]
        public void FieldOfAFullStructureCanBeModified()
        {
            TaskDBS._ProcTask task = StoredSampleTask();

            using (frmStruct form = new frmStruct(task, 1))
            {
                form.Show();
                TextBox name = FormDriver.Get<TextBox>(form, "txtFieldName");
                // Structure 1 starts with one field, so appending F2 to F16 brings it to sixteen;
                // renaming the first field of the full structure must still work and keep the
                // count.
                for (int i = 2; i <= 16; i++)
                {
                    name.Text = "F" + i;
                    Click(form, "btnField_Append_Click");
                }
                FormDriver.Get<ListView>(form, "lvwField").Items[0].Selected = true;
                name.Text = "ITEMNO";
                Click(form, "btnField_Modify_Click");
            }
            Assert.Equal(16, task.DataStruc[1].Fields.Count);
            Assert.Equal("ITEMNO", task.DataStruc[1].Fields[0].FieldName);
        }

        [Theory]
        [InlineData("")]
        [InlineData("PRICES\r\n9999\r\n")]
        public void TableFileWithoutHeaderKeepsTheTable(string text)
        {
            TaskDBS._ProcTask task = StoredSampleTask();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tbl");
            File.WriteAllText(file, text);

            using (frmStruct form = new frmStruct(task, 2))
            {
                form.Show();
                // The queued path answers the open dialog; whether the file is empty or holds the
                // lines PRICES and 9999, loading must leave the four cells in their old order.
                m_Main.Answers.Enqueue(file);
                Click(form, "btnLoadTable_Click");
            }
            File.Delete(file);
            Assert.Equal(new[] { "4711", "1.50", "4712", "2.75" }, task.DataStruc[2].Table.ToArray());
        }

        [Fact]
        public void TableOfAStructureWithoutFieldsIsSaved()
        {
            TaskDBS._ProcTask task = StoredSampleTask();
            // With no fields and no cells, saving must still write a one-line file holding 00000
            // 00.
            task.DataStruc[2].Fields.Clear();
            task.DataStruc[2].Table.Clear();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tbl");

            using (frmStruct form = new frmStruct(task, 2))
            {
                form.Show();
                m_Main.Answers.Enqueue(file);
                Click(form, "btnSaveTable_Click");
            }
            Assert.Equal(new[] { "00000 00" }, File.ReadAllLines(file));
            File.Delete(file);
        }

        [Fact]
        public void FirstFieldAndRowOfEmptyTableShow()
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            task.Initialize();
            // A new task with one table-type structure and no fields gives the empty table this
            // test needs.
            task.SerNo = new TaskDBS().AppendProcTask(m_DevFile, "PRICES", DateTime.Now);
            TaskDBS._DataStruc table = new TaskDBS._DataStruc { StrucName = "PRICE", StrucType = TaskDBS._DataType.T };
            table.Initialize();
            task.DataStruc.Add(table);

            using (frmStruct form = new frmStruct(task, 0))
            {
                form.Show();
                FormDriver.Get<TextBox>(form, "txtFieldName").Text = "PCODE";
                Click(form, "btnField_Append_Click");
                ListView grid = FormDriver.Get<ListView>(form, "lvwTable");
                // One field gives the grid two columns; the check below reads the field's value
                // from SubItems[1].
                Assert.Equal(2, grid.Columns.Count);

                // The queued action runs on the row editor that Append opens: it enters 4711 in
                // the first field box and applies, so the first row must show it.
                m_Main.Answers.Enqueue(new Action<Form>(editor =>
                {
                    FormDriver.Get<TextBox>(editor, "txtField_1").Text = "4711";
                    Click(editor, "btnTable_Apply_Click");
                }));
                Click(form, "btnTable_Append_Click");
                Assert.Equal("4711", grid.Items[0].SubItems[1].Text);
            }
        }
    }
}
