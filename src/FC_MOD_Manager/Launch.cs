/*
 * Every game and editor launch goes through Start, which resolves the executable inside the folder
 * given at construction and runs it with that folder as the working directory. The overloads
 * differ only in the argument string they build. Each Process object is disposed right away, so
 * started programs are neither tracked nor waited on.
 */
using System.Diagnostics;
using System.IO;

namespace FC_MOD_Manager
{
    /// <summary>
    /// Starts Far Cry and its sandbox editor from the game's Bin32 folder ("-MOD:name" loads a mod, "-DEVMODE" the developer mode),
    /// and the Windows programs that show a folder or the help file.
    /// </summary>
    class Launch
    {
        private string szBinPath, szGameExe, szEditorExe;

        public Launch(string binPath, string gameExe, string editorExe)
        {
            // Resolved once against the current directory at construction, so later changes to it
            // do not move this path.
            szBinPath = Path.GetFullPath(binPath);
            szGameExe = gameExe;
            szEditorExe = editorExe;
        }

        public void Game()
        {
            Game(false);
        }

        public void Game(bool devMode)
        {
            Start(szGameExe, devMode ? "-DEVMODE" : "");
        }

        public void Mod(string mod)
        {
            Mod(mod, false);
        }

        public void Mod(string mod, bool devMode)
        {
            // For example, Mod("x", true) passes "-MOD:x -DEVMODE".
            Start(szGameExe, "-MOD:" + mod + (devMode ? " -DEVMODE" : ""));
        }

        public void Editor()
        {
            Start(szEditorExe, "");
        }

        public void Editor(string mod)
        {
            Start(szEditorExe, "-MOD:" + mod);
        }

        public void Explore(string path)
        {
            // The path is wrapped in quotes so a path with spaces arrives as one argument.
            Process.Start(new ProcessStartInfo("explorer.exe", "\"" + path + "\"") { UseShellExecute = false }).Dispose();
        }

        public void ViewHelp(string helpFile)
        {
            Process.Start(new ProcessStartInfo("hh.exe", "\"" + Path.GetFullPath(helpFile) + "\"") { UseShellExecute = false }).Dispose();
        }

        private void Start(string szExe, string szArguments)
        {
            // Relative paths opened by the started program resolve against the binary folder.
            Process.Start(new ProcessStartInfo(Path.Combine(szBinPath, szExe), szArguments)
            {
                WorkingDirectory = szBinPath,
                UseShellExecute = false
            }).Dispose();
        }
    }
}
