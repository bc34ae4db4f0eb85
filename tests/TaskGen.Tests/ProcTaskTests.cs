/*
 * Tests procedure tasks built from the sample: import from .tsk, saving to and loading from a
 * temporary task database, export back to .tsk and to a .tsl link file, and the errors
 * AnalysisProcedureTask reports. The exported .tsk lines serve as the basis for comparison, so a
 * round trip passes when the written lines match.
 */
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
            // ProcTaskFromFile returns an empty string on success and a message otherwise.
            Assert.Equal("", m_Tasks.ProcTaskFromFile(path, ref task));
            return task;
        }

        private TaskDBS._ProcTask SaveAndLoad(TaskDBS._ProcTask task)
        {
            // AppendProcTask adds a row and returns its serial number, which must be positive.
            // UpdateProceTask stores the task under that number, and LoadProcTaskInfo reads it
            // back by it.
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
            // Each export gets its own subfolder because the file is always named DEMO.tsk and its
            // DEMO.lbl is written beside it.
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

            // Equal lines before and after the database show that the round trip kept everything
            // the .tsk format writes.
            Assert.Equal(before, after);
            Assert.Equal(2, loaded.Variable.Count);
            Assert.Equal(TaskDBS._VariableType.Numeric, loaded.Variable[0].VarType);
            Assert.Equal(10, loaded.DataStruc[0].MaxRecords);
            Assert.Equal("Main menu", loaded.Procedure[0].Prompting);
            // The PRICE table rows come from PRICE.tbl, which is read during import.
            Assert.Equal(new[] { "4711", "1.50", "4712", "2.75" }, loaded.DataStruc[2].Table.ToArray());
            // The exported label lines may contain spaces, and with those removed they must equal
            // the sample's label file.
            Assert.Equal(File.ReadAllLines(Path.Combine(m_Temp.Dir, "DEMO.lbl")), File.ReadAllLines(Path.Combine(m_Temp.Dir, "after", "DEMO.lbl")).Select(l => l.Replace(" ", "")));

            // Importing the exported file and exporting it again must give the same lines once
            // more.
            TaskDBS._ProcTask reimported = Import(Path.Combine(m_Temp.Dir, "after", "DEMO.tsk"));
            Assert.Equal(before, Tsk(reimported, "again"));
        }

        private static TaskDBS._MacroInfo Step(TaskDBS._MacroCommand command, string operand1, string operand2)
        {
            return new TaskDBS._MacroInfo { Command = command, Operand1 = operand1, Operand2 = operand2 };
        }

        /// <summary>
        /// Each case swaps one line of a written sample file. A broken preamble line is reported
        /// with its line number, and the other two changes are expected to import with an empty
        /// message.
        /// </summary>
        [Theory]
        [InlineData("DEMO.tsk", "Preamble :PRE", "Preamble", "Line 3 : Preamble")]
        [InlineData("DEMO.tsk", "ORDERS.TSF", "ORDERSTSF", "")]
        [InlineData("DEMO.lbl", "6:DONE", "6:D", "")]
        public void OddTaskFileLinesAreReportedNotThrown(string file, string line, string replacement, string message)
        {
            string tsk = SampleTask.Write(m_Temp.Dir);
            string path = Path.Combine(m_Temp.Dir, file);
            // Only the line that matches exactly is replaced, and all other lines are written back
            // unchanged.
            File.WriteAllLines(path, File.ReadAllLines(path).Select(l => l == line ? replacement : l));
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            Assert.Equal(message, m_Tasks.ProcTaskFromFile(tsk, ref task));
        }

        [Fact]
        public void EdgeMacroStepsAreWritten()
        {
            TaskDBS._ProcTask task = Import(SampleTask.Write(m_Temp.Dir));
            // Steps added here follow the sample's six steps, so they are numbered from 7.
            List<TaskDBS._MacroInfo> steps = task.Macro[0].MacroInfo;
            // Edge cases: jump targets 0, 17 and 16, a label target with a trailing space, a
            // quoted constant, a call, and a final label.
            steps.Add(Step(TaskDBS._MacroCommand.JMP, "UC", "0"));
            steps.Add(Step(TaskDBS._MacroCommand.JMP, "UC", "17"));
            steps.Add(Step(TaskDBS._MacroCommand.JMP, "UC", "16"));
            steps.Add(Step(TaskDBS._MacroCommand.JMP, "NE", "DONE "));
            steps.Add(Step(TaskDBS._MacroCommand.VAL, "\"12\"", "QTY"));
            steps.Add(Step(TaskDBS._MacroCommand.CLL, "X", ""));
            steps.Add(Step(TaskDBS._MacroCommand.LBL, "LAST", ""));

            // The NE jump is the tenth step. Its target "DONE " must be written as step 6, from
            // 6:DONE in DEMO.lbl, with both operands padded to 18.
            Assert.Contains("10 JMP " + "NE".PadRight(18) + " " + "6".PadRight(18), Tsk(task, "edge"));
            string tsl = Path.Combine(m_Temp.Dir, "DEMO.tsl");
            m_Tasks.ProcTaskToTslFile(tsl, task);
            // The quoted constant's text is expected as a line of its own in the link file.
            Assert.Contains("12", File.ReadAllLines(tsl));
        }

        [Fact]
        public void AnalysisReportsLongAndDecimalOperands()
        {
            TaskDBS._ProcTask task = Import(SampleTask.Write(m_Temp.Dir));
            // A 20-character operand, longer than the byte limit named in the expected message.
            task.Macro[0].MacroInfo.Add(Step(TaskDBS._MacroCommand.PUT, "1", "ABCDEFGHIJKLMNOPQRST"));
            // A decimal operand is expected to produce the range message.
            task.Macro[0].MacroInfo.Add(Step(TaskDBS._MacroCommand.RCV, "1.5", "CODE"));
            List<string> errors = new List<string>();
            m_Tasks.AnalysisProcedureTask(task, ref errors);
            // Errors come in step order: the long operand first, then the decimal one.
            Assert.Equal(2, errors.Count);
            Assert.Contains("less than 18 bytes", errors[0]);
            Assert.Contains("between 0(0s)to 32767", errors[1]);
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
            // The variable section holds the count 002, then one line per variable that begins
            // with the values from the sample's variable lines.
            Assert.Equal("002", lines[variables + 1]);
            Assert.StartsWith("N 05 0", lines[variables + 2]);
            Assert.StartsWith("C 20 0", lines[variables + 3]);
            string procedure = lines[Array.IndexOf(lines, "###PCDFILE") + 1];
            // The first six characters of the procedure line are skipped, and the rest must read
            // exactly MAIN, 1, P, then 2. before the prompt.
            Assert.Equal("MAIN     1 P 2.Main menu", procedure.Substring(6).TrimEnd());
        }
    }
}
