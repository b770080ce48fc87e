using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Flash_Folder.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Flash_Folder.Tests
{
    /// <summary>
    /// Each test starts from the default settings and no QuickGo folder, runs the program's forms
    /// on the test's thread, answers the modal windows they open, and closes what it opened.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string DataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QuickGo");
        protected static readonly string ItemsFile = Path.Combine(DataDir, "Items.txt");
        protected DragDropForm Target;
        protected readonly List<string> Messages = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        System.Windows.Forms.Timer timer;
        Exception answerError;

        protected ProgramTest()
        {
            // The tests delete and write the items and settings: never the user's own.
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")), "Point XDG_CONFIG_HOME at a scratch folder");
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("XDG_DATA_HOME")), "Point XDG_DATA_HOME at a scratch folder");
            foreach (SettingsProperty property in Settings.Default.Properties)
                Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            Settings.Default.Save();
            if (Directory.Exists(DataDir))
                Directory.Delete(DataDir, true);
        }

        public void Dispose()
        {
            timer?.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Target?.Dispose();
            if (answerError != null)
                throw answerError;
        }

        /// <summary>Shows a new target as Program.Main does, so that its Load runs.</summary>
        protected DragDropForm Start()
        {
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += AnswerOpenWindow;
            timer.Start();
            Target = new DragDropForm();
            Target.Show();
            Application.DoEvents();
            return Target;
        }

        /// <summary>Writes Items.txt as drops write it, one "\nname=path" line for each path.</summary>
        protected static void SaveItems(params string[] paths)
        {
            Directory.CreateDirectory(DataDir);
            File.WriteAllText(ItemsFile, string.Concat(paths.Select(p => "\n" + Path.GetFileName(p) + "=" + p)));
        }

        protected static string[] SavedItems() =>
            File.ReadAllLines(ItemsFile).Where(l => l.Length > 0).ToArray();

        protected static string[] Texts(ToolStrip menu) =>
            menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();

        protected static T Reloaded<T>(string name)
        {
            Settings.Default.Reload();
            return (T)Settings.Default[name];
        }

        /// <summary>An item of the target's right-click menu or of its submenus, by name.</summary>
        protected ToolStripMenuItem Item(string name) =>
            MenuItems(Target.Controls["PictTarget"].ContextMenuStrip.Items).Single(i => i.Name == name);

        static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(MenuItems(i.DropDownItems)));

        protected static T Find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        protected static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Calls a protected or private method, for the paths no public member reaches.</summary>
        protected static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);

        protected static void Drop(Control control, params string[] paths) =>
            Call(control, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));

        /// <summary>
        /// Queues what the test does with the next modal window the program shows; the action
        /// must close it. A timer finds the window from inside the program's modal loop.
        /// </summary>
        protected void OnDialog(Action<Form> answer) => answers.Enqueue(answer);

        void AnswerOpenWindow(object sender, EventArgs e)
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.ContainsKey(f));
            if (form != null && answers.Count > 0)
            {
                answered[form] = DateTime.Now;
                Action<Form> answer = answers.Dequeue();
                // Run outside the tick, so that a window the answer opens is answered in turn.
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try { answer(form); }
                    catch (Exception ex) { answerError = answerError ?? ex; form.Close(); }
                }));
            }
            // A window still open ten seconds after its answer, or with none, fails the test
            // instead of blocking it.
            foreach (Form stuck in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                if (!answered.ContainsKey(stuck))
                    answered[stuck] = DateTime.Now;
                if ((DateTime.Now - answered[stuck]).TotalSeconds > 10)
                {
                    answerError = answerError ?? new Exception("Window left open: " + stuck.Text);
                    stuck.Close();
                }
            }
        }

        /// <summary>Answers the next message box with one of its buttons and keeps its text.</summary>
        protected void Answer(string button) => OnDialog(box =>
        {
            Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            Press(box, button);
        });

        protected static void Press(Form form, string button) =>
            All(form).OfType<Button>().First(b => b.Text == button).PerformClick();

        protected void AssertAllAnswered() => Assert.Empty(answers);

        /// <summary>Makes an executable script that leaves a file behind it when it runs.</summary>
        protected static string Script(string name, out string ranFile)
        {
            string dir = Path.Combine(Path.GetTempPath(), "quickgo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            ranFile = path + ".ran";
            File.WriteAllText(path, "#!/bin/sh\ntouch '" + ranFile + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        internal static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < seconds; Thread.Sleep(100))
            {
                Application.DoEvents();
                if (condition())
                    return true;
            }
            return condition();
        }
    }
}
