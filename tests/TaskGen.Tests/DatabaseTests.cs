/*
 * Checks the task database class against a device file in a temporary folder: the nine
 * communication settings, the add, rename, load, list and delete cycle of free and procedure
 * tasks, and the start-up rebuild run by frmInitialize. xUnit makes a new instance, and so a new
 * TempFolder, for every test and disposes it afterwards. The last test sets private fields of the
 * splash form through FormDriver, calls its InspectDataBase and reads the results back through
 * TaskDBS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    public class DatabaseTests : IDisposable
    {
        private readonly TempFolder m_Temp = new TempFolder();
        private readonly TaskDBS m_Tasks = new TaskDBS();

        public void Dispose()
        {
            m_Temp.Dispose();
        }

        /// <summary>
        /// Builds one free-task field from a name, an input mode and a length range; the prompt is
        /// the name followed by " ?", the data check is empty and Store is on.
        /// </summary>
        private static TaskDBS._FreeTaskInfo Field(string name, byte mode, int min, int max)
        {
            return new TaskDBS._FreeTaskInfo { FieldName = name, InputMode = mode, Min = min, Max = max, Prompt = name + " ?", DataCheckEditing = "", Store = true };
        }

        [Fact]
        public void ComSettingsPersist()
        {
            // On a fresh device file QueryComm is expected to fill the nine slots with the
            // defaults 0, 1, 2, 1, 1, 60, 0, 14, 11.
            int[] settings = new int[9];
            m_Tasks.QueryComm(m_Temp.DevFile, ref settings);
            Assert.Equal(new[] { 0, 1, 2, 1, 1, 60, 0, 14, 11 }, settings);
            // Only the second to sixth slots differ from the defaults here, yet all nine must read
            // back exactly as written.
            m_Tasks.UpdateComm(m_Temp.DevFile, new[] { 0, 3, 1, 0, 2, 45, 0, 14, 11 });
            m_Tasks.QueryComm(m_Temp.DevFile, ref settings);
            Assert.Equal(new[] { 0, 3, 1, 0, 2, 45, 0, 14, 11 }, settings);
        }

        [Fact]
        public void FreeTaskLifecycle()
        {
            int serNo = m_Tasks.AddFreeTask(m_Temp.DevFile, "STOCK", DateTime.Now);
            Assert.True(serNo > 0);
            // The same name in lower case is refused with -1, so free-task names count as equal
            // regardless of case.
            Assert.Equal(-1, m_Tasks.AddFreeTask(m_Temp.DevFile, "stock", DateTime.Now));
            Assert.Equal(0, m_Tasks.ChangeFreeTaskName(m_Temp.DevFile, "COUNT", DateTime.Now, serNo));
            Assert.Equal(serNo, m_Tasks.HasFreeTaskExist(m_Temp.DevFile, "COUNT"));

            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            task.Initialize();
            task.SerNo = serNo;
            task.TaskInfo.Add(Field("ITEM", 2, 1, 20));
            task.TaskInfo.Add(Field("QTY", 0, 1, 5));
            // Stores the two fields under the serial number set above; the load below checks that
            // they come back as ITEM before QTY, with input mode 2 and maximum 20 for ITEM.
            m_Tasks.ChangeFreeTask(m_Temp.DevFile, ref task);

            TaskDBS._FreeTask loaded = new TaskDBS._FreeTask();
            loaded.Initialize();
            Assert.True(m_Tasks.FreeTaskFromDatabase(m_Temp.DevFile, serNo, ref loaded));
            Assert.Equal(new[] { "ITEM", "QTY" }, loaded.TaskInfo.ConvertAll(f => f.FieldName).ToArray());
            Assert.Equal(2, loaded.TaskInfo[0].InputMode);
            Assert.Equal(20, loaded.TaskInfo[0].Max);

            List<TaskDBS._FreeTask> all = new List<TaskDBS._FreeTask>();
            m_Tasks.QueryFreeTasks(m_Temp.DevFile, ref all);
            Assert.Equal("COUNT", Assert.Single(all).ProjName);
            Assert.Equal(2, all[0].TaskInfo.Count);

            // Once the task is deleted, the name lookup gives -1 and loading by the old serial
            // number fails.
            Assert.True(m_Tasks.DeleteFreeTask(m_Temp.DevFile, serNo));
            Assert.Equal(-1, m_Tasks.HasFreeTaskExist(m_Temp.DevFile, "COUNT"));
            Assert.False(m_Tasks.FreeTaskFromDatabase(m_Temp.DevFile, serNo, ref loaded));
        }

        [Fact]
        public void ProcTaskLifecycle()
        {
            int serNo = m_Tasks.AppendProcTask(m_Temp.DevFile, "ORDERS", DateTime.Now);
            Assert.True(serNo > 0);
            // Procedure task names follow the same rule: "Orders" clashes with "ORDERS".
            Assert.Equal(-1, m_Tasks.AppendProcTask(m_Temp.DevFile, "Orders", DateTime.Now));
            Assert.Equal(0, m_Tasks.ChangeProcTaskName(m_Temp.DevFile, "PICKING", DateTime.Now, serNo));

            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            task.Initialize();
            task.SerNo = serNo;
            task.ProjName = "PICKING";
            // One numeric variable of length 5 and one procedure with an empty step list are
            // enough for UpdateProceTask to return true and for the load below to find both.
            task.Variable.Add(new TaskDBS._Variable { VarName = "QTY", VarType = TaskDBS._VariableType.Numeric, Length = 5, InitValue = "" });
            task.Procedure.Add(new TaskDBS._ProceInfo { ProcName = "MAIN", Prompting = "Pick", TaskInfo = new List<TaskDBS._ProceTaskInfo>() });
            Assert.True(m_Tasks.UpdateProceTask(m_Temp.DevFile, task));

            TaskDBS._ProcTask loaded = new TaskDBS._ProcTask();
            loaded.Initialize();
            m_Tasks.LoadProcTaskInfo(m_Temp.DevFile, serNo, ref loaded);
            Assert.Equal("PICKING", loaded.ProjName);
            Assert.Equal("QTY", Assert.Single(loaded.Variable).VarName);
            Assert.Equal("Pick", Assert.Single(loaded.Procedure).Prompting);

            List<TaskDBS._ProcTask> all = new List<TaskDBS._ProcTask>();
            m_Tasks.QueryProcTask(m_Temp.DevFile, ref all);
            Assert.Equal("PICKING", Assert.Single(all).ProjName);
            Assert.Single(all[0].Variable);

            Assert.True(m_Tasks.DeleteProcTask(m_Temp.DevFile, serNo));
            Assert.Equal(-1, m_Tasks.HasProcTaskExist(m_Temp.DevFile, "PICKING"));
            Assert.False(m_Tasks.LoadProcTaskInfo(m_Temp.DevFile, serNo, ref loaded));
        }

        [Fact]
        public void StartupRebuildKeepsSettingsAndTasksInOrder()
        {
            // Builds a device file whose free tasks have a gap, as FIRST is deleted before FOURTH
            // is added, and whose procedure tasks were added PB before PA, against alphabetical
            // order.
            m_Tasks.UpdateComm(m_Temp.DevFile, new[] { 0, 4, 3, 0, 2, 44, 0, 13, 10 });
            foreach (string name in new[] { "FIRST", "SECOND", "THIRD" })
                m_Tasks.AddFreeTask(m_Temp.DevFile, name, DateTime.Now);
            m_Tasks.DeleteFreeTask(m_Temp.DevFile, m_Tasks.HasFreeTaskExist(m_Temp.DevFile, "FIRST"));
            m_Tasks.AddFreeTask(m_Temp.DevFile, "FOURTH", DateTime.Now);
            foreach (string name in new[] { "PB", "PA" })
                m_Tasks.AppendProcTask(m_Temp.DevFile, name, DateTime.Now);
            File.Copy(TempFolder.Template, Path.Combine(m_Temp.Dir, "task.dat"));

            using (frmInitialize splash = new frmInitialize())
            {
                // Points the form's private path fields at the temporary folder and calls
                // InspectDataBase directly, without showing the form.
                FormDriver.Set(splash, "m_path", m_Temp.Dir);
                FormDriver.Set(splash, "m_DevFile", m_Temp.DevFile);
                FormDriver.Set(splash, "m_BackFile", Path.Combine(m_Temp.Dir, "backup.tasks"));
                FormDriver.Set(splash, "m_SourceFile", Path.Combine(m_Temp.Dir, "task.dat"));
                FormDriver.Call(splash, "InspectDataBase");
            }

            // The rebuild must keep the settings and list the tasks in the order they were added,
            // SECOND, THIRD, FOURTH and PB, PA, not sorted by name.
            int[] settings = new int[9];
            m_Tasks.QueryComm(m_Temp.DevFile, ref settings);
            Assert.Equal(new[] { 0, 4, 3, 0, 2, 44, 0, 13, 10 }, settings);
            List<TaskDBS._FreeTask> free = new List<TaskDBS._FreeTask>();
            m_Tasks.QueryFreeTasks(m_Temp.DevFile, ref free);
            Assert.Equal(new[] { "SECOND", "THIRD", "FOURTH" }, free.ConvertAll(t => t.ProjName).ToArray());
            List<TaskDBS._ProcTask> proc = new List<TaskDBS._ProcTask>();
            m_Tasks.QueryProcTask(m_Temp.DevFile, ref proc);
            Assert.Equal(new[] { "PB", "PA" }, proc.ConvertAll(t => t.ProjName).ToArray());
            Assert.False(File.Exists(Path.Combine(m_Temp.Dir, "backup.tasks")));
        }
    }
}
