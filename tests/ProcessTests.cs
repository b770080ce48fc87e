/*
 * Runs the real program as separate processes through run.sh, so jobs that end in Environment.Exit
 * can be checked by exit code. Each test instance points the program's config and data folders at
 * its own fresh scratch folder. Run starts a process and by default waits for Items.txt to appear
 * as the sign that Load is done. Xdotool, Windows and ClickOnTheBox then drive menus and message
 * boxes by screen position. Saved reads or edits the user.config the program wrote, and Dispose
 * kills any process still running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Flash_Folder.Tests
{
    /// <summary>
    /// Jobs that end in Environment.Exit, run on the real program started as run.sh starts it,
    /// with xdotool clicking its menus and answering its boxes.
    /// </summary>
    public class ProcessTests : IDisposable
    {
        /// <summary>
        /// Both folders sit under one unique temp folder per test instance and are left for the
        /// program to create.
        /// </summary>
        readonly string config, data;
        /// <summary>
        /// Every process Run starts is kept here so Dispose can kill those still alive.
        /// </summary>
        readonly List<Process> started = new List<Process>();

        public ProcessTests()
        {
            string scratch = Path.Combine(Path.GetTempPath(), "quickgo-" + Guid.NewGuid().ToString("N"));
            config = Path.Combine(scratch, "config");
            data = Path.Combine(scratch, "data");
        }

        public void Dispose()
        {
            foreach (Process process in started.Where(p => !p.HasExited))
                process.Kill();
        }

        /// <summary>
        /// Run treats the existence of this file as the sign that the program's Load has finished.
        /// </summary>
        string Items => Path.Combine(config, "QuickGo", "Items.txt");

        static string RunScript()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // If no ancestor folder holds run.sh, the walk reaches the root, GetDirectoryName
            // gives null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "run.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "run.sh");
        }

        /// <summary>Starts the program and waits until its Load has listed the items.</summary>
        Process Run(bool waitForLoad = true)
        {
            // Output and error are redirected and then read asynchronously, so a full pipe never
            // stalls the program.
            var info = new ProcessStartInfo("sh", RunScript()) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = config;
            info.EnvironmentVariables["XDG_DATA_HOME"] = data;
            Process process = Process.Start(info);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            started.Add(process);
            if (waitForLoad)
            {
                // This waits up to 120 seconds for the file, then a further two seconds for the
                // window to settle.
                Assert.True(ProgramTest.WaitFor(() => File.Exists(Items), 120));
                Thread.Sleep(2000);
            }
            return process;
        }

        static void Xdotool(string arguments)
        {
            Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }).WaitForExit();
            // The pause gives the program time to react before the next command.
            Thread.Sleep(700);
        }

        /// <summary>
        /// Waits for the program's message box and clicks the button standing the given distance
        /// from its middle: its buttons are centred at its bottom, 92 pixels apart.
        /// </summary>
        static void ClickOnTheBox(int fromMiddle)
        {
            Dictionary<string, int> box = null;
            // The box is the only visible window titled QuickGo and wider than 150 pixels. For
            // example, X 400 and WIDTH 300 with fromMiddle 46 give a click at x 596, 22 pixels
            // above its bottom edge.
            Assert.True(ProgramTest.WaitFor(() => (box = Windows().SingleOrDefault(w => w["WIDTH"] > 150)) != null, 60));
            Xdotool($"mousemove {box["X"] + box["WIDTH"] / 2 + fromMiddle} {box["Y"] + box["HEIGHT"] - 22} click 1");
        }

        static List<Dictionary<string, int>> Windows()
        {
            // For each matching window, getwindowgeometry prints name=value lines; each WINDOW
            // line opens a new dictionary that the following X, Y, WIDTH, HEIGHT and SCREEN lines
            // fill.
            var search = Process.Start(new ProcessStartInfo("sh", "-c \"for w in $(xdotool search --onlyvisible --name '^QuickGo$'); do xdotool getwindowgeometry --shell $w; done\"") { UseShellExecute = false, RedirectStandardOutput = true });
            var windows = new List<Dictionary<string, int>>();
            foreach (string line in search.StandardOutput.ReadToEnd().Split('\n').Where(l => l.Contains('=')))
            {
                if (line.StartsWith("WINDOW="))
                    windows.Add(new Dictionary<string, int>());
                windows.Last()[line.Split('=')[0]] = int.Parse(line.Split('=')[1]);
            }
            search.WaitForExit();
            return windows;
        }

        static void ChooseExitOnTheTargetMenu(int x, int y)
        {
            Xdotool($"mousemove {x} {y} click 3");
            // Right-clicking the target opens its menu, and Up then Return picks the item that Up
            // selects first, taken here to be Exit.
            Xdotool("key Up Return");
        }

        /// <summary>
        /// Ending counts only if the process exits within 150 seconds with code 0.
        /// </summary>
        static bool Ends(Process process) => ProgramTest.WaitFor(() => process.HasExited, 150) && process.ExitCode == 0;

        [Fact]
        public void ASecondStartShowsTheRunningMessageAndExits()
        {
            Process first = Run();

            // The first instance already made Items.txt, so the second is not waited on; three
            // seconds later it must still be alive, showing its box.
            Process second = Run(waitForLoad: false);
            Thread.Sleep(3000);
            Assert.False(second.HasExited);
            ClickOnTheBox(0);

            Assert.True(Ends(second));
            Assert.False(first.HasExited);
        }

        [Fact]
        public void ExitAsksWhenSetToAndEndsSavingThePositionAndDeletingTheHelpFiles()
        {
            string help = Path.Combine(config, "QuickGo", "Help");
            Directory.CreateDirectory(help);
            File.WriteAllText(Path.Combine(help, "Help.txt"), "");
            File.WriteAllText(Path.Combine(help, "Ayuda.txt"), "");
            Process program = Run();
            // The drag moves the target by 60 right and 40 down, so from the default 100,100 it
            // ends at 160,140, the position expected to be saved at exit.
            Xdotool("mousemove 140 140 sleep 0.3 mousedown 1 sleep 0.3 mousemove 170 160 sleep 0.3 mousemove 200 180 sleep 0.3 mouseup 1");

            ChooseExitOnTheTargetMenu(200, 180);
            // The right button must leave the program running with its help files in place; the
            // left one then ends it.
            ClickOnTheBox(46);
            Thread.Sleep(2000);
            Assert.False(program.HasExited);
            Assert.True(File.Exists(Path.Combine(help, "Help.txt")));

            ChooseExitOnTheTargetMenu(200, 180);
            ClickOnTheBox(-46);
            Assert.True(Ends(program));
            Assert.Empty(Directory.GetFiles(help));
            Assert.Equal(("160", "140"), (Saved("X"), Saved("Y")));

            File.WriteAllText(Path.Combine(help, "Help.txt"), "");
            // With the exit question off and X set to 300 before the start, the right-click at 340
            // lands on the target, and no box is answered.
            Saved("ConfirmOnExit", "False");
            Saved("X", "300");
            program = Run();
            ChooseExitOnTheTargetMenu(340, 180);
            Assert.True(Ends(program));
            Assert.Empty(Directory.GetFiles(help));
            Assert.Equal("300", Saved("X"));
        }

        /// <summary>Reads, or with a value writes, a setting in the program's user.config.</summary>
        string Saved(string name, string value = null)
        {
            // Single requires exactly one user.config under the data folder, so this works only
            // once the program has saved its settings.
            string file = Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Single();
            XDocument document = XDocument.Load(file);
            XElement setting = document.Descendants("setting").Single(s => (string)s.Attribute("name") == name).Element("value");
            if (value != null)
            {
                setting.Value = value;
                document.Save(file);
            }
            return setting.Value;
        }
    }
}
