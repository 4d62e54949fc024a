using System;
using System.Windows.Forms;

namespace IDManager {
    /// <summary>
    /// Entry point of the installer: shows the IDInstaller window.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IDInstaller installer = new IDInstaller();
            // The constructor closes the form itself after -CREATE and after a refusal.
            if (!installer.IsDisposed)
                Application.Run(installer);
        }
    }
}
