using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using FC_MOD_Manager;
using Ionic.Zip;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FC_MOD_Manager.Tests
{
    /// <summary>
    /// What the tests share: the output folder as the current folder (labels, Tools), the settings in a registry key of their own,
    /// a Far Cry folder made with the stand-ins of stubs/, the server stand-in on a free local port, and reflection helpers.
    /// </summary>
    static class TestEnvironment
    {
        /// <summary>
        /// The repository root is the first folder, walking upward, that contains stubs/.
        /// </summary>
        public static readonly string szRepository = FindRepository();
        public static readonly string szLog = Path.Combine(Path.GetTempPath(), "fcmm-tests-opened.log");

        static TestEnvironment()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Prepending makes the programs in stubs/bin shadow any others of the same name. The
            // separator is ':', as on Unix-like hosts.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(szRepository, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            // Programs started from stubs/bin record each opening in this log, which the folder
            // and help tests read back.
            Environment.SetEnvironmentVariable("FCMM_STUB_LOG", szLog);
            // The tests use a registry key of their own, so their settings stay apart from the
            // program's usual key.
            Utility.szRegistryKey = "Software\\FC MOD Manager Tests";
        }

        static string FindRepository()
        {
            string szPath = AppDomain.CurrentDomain.BaseDirectory;
            // The trailing '/' is trimmed first; otherwise GetDirectoryName would return the same
            // folder.
            while (!Directory.Exists(Path.Combine(szPath, "stubs")))
                szPath = Path.GetDirectoryName(szPath.TrimEnd('/'));
            return szPath;
        }

        /// <summary>
        /// Fresh settings, a fresh Far Cry folder (Mods, Bin32 stand-ins, FCData/Scripts.pak, loose game files) set as the game path.
        /// </summary>
        public static string NewGame()
        {
            // Passing false avoids an exception when the key does not exist yet.
            Registry.CurrentUser.DeleteSubKeyTree(Utility.szRegistryKey, false);
            // Action 3 keeps the launcher visible after a run, which the run tests rely on between
            // clicks.
            Utility.AppRegKeys = new System.Collections.Specialized.NameValueCollection { { "iAfterLaunchAction", "3" } };
            // The path ends in '/' because every path below is built by concatenation.
            string szGame = Path.Combine(Path.GetTempPath(), "fcmm-game-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(szGame + "Mods");
            Directory.CreateDirectory(szGame + "Bin32");
            foreach (string szExe in new[] { "FarCry.exe", "Editor.exe" })
                File.Copy(Path.Combine(szRepository, "stubs/FarCry/Bin32", szExe), szGame + "Bin32/" + szExe);
            Directory.CreateDirectory(szGame + "FCData");
            using (var pak = new ZipFile())
            {
                pak.AddEntry("Scripts/Default/Game.lua", System.Text.Encoding.ASCII.GetBytes("Game = {}\nGame.Speed = 1\n"));
                pak.AddEntry("Scripts/Default/Unchanged.lua", System.Text.Encoding.ASCII.GetBytes("x = 1\n"));
                // A fixed date gives every entry the same timestamp on every run.
                foreach (ZipEntry entry in pak)
                    entry.LastModified = new DateTime(2004, 3, 23);
                pak.Save(szGame + "FCData/Scripts.pak");
            }
            Directory.CreateDirectory(szGame + "Levels/Pier");
            File.WriteAllText(szGame + "Levels/Pier/level.cfg", "fog=1\nrain=0\n");
            File.WriteAllText(szGame + "Levels/Pier/mission.xml", "<mission/>\n");
            Launcher.szMainPath = szGame;
            Utility.SetRegKey("szMainPath", szGame);
            if (Directory.Exists(Feature.szDirectory))
                Directory.Delete(Feature.szDirectory, true);
            Directory.CreateDirectory(Feature.szDirectory);
            // The shared log is cleared so that WaitForLines counts only this test's lines.
            File.Delete(szLog);
            return szGame;
        }

        public static void WriteMod(string szGame, string szID, string szDescription)
        {
            Directory.CreateDirectory(szGame + "Mods/" + szID);
            File.WriteAllText(szGame + "Mods/" + szID + "/ModDesc.txt", szDescription);
        }

        /// <summary>
        /// Starts stubs/server/server.py on a free local port with a new data folder and points the client at it.
        /// </summary>
        public static Process StartServer()
        {
            // Port 0 lets the system pick a free port. The listener is stopped so the server can
            // bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string szData = Path.Combine(Path.GetTempPath(), "fcmm-server-" + Guid.NewGuid().ToString("N"));
            var server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --data \"{2}\"", Path.Combine(szRepository, "stubs/server/server.py"), iPort, szData)) { UseShellExecute = false });
            // "{0}" in the URL format is filled with the host and port.
            Client.SetUrl("127.0.0.1:" + iPort, "http://{0}/");
            Utility.SetRegKey("szServerHost", Client.szServerHost);
            Assert.True(Pump(() => Client.isServerAvailable(), 10000), "the server stand-in did not start");
            return server;
        }

        /// <summary>
        /// The condition is checked before the first wait, so one that already holds returns true
        /// at once. DoEvents lets pending UI work run between checks.
        /// </summary>
        public static bool Pump(Func<bool> condition, int iTimeout)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > iTimeout)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static T Get<T>(object target, string szName)
        {
            // A wrong name makes GetField return null, which fails here as a
            // NullReferenceException.
            return (T)target.GetType().GetField(szName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string szName, params object[] args)
        {
            // An exception thrown by the handler arrives wrapped in TargetInvocationException.
            return target.GetType().GetMethod(szName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// A launcher as the program starts it, on a fresh game folder: the launcher keeps its selection and Launch in static fields.
        /// </summary>
        public static Launcher NewLauncher()
        {
            // Launch and selectedIndex are static and outlive each launcher, so they are reset to
            // keep state from carrying over from an earlier test.
            typeof(Launcher).GetField("launch", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(Launcher).GetField("selectedIndex", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            var launcher = new Launcher();
            Click(launcher, "mnum_refresh_Click");
            return launcher;
        }

        public static void Select(Launcher launcher, int iIndex)
        {
            var list = Get<ListView>(launcher, "lstMODS");
            // This calls the selection handler directly with Selected true; the ListView's own
            // selection is left unchanged.
            Call(launcher, "lstMODS_ItemSelectionChanged", list, new ListViewItemSelectionChangedEventArgs(list.Items[iIndex], iIndex, true));
        }

        public static void Click(object target, string szName)
        {
            // Handlers are called with a null sender and EventArgs.Empty.
            Call(target, szName, null, EventArgs.Empty);
        }
    }
}
