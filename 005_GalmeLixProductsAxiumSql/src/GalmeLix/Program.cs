using System;
using System.Windows.Forms;

namespace GalmeLix
{
    /// <summary>
    /// The upgrade program: part 010's window over part 009's engine. The engine finds the version
    /// steps in this (the entry) assembly.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DbUpgradeUi.DbUpgradeUi(new DbUpgradeController.DbUpgrade()));
        }
    }
}
