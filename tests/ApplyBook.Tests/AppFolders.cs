using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplyBook.Core;
using Xunit;

namespace ApplyBook.Tests
{
    /// <summary>
    /// The program keeps its data beside its executable (Application.StartupPath), which under the
    /// test host is the host's folder: the fixture lays out the Info, Add and Config folders there
    /// as the program has them, and removes them afterwards.
    /// </summary>
    public class AppFolders : IDisposable
    {
        public static readonly string[] Dirs = { "Info", "Add", AppConfig.ConfigFileDir };

        public AppFolders()
        {
            foreach (string dir in Dirs)
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, dir));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config")))
                File.Copy(file, Path.Combine(Application.StartupPath, AppConfig.ConfigFileDir, Path.GetFileName(file)), true);
        }

        /// <summary>Empties the data folders between tests.</summary>
        public static void ClearData()
        {
            AppConfig.IsAddMode = false;
            foreach (string dir in new[] { "Info", "Add" })
                foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, dir)))
                    File.Delete(file);
        }

        public void Dispose()
        {
            foreach (string dir in Dirs)
                Directory.Delete(Path.Combine(Application.StartupPath, dir), true);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFolders> { }
}

namespace ApplyBook.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as a user's clicks do.</summary>
    public static class Hidden
    {
        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Property(object target, string name)
        {
            return target.GetType().GetProperty(name).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase).Invoke(target, args);
        }

        /// <summary>Runs an action and closes each message box it shows, as the user's OK does.</summary>
        public static void AnsweringMessages(Action action)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (form.Modal) form.Close();
                };
                timer.Start();
                action();
            }
        }
    }
}
