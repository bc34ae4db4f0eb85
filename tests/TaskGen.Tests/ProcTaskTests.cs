using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    public class ProcTaskTests : IDisposable
    {
        private readonly TempFolder m_Temp = new TempFolder();
        private readonly TaskDBS m_Tasks = new TaskDBS();

        public void Dispose()
        {
            m_Temp.Dispose();
        }

        private TaskDBS._ProcTask Import(string path)
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            Assert.Equal("", m_Tasks.ProcTaskFromFile(path, ref task));
            return task;
        }

        private TaskDBS._ProcTask SaveAndLoad(TaskDBS._ProcTask task)
        {
            task.SerNo = m_Tasks.AppendProcTask(m_Temp.DevFile, task.ProjName, DateTime.Now);
            Assert.True(task.SerNo > 0);
            Assert.True(m_Tasks.UpdateProceTask(m_Temp.DevFile, task));
            TaskDBS._ProcTask loaded = new TaskDBS._ProcTask();
            loaded.Initialize();
            Assert.True(m_Tasks.LoadProcTaskInfo(m_Temp.DevFile, task.SerNo, ref loaded));
            return loaded;
        }

        private string[] Tsk(TaskDBS._ProcTask task, string name)
        {
            string dir = Path.Combine(m_Temp.Dir, name);
            Directory.CreateDirectory(dir);
            m_Tasks.ProcTaskToTskFile(Path.Combine(dir, "DEMO.tsk"), task);
            return File.ReadAllLines(Path.Combine(dir, "DEMO.tsk"));
        }

        [Fact]
        public void SampleSurvivesDatabaseAndTsk()
        {
            TaskDBS._ProcTask imported = Import(SampleTask.Write(m_Temp.Dir));
            string[] before = Tsk(imported, "before");
            TaskDBS._ProcTask loaded = SaveAndLoad(imported);
            string[] after = Tsk(loaded, "after");

            Assert.Equal(before, after);
            Assert.Equal(2, loaded.Variable.Count);
            Assert.Equal(TaskDBS._VariableType.Numeric, loaded.Variable[0].VarType);
            Assert.Equal(10, loaded.DataStruc[0].MaxRecords);
            Assert.Equal("Main menu", loaded.Procedure[0].Prompting);
            Assert.Equal(new[] { "4711", "1.50", "4712", "2.75" }, loaded.DataStruc[2].Table.ToArray());
            Assert.Equal(File.ReadAllLines(Path.Combine(m_Temp.Dir, "DEMO.lbl")), File.ReadAllLines(Path.Combine(m_Temp.Dir, "after", "DEMO.lbl")).Select(l => l.Replace(" ", "")));

            TaskDBS._ProcTask reimported = Import(Path.Combine(m_Temp.Dir, "after", "DEMO.tsk"));
            Assert.Equal(before, Tsk(reimported, "again"));
        }

        [Fact]
        public void SampleCompilesIntoLinkFile()
        {
            TaskDBS._ProcTask task = Import(SampleTask.Write(m_Temp.Dir));
            List<string> errors = new List<string>();
            m_Tasks.AnalysisProcedureTask(task, ref errors);
            Assert.Empty(errors);

            string tsl = Path.Combine(m_Temp.Dir, "DEMO.tsl");
            m_Tasks.ProcTaskToTslFile(tsl, task);
            string[] lines = File.ReadAllLines(tsl);
            int variables = Array.IndexOf(lines, "###VARIABLE");
            Assert.Equal("002", lines[variables + 1]);
            Assert.StartsWith("N 05 0", lines[variables + 2]);
            Assert.StartsWith("C 20 0", lines[variables + 3]);
            string procedure = lines[Array.IndexOf(lines, "###PCDFILE") + 1];
            Assert.Equal("MAIN     1 P 2.Main menu", procedure.Substring(6).TrimEnd());
        }
    }
}
