/*
 * Entry point: enables visual styles and GDI-based text rendering, then runs the Launcher form's
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Launcher());
    }
  }
}
