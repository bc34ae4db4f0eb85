/*
 * Tests free tasks: a round trip through a .tsf file, the messages for a missing or empty file,
 * and how many errors AnalysisFreeTask reports for given sets of input modes. Task builds a task
 * whose fields differ only by input mode and index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WinTaskGen_Advenced_v5._4;
using Xunit;

namespace TaskGen.Tests
{
    public class FreeTaskTests
    {
        private readonly TaskDBS m_Tasks = new TaskDBS();

        private static TaskDBS._FreeTask Task(params byte[] modes)
        {
            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            task.Initialize();
            for (int i = 0; i < modes.Length; i++)
            {
                // Mode 3 gets a minimum of 16, mode 4 gets 8 and every other mode gets 1. Max is
                // always Min + 10, so mode 3 gives 16..26.
                int min = modes[i] == 3 ? 16 : modes[i] == 4 ? 8 : 1;
                task.TaskInfo.Add(new TaskDBS._FreeTaskInfo { FieldName = "F" + i, InputMode = modes[i], Min = min, Max = min + 10, Prompt = "Field " + i, DataCheckEditing = "nn", Store = i % 2 == 0 });
            }
            return task;
        }

        [Fact]
        public void TsfExportReimportsTheSameFields()
        {
            // The random file name matters because the reload takes the project name from the file
            // name.
            string path = Path.Combine(Path.GetTempPath(), "SCAN" + Guid.NewGuid().ToString("N").Substring(0, 4) + ".tsf");
            TaskDBS._FreeTask task = Task(0, 1, 2, 3, 4);
            m_Tasks.FreeTaskToTsfFile(path, task);
            TaskDBS._FreeTask loaded = new TaskDBS._FreeTask();
            try
            {
                // An empty string means the load succeeded.
                Assert.Equal("", m_Tasks.FreeTaskFromFile(path, ref loaded));
            }
            finally
            {
                File.Delete(path);
            }
            Assert.Equal(Path.GetFileNameWithoutExtension(path), loaded.ProjName);
            Assert.Equal(task.TaskInfo, loaded.TaskInfo);
        }

        [Fact]
        public void MissingOrEmptyTsfIsReported()
        {
            TaskDBS._FreeTask loaded = new TaskDBS._FreeTask();
            // GetTempFileName creates an empty file, which gives the empty-file message first.
            // After the file is deleted, the same path gives the missing-file message.
            string path = Path.GetTempFileName();
            Assert.Equal("No information in the specified free task file !!", m_Tasks.FreeTaskFromFile(path, ref loaded));
            File.Delete(path);
            Assert.Equal("Specified free task file does not exist !!", m_Tasks.FreeTaskFromFile(path, ref loaded));
        }

        /// <summary>
        /// Expected error counts: modes 0 and 2 pass with no error, while an empty task, mode 3
        /// alone, and 0, 3, 4 each give one error.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0, 2 }, 0)]
        [InlineData(new byte[] { }, 1)]
        [InlineData(new byte[] { 3 }, 1)]
        [InlineData(new byte[] { 0, 3, 4 }, 1)]
        public void FreeTaskRules(byte[] modes, int errors)
        {
            // Passed as null, so AnalysisFreeTask must assign the list for Count to be read.
            List<string> result = null;
            m_Tasks.AnalysisFreeTask(Task(modes), ref result);
            Assert.Equal(errors, result.Count);
        }
    }
}
