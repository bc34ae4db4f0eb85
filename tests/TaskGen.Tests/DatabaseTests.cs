using System;
using System.Collections.Generic;
using System.IO;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    public class DatabaseTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "taskgen-" + Guid.NewGuid().ToString("N"));
        private readonly string m_File;
        private readonly TaskDBS m_Tasks = new TaskDBS();

        public DatabaseTests()
        {
            Directory.CreateDirectory(m_Dir);
            m_File = Path.Combine(m_Dir, "task.tasks");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "task.dat"), m_File);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private static TaskDBS._FreeTaskInfo Field(string name, byte mode, int min, int max)
        {
            return new TaskDBS._FreeTaskInfo { FieldName = name, InputMode = mode, Min = min, Max = max, Prompt = name + " ?", DataCheckEditing = "", Store = true };
        }

        [Fact]
        public void ComSettingsPersist()
        {
            int[] settings = new int[9];
            m_Tasks.QueryComm(m_File, ref settings);
            Assert.Equal(new[] { 0, 1, 2, 1, 1, 60, 0, 14, 11 }, settings);
            m_Tasks.UpdateComm(m_File, new[] { 0, 3, 1, 0, 2, 45, 0, 14, 11 });
            m_Tasks.QueryComm(m_File, ref settings);
            Assert.Equal(new[] { 0, 3, 1, 0, 2, 45, 0, 14, 11 }, settings);
        }

        [Fact]
        public void FreeTaskLifecycle()
        {
            int serNo = m_Tasks.AddFreeTask(m_File, "STOCK", DateTime.Now);
            Assert.True(serNo > 0);
            Assert.Equal(-1, m_Tasks.AddFreeTask(m_File, "stock", DateTime.Now));
            Assert.Equal(0, m_Tasks.ChangeFreeTaskName(m_File, "COUNT", DateTime.Now, serNo));
            Assert.Equal(serNo, m_Tasks.HasFreeTaskExist(m_File, "COUNT"));

            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            task.Initialize();
            task.SerNo = serNo;
            task.TaskInfo.Add(Field("ITEM", 2, 1, 20));
            task.TaskInfo.Add(Field("QTY", 0, 1, 5));
            m_Tasks.ChangeFreeTask(m_File, ref task);

            TaskDBS._FreeTask loaded = new TaskDBS._FreeTask();
            loaded.Initialize();
            Assert.True(m_Tasks.FreeTaskFromDatabase(m_File, serNo, ref loaded));
            Assert.Equal(new[] { "ITEM", "QTY" }, loaded.TaskInfo.ConvertAll(f => f.FieldName).ToArray());
            Assert.Equal(2, loaded.TaskInfo[0].InputMode);
            Assert.Equal(20, loaded.TaskInfo[0].Max);

            List<TaskDBS._FreeTask> all = new List<TaskDBS._FreeTask>();
            m_Tasks.QueryFreeTasks(m_File, ref all);
            Assert.Equal("COUNT", Assert.Single(all).ProjName);
            Assert.Equal(2, all[0].TaskInfo.Count);

            Assert.True(m_Tasks.DeleteFreeTask(m_File, serNo));
            Assert.Equal(-1, m_Tasks.HasFreeTaskExist(m_File, "COUNT"));
        }
    }
}
