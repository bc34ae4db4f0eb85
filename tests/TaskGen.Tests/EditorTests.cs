using System;
using System.IO;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    [Collection("MainWindow")]
    public class EditorTests : IDisposable
    {
        private readonly MainWindow m_Main = new MainWindow();
        private readonly string m_DevFile = Path.Combine(MainWindow.Folder, "task", "task.tasks");

        public void Dispose()
        {
            m_Main.Dispose();
        }

        private static void Click(Form form, string handler)
        {
            FormDriver.Call(form, handler, null, EventArgs.Empty);
        }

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

        [Fact]
        public void FirstFieldAndRowOfEmptyTableShow()
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            task.Initialize();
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
                Assert.Equal(2, grid.Columns.Count);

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
