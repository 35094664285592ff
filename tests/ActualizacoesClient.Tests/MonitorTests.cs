/*
 * Starts the external progress window through MainMod.startMonitor and watches it only from
 * outside: the icon file it deletes on close, a follow-up script it runs, and pgrep for a live
 * process. Each test uses its own temp folder. The kill-file and marker tests use shared paths
 * from MainMod and delete them when they finish.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using MimeVio;
using Xunit;

namespace ActualizacoesClient.Tests
{
    // A janela de progresso, arrancada por MainMod.startMonitor a partir da pasta de instalação.
    // O ficheiro do ícone é apagado quando a janela fecha.
    public class MonitorTests
    {
        /// <summary>
        /// A blank 32×32 bitmap is enough; only its disappearance is checked.
        /// </summary>
        static string MakeIcon(string folder)
        {
            string icon = Path.Combine(folder, "app.bmp");
            using (Bitmap b = new Bitmap(32, 32)) b.Save(icon);
            return icon;
        }

        [Fact]
        public void CopyModeClosesAtFullSizeAndStartsFollowUp()
        {
            string folder = TestFolder.Create();
            string icon = MakeIcon(folder);
            string target = Path.Combine(folder, "App.exe");
            File.WriteAllBytes(target, new byte[0]);
            string followUp = Path.Combine(folder, "seguinte.sh");
            File.WriteAllText(followUp, "#!/bin/sh\ntouch \"$0.started\"\n");
            // The follow-up is started as a program, so the script needs the execute bit. When it
            // runs, it touches a file beside itself.
            Process.Start("chmod", "+x " + followUp).WaitForExit();

            // Watches the empty App.exe until it reaches 200000 bytes; for the first 3 seconds the
            // icon must survive.
            MainMod.startMonitor(target, 200000, true, false, followUp, 0, icon, "");
            Assert.False(TestFolder.WaitFor(() => !File.Exists(icon), 3));

            File.WriteAllBytes(target, new byte[100000]);
            // At half size, 100000 of 200000, the window must still be open.
            Assert.False(TestFolder.WaitFor(() => !File.Exists(icon), 2));
            File.WriteAllBytes(target, new byte[200000]);

            Assert.True(TestFolder.WaitFor(() => !File.Exists(icon), 15));
            Assert.True(TestFolder.WaitFor(() => File.Exists(followUp + ".started"), 15));
            // After the follow-up has started, the monitor process itself must exit.
            Assert.True(TestFolder.WaitFor(() => !Running(folder), 15));
        }

        // um monitor cujo argumento nomeia a pasta do teste ainda corre
        static bool Running(string folder)
        {
            // Matching the full command line, including this test's folder, keeps monitors from
            // other tests out of the count.
            Process pgrep = Process.Start(new ProcessStartInfo("pgrep", string.Format("-f \"ActualizacoesClientMonitor.exe {0}\"", folder)) { UseShellExecute = false });
            pgrep.WaitForExit();
            return pgrep.ExitCode == 0;
        }

        [Fact]
        public void KillFileClosesTheWindow()
        {
            string folder = TestFolder.Create();
            string icon = MakeIcon(folder);
            string kill = MainMod.getFileNameKillClientMonitor();
            File.Delete(kill);

            // Cliente.exe is never written, so it never reaches 1000 bytes; only the kill file can
            // close this window.
            MainMod.startMonitor(Path.Combine(folder, "Cliente.exe"), 1000, false, false, "", 0, icon, "Cliente.exe");
            Assert.False(TestFolder.WaitFor(() => !File.Exists(icon), 3));
            File.WriteAllText(kill, "");
            try
            {
                Assert.True(TestFolder.WaitFor(() => !File.Exists(icon), 15));
            }
            finally
            {
                // Deleted even on failure, so a leftover kill file cannot close later monitors.
                File.Delete(kill);
            }
        }

        [Fact]
        public void ProcessModeStaysWhileMarkerExists()
        {
            string folder = TestFolder.Create();
            string icon = MakeIcon(folder);
            string marker = MainMod.getFileNameExecuting("Processo.exe");
            File.WriteAllText(marker, "");

            // The window must stay open for as long as the marker for Processo.exe exists, and
            // deleting the marker must close it within 15 seconds.
            MainMod.startMonitor("JalridorServiceUpdater.exe", 0, false, true, "", 0, icon, "Processo.exe");
            Assert.False(TestFolder.WaitFor(() => !File.Exists(icon), 4));
            File.Delete(marker);

            Assert.True(TestFolder.WaitFor(() => !File.Exists(icon), 15));
        }
    }
}
