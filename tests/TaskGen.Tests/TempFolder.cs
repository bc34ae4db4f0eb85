/*
 * Gives each test its own uniquely named temporary folder, created with a copy of the task.dat
 * template from the test output folder as task.tasks. Dispose deletes the folder and everything in
 * it.
 */
using System;
using System.IO;

namespace TaskGen.Tests
{
    /// <summary>A temporary folder holding a copy of the task.dat template as task.tasks.</summary>
    internal sealed class TempFolder : IDisposable
    {
        public static readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "task.dat");
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "taskgen-" + Guid.NewGuid().ToString("N"));
        public readonly string DevFile;

        public TempFolder()
        {
            Directory.CreateDirectory(Dir);
            DevFile = Path.Combine(Dir, "task.tasks");
            // Copies without overwrite, which cannot clash because the folder was just created.
            File.Copy(Template, DevFile);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
