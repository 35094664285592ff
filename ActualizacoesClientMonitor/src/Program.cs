using System;
using System.Windows.Forms;

namespace ActualizacoesClientMonitor
{
    static class Program
    {
        /// <summary>
        /// args[0] is the control string built by MainMod.startMonitor.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMonitor monitor = new frmMonitor(args[0]);
            // Under Mono the quit message of a Close made from the file watcher's handler is taken by
            // its nested DoEvents, and Application.Run would never return; nothing is left to do once
            // the window has closed.
            monitor.FormClosed += delegate { Environment.Exit(0); };
            Application.Run(monitor);
        }
    }
}
