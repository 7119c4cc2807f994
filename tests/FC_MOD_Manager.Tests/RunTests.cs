using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static FC_MOD_Manager.Tests.TestEnvironment;

namespace FC_MOD_Manager.Tests
{
    public class RunTests
    {
        /// <summary>
        /// This polls for up to 10 seconds until the file holds iCount lines. On failure, the
        /// message includes whatever the log held.
        /// </summary>
        static string WaitForLines(string szPath, int iCount)
        {
            Assert.True(Pump(() => File.Exists(szPath) && File.ReadAllLines(szPath).Length >= iCount, 10000), "nothing started: " + szPath + (File.Exists(szPath) ? File.ReadAllText(szPath) : ""));
            return File.ReadAllText(szPath);
        }

        [Fact]
        public void RunsTheGameAndModsInEachModeFromButtonsMenuAndTray()
        {
            string szGame = NewGame();
            WriteMod(szGame, "mymod", "");
            var launcher = NewLauncher();

            // The normal game, developer mode and the editor are run first with the normal-game
            // row selected, then again with mymod selected.
            Click(launcher, "btnRun_Click");
            Click(launcher, "btnRunDevmode_Click");
            Click(launcher, "btnRunSandbox_Click");
            Select(launcher, 1);
            Get<ToolStripMenuItem>(launcher, "mnum_run_normal").PerformClick();
            Get<ToolStripMenuItem>(launcher, "try_cmnu_run_developerMode").PerformClick();
            Click(launcher, "btnRunSandbox_Click");

            string szLog = WaitForLines(szGame + "launch.log", 6);
            // The double space is the empty argument list between the program name and its folder.
            foreach (string szLine in new[] { "FarCry.exe  (in Bin32)", "FarCry.exe -DEVMODE (in Bin32)", "Editor.exe  (in Bin32)",
                                              "FarCry.exe -MOD:mymod (in Bin32)", "FarCry.exe -MOD:mymod -DEVMODE (in Bin32)", "Editor.exe -MOD:mymod (in Bin32)" })
                Assert.Contains(szLine + "\n", szLog);
            // There must be exactly six lines, so no click may launch twice.
            Assert.Equal(6, File.ReadAllLines(szGame + "launch.log").Length);

            // Changing the game path in Options must send the open launcher's next run to the new
            // folder, still with mymod.
            string szOther = NewGame();
            var options = new Options(0);
            Get<TextBox>(options, "txtMainPath").Text = szOther;
            Click(options, "btnOK_Click");
            Click(launcher, "btnRun_Click");
            Assert.Contains("FarCry.exe -MOD:mymod (in Bin32)\n", WaitForLines(szOther + "launch.log", 1));
            launcher.Dispose();
        }

        [Fact]
        public void AfterLaunchActionsMinimizeToTrayCloseOrDoNothing()
        {
            NewGame();
            var launcher = NewLauncher();
            // The form is shown first; otherwise Visible would be false from the start and the
            // hide checks would prove nothing.
            launcher.Show();
            var tray = Get<NotifyIcon>(launcher, "notifyIcon");

            // Action 3 leaves the window shown. Action 0 hides it with no tray icon, action 1
            // hides it to the tray and out of the taskbar, and action 2 closes and disposes it.
            Utility.SetRegKey("iAfterLaunchAction", "3");
            Launcher.UpdateRegKeys();
            Click(launcher, "btnRun_Click");
            Assert.True(launcher.Visible);

            Utility.SetRegKey("iAfterLaunchAction", "0");
            Launcher.UpdateRegKeys();
            Click(launcher, "btnRun_Click");
            Assert.False(launcher.Visible);
            Assert.False(tray.Visible);
            // With no tray icon, this handler is the only way to bring the window back.
            Click(launcher, "try_cmnu_show_Click");
            Assert.True(launcher.Visible);

            Utility.SetRegKey("iAfterLaunchAction", "1");
            Launcher.UpdateRegKeys();
            Click(launcher, "btnRun_Click");
            Assert.False(launcher.Visible);
            Assert.True(tray.Visible);
            Assert.False(launcher.ShowInTaskbar);
            Click(launcher, "try_cmnu_show_Click");
            Assert.True(launcher.Visible);
            Assert.Equal(FormWindowState.Normal, launcher.WindowState);
            Click(launcher, "try_cmnu_hide_Click");
            Assert.False(launcher.Visible);
            Click(launcher, "try_cmnu_show_Click");

            Utility.SetRegKey("iAfterLaunchAction", "2");
            Launcher.UpdateRegKeys();
            Click(launcher, "btnRun_Click");
            Assert.True(launcher.IsDisposed);
        }

        [Fact]
        public void ShowsModAndGameFoldersTheHelpFileAndTheWebsite()
        {
            string szGame = NewGame();
            WriteMod(szGame, "mymod", "_Website_=\"example.org\"\n");
            var launcher = NewLauncher();
            // With the normal-game row selected, explore opens the game folder with a trailing
            // separator. After mymod is selected, it opens Mods/mymod.
            Click(launcher, "mnum_explore_Click");
            Select(launcher, 1);
            Click(launcher, "mnum_explore_Click");
            Click(launcher, "mnuh_view_Click");
            // The handler is called with a null sender and null arguments, so it must not depend
            // on either.
            Call(launcher, "lnkWebsite_LinkClicked", null, null);

            // Backslashes are turned into slashes so that paths compare the same whichever
            // separator the program used.
            string[] lines = WaitForLines(szLog, 4).Replace('\\', '/').Split('\n');
            Assert.Contains("explorer.exe http://example.org/", lines);
            string szGameFolder = szGame.TrimEnd('/');
            Assert.Contains("explorer.exe " + szGameFolder + "/", lines);
            Assert.Contains("explorer.exe " + szGameFolder + "/Mods/mymod", lines);
            string szHelp = Path.Combine(Environment.CurrentDirectory, "FCMM - help.chm");
            Assert.Contains("hh.exe " + szHelp, lines);
            // The first four bytes must be the compiled-help signature.
            Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(szHelp), 0, 4));
            launcher.Dispose();
        }

        [Fact]
        public void AboutShowsTheProgramAndItsVersionAndCloses()
        {
            // The version label is localized, so the language is set before its text is compared.
            Localization.SetCulture(Localization.Cultures.English);
            var about = new About();
            about.Show();
            Assert.Equal("Version: 1.0.0", Get<Label>(about, "lblVersion").Text);
            Get<Button>(about, "btnClose").PerformClick();
            Assert.True(about.IsDisposed);
        }
    }
}
