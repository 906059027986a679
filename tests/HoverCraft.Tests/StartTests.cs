using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HoverCraft.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheMainWindowLoadsOnAnEmptyDatabase()
        {
            using (TestApp app = TestApp.Start())
            {
                Assert.Empty(app.StartMessages);
                Assert.True(app.Form.Visible);
                // The installed database was copied into the application data folder and read.
                Assert.True(File.Exists(TestApp.DbPath));
                Assert.Empty(app.Get<ToolStripMenuItem>("ProjectsMenu").DropDownItems);
                Assert.False(app.Get<bool>("IsLoading"));
            }
        }

        [Fact]
        public void AFirstStartWithoutTheInstalledDatabaseSaysSoAndEnds()
        {
            string home = Path.Combine(TestApp.Home, "bare");
            if (Directory.Exists(home)) Directory.Delete(home, true);
            Directory.CreateDirectory(home);
            // The program runs on a screen of its own, so neither the key sent to it nor the focus it
            // leaves behind reaches the windows of the other tests.
            int screenNumber = 200;
            while (File.Exists("/tmp/.X" + screenNumber + "-lock")) screenNumber++;
            string display = ":" + screenNumber;
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppContext.BaseDirectory, "HoverCraft.exe")) { UseShellExecute = false };
            start.EnvironmentVariables["HOME"] = start.EnvironmentVariables["USERPROFILE"] = home;
            ProcessStartInfo key = new ProcessStartInfo("xdotool", "search --sync --onlyvisible --name \"^Program execution terminating...$\" key --window %1 Return") { UseShellExecute = false };
            start.EnvironmentVariables["DISPLAY"] = key.EnvironmentVariables["DISPLAY"] = display;
            using (Process screen = Process.Start("Xvfb", display + " -nolisten tcp -terminate"))
            {
                for (int wait = 0; wait < 100 && !File.Exists("/tmp/.X11-unix/X" + screenNumber); wait++) System.Threading.Thread.Sleep(100);
                using (Process app = Process.Start(start))
                using (Process user = Process.Start(key))
                {
                    try
                    {
                        // The user presses Return on the message; the program then ends (Mono's finalizers
                        // at the exit may turn its code 1 into 255).
                        Assert.True(user.WaitForExit(60000));
                        Assert.Equal(0, user.ExitCode);
                        Assert.True(app.WaitForExit(30000));
                    }
                    finally
                    {
                        if (!user.HasExited) user.Kill();
                        if (!app.HasExited) app.Kill();
                        // The screen ends by itself once its last window has closed.
                        if (!screen.WaitForExit(10000)) screen.Kill();
                    }
                }
            }
            // No empty database is left to stop the copy on the next start.
            Assert.False(File.Exists(Path.Combine(home, ".config", "HS_DB.db")));
        }
    }
}
