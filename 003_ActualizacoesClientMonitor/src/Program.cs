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
            Application.Run(new frmMonitor(args[0]));
        }
    }
}
