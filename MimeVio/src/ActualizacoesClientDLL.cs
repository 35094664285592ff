/*
 * Exposes an update client to COM callers through a single service proxy held in client, which the
 * constructor opens and Dispose closes. checkForUpdate asks the service whether a file needs
 * updating. Each of the three start methods fetches an icon, asks the user to confirm through
 * frmConfirma, starts MainMod's monitor and then triggers the matching update operation on the
 * service. startUpdate also asks every visible window whose process runs the target file to close
 * first. Afterwards it waits until a "_temp" file appears or 60 seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

namespace MimeVio
{
    //10-Dez-2010
    //a biblioteca ActualizacoesClientDLL implementa a interface iActualizacoesClientDLL de forma a instanciar a 
    //classe ActualizacoesClientSRVClient e chamar o web service para pode ser consumido pelas aplicações cliente
    // em VBA, VB6 e Delphi, VS 2010 C#
    [Guid("A4D8F85F-E1EB-43A5-9D98-209ABC0DA90C")]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(iActualizacoesClientDLLEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    public class ActualizacoesClientDLL : MimeVio.iActualizacoesClientDLL, IDisposable
    {
        //user 32 imports section ********************************************************
        //GetWindowThreadProcessId, SendMessage, IsWindowVisible, GetWindowTextLength, GetWindowText, EnumWindows, GetShellWindow
        //constantes *********************************************************************
        const int WM_CLOSE = 0x10;

        /// <summary>
        /// Read once in the constructor to supply the local port and the timeout of the service
        /// endpoint.
        /// </summary>
        private ClientConfig conf;

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("USER32.DLL")]
        static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        /// <summary>
        /// Callback type for EnumWindows. Returning true asks Windows to keep enumerating, and
        /// false stops it.
        /// </summary>
        private delegate bool EnumWindowsProc(IntPtr hWnd, int lParam);

        [DllImport("USER32.DLL")]
        static extern bool EnumWindows(EnumWindowsProc enumFunc, int lParam);

        [DllImport("USER32.DLL")]
        static extern IntPtr GetShellWindow();


        /// <summary>
        /// Lists the top-level windows that are visible, have non-empty title text and are not the
        /// shell window. Each entry is keyed by the window handle, with its title as the value.
        /// </summary>
        static IDictionary<IntPtr, string> GetOpenWindows()
        {

            IntPtr shellWindow = GetShellWindow();
            var windows = new Dictionary<IntPtr, string>();

            // EnumWindows runs the anonymous method for each top-level window before it returns,
            // so the dictionary is complete by the time it is returned.
            EnumWindows(delegate(IntPtr hWnd, int lParam)
            {
                if (hWnd == shellWindow) return true;
                if (!IsWindowVisible(hWnd)) return true;
                int length = GetWindowTextLength(hWnd);
                if (length == 0) return true;
                StringBuilder builder = new StringBuilder(length);
                // nMaxCount includes the terminating null, so length + 1 lets the whole title be
                // copied. For example, a 5-character title needs a count of 6.
                GetWindowText(hWnd, builder, length + 1);

                windows[hWnd] = builder.ToString();
                return true;

            }, 0);

            return windows;
        }




        //********************************************************************************

        //10-Dez-2010
        private bool m_jalridor_log = false;


        //variável que vai instanciar um ActualizacoesClient na classe do web service do cliente
        private MimeVio.ActualizacoesClient.ActualizacoesClientSRVClient client = null;
        private bool mException = false;
        private bool isServerAlive = false;


        /// <summary>
        /// Builds the proxy against localhost with the configured port and timeout, then marks the
        /// server as alive so that checkForUpdate will try the service.
        /// </summary>
        public ActualizacoesClientDLL()
        {
            conf = new ClientConfig();
            client = MainMod.BuildActualizacoesClientClient("localhost", conf.LocalPort, conf.Timeout);
            isServerAlive = true;
        }

        //Mar-18-2013, ver o cliente que está a fazer o CloseWindow e terminar os processos ao mesmo tempo no
        //CTX de Terminal Services
        private void CloseAllApps(string filename)
        {
            IntPtr hWnd = System.IntPtr.Zero;
            // filename is compared with each owning process's main-module path, so it must be a
            // full path. Both sides are lowered first, so "C:\APPS\FOO.EXE" matches
            // "c:\apps\foo.exe".
            IDictionary<IntPtr, string> openWindows = GetOpenWindows();

            foreach (KeyValuePair<IntPtr, string> window in openWindows)
            {

                hWnd = window.Key;


                uint procId = 0;
                // Finds the process that owns the window so that its executable path can be read.
                GetWindowThreadProcessId(hWnd, out procId);

                // The process may have exited since its window was listed; such windows are skipped.
                Process proc = null;
                try
                {
                    proc = Process.GetProcessById((int)procId);
                }
                catch (Exception)
                {

                }
                string processFileName = "";
                if (proc != null)
                {
                    try
                    {
                        // Reading MainModule can throw, for example for a process this caller
                        // cannot inspect. The catch below then skips that window without closing
                        // it.
                        processFileName = proc.MainModule.FileName;

                        if (processFileName.ToLower().Equals(filename.ToLower()))
                        {
                            // SendMessage returns only after the target window has processed
                            // WM_CLOSE, so matching windows are asked to close one after another.
                            SendMessage(hWnd, WM_CLOSE, 0, 0);
                        }

                    }
                    catch (Exception)
                    {

                    }
                    // Reached whether or not the path check threw, because both kinds of failure
                    // are caught above.
                    proc.Dispose();
                }

            }
        }


        //arranca o processo de atualizador mediante o ficheiro a atualizar utilizando a classe ActualizacoesClient
        //correspondente a interface do service do cliente
        public int startUpdate(string fileName, int parentHwnd)
        {


            //00-Dez-2012
            //filename sem extensão é para receber o icon
            string filename = System.IO.Path.GetFileNameWithoutExtension(fileName);


            Bitmap icon = null;
            try
            {
                // For "C:\Apps\Foo.exe", filename is "Foo", so the icon is requested as "Foo.exe".
                icon = client.getAppIcon(string.Format("{0}.exe", filename));
            }
            catch (Exception ex)
            {
                // A failed icon lookup is only reported. The flow continues with a null icon,
                // which frmConfirma receives and which is never saved.
                MessageBox.Show(ex.Message, "GetAppIcon", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            int iResult = 0;
            frmConfirma frmConfirma = new frmConfirma(filename, "Foi detectada uma nova versão da aplicação:", parentHwnd, icon);
            // Declining the dialog returns 0 without closing windows or contacting the service
            // again.
            if (frmConfirma.ShowDialog() == DialogResult.OK)
            {
                // Windows running the target are asked to close first. Any exception from here
                // onward leaves iResult at 0, because -1 is assigned only after the wait.
                try
                {
                    //Mar-18-2013
                    CloseAllApps(fileName);

                    // These entries are written only when the log flag is true. They carry
                    // progress text wrapped in an Exception, with the FailureAudit entry type.
                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception("Inicio startUpdate"), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);



                    long updater_size = client.getFileSizeInBytes(fileName);

                    // GetTempPath ends with a separator, so "C:\Apps\Foo.exe" yields
                    // "<temp>\Foo.bmp". This path goes to the monitor even when no icon was saved.
                    string photofilename = string.Format("{0}{1}.bmp", System.IO.Path.GetTempPath(), System.IO.Path.GetFileNameWithoutExtension(fileName));
                    if (icon != null) icon.Save(photofilename);

                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception("save do icon"), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);

                    // The monitor is started before UpdateFileAsync, so it already exists when the
                    // service is asked to update.
                    MainMod.startMonitor(fileName, updater_size, true, false, fileName, parentHwnd, photofilename, "");

                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception("startMonitor"), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);

                    MainMod.Espera(250);

                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception("espera 250"), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);


                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception(string.Format("Antes UpdateFileAsync({0})", fileName)), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);





                    // The reply is not waited on here; the loop below decides when the method
                    // returns.
                    client.UpdateFileAsync(fileName);


                    DateTime now = System.DateTime.Now;

                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception(string.Format("depois UpdateFileAsync({0}) antes do while(true)", fileName)), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);


                    // Polls without pausing until "<fileName>_temp" appears, for example
                    // "C:\Apps\Foo.exe_temp", or until more than 60 seconds have passed. The
                    // calling thread is held for that whole time.
                    while (true)
                    {

                        if (System.IO.File.Exists(fileName + "_temp"))
                        {
                            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(string.Format("break _temp")), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);
                            break;
                        }

                        if ((System.DateTime.Now - now).TotalSeconds > 60)
                        {
                            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(string.Format("break 60 secs")), "ActualizacoesClientDLL", "startUpdate", "", EventLogEntryType.FailureAudit);
                            break;
                        }
                    }

                    // Reached after either exit from the loop, so -1 is returned on a timeout as
                    // well as when the temp file appeared.
                    iResult = -1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Instantiate Client and Start Update", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            //se o resultado da função ShowDialog é DialogResult.OK então inicia a aplicação de atualização

            return iResult;
        }

        /// <summary>
        /// Follows the same confirm, monitor and trigger sequence for the support application, but
        /// closes no windows and waits on no file. The icon lookup here sits outside any try, so a
        /// service failure reaches the caller.
        /// </summary>
        public int startWSuporteUpdate(string callingFileName, int parentHwnd)
        {
            Bitmap icon = client.getAppIcon("wsuporte.exe");

            int iResult = 0;
            frmConfirma frmConfirma = new frmConfirma("Suporte de Aplicações", "Foi detetada uma nova versão do Suporte da Aplicação", parentHwnd, icon);
            var result = frmConfirma.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("inicio startWSuporteUpdate"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);
                //start monitoring elsifserviceupdater->(callidng - wsuporte.exe)
                string photofilename = string.Format("{0}{1}.bmp", System.IO.Path.GetTempPath(), "wsuporte");

                if (icon != null) icon.Save(photofilename);

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("save do icon"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);

                // The monitored file is given as a bare name with size 0. startUpdate, by
                // contrast, passes the target path and its size.
                MainMod.startMonitor(@"JalridorServiceUpdater.exe", 0, false, true, callingFileName, parentHwnd, photofilename, @"WSuporte.exe");

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("startMonitor"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);

                //prepara o atualizador
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("antes client.UpdateSuporteAsync()"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);
                // Started without waiting for a reply. MainMod.Espera(2000) then runs before -1 is
                // returned.
                client.UpdateSuporteAsync();

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("depois client.UpdateSuporteAsync(); espera 2000"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);

                MainMod.Espera(2000);

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("depois do espera 2000"), "ActualizacoesClientDLL", "startWSuporteUpdate", "", EventLogEntryType.FailureAudit);

                iResult = -1;

            }
            return iResult;
        }

        /// <summary>
        /// The executable is monitored under the temp path that the service reports, while its icon
        /// is saved under this process's own temp path. These need not be the same folder.
        /// </summary>
        public int startClientUpdate(int parentHwnd)
        {
            Bitmap icon = client.getAppIcon("JalridorWActualizacoes.exe");

            int iResult = 0;
            frmConfirma frmConfirma = new frmConfirma("Cliente de Atualizações", "Foi detetada uma nova versão do Cliente de Atualizações", parentHwnd, icon);
            var result = frmConfirma.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("inicio startClientUpdate"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);

                long updater_size = client.getFileSizeInBytes("JalridorWActualizacoes.exe");

                //2020 jul, isto há que formatar se tiver tmp, visto que vem a / do servidor de win io não consegue d elá


                string temppath = client.getTempPath();
                // Adds the separator that the join below relies on, so "C:\Temp" becomes
                // "C:\Temp\". A path already ending in a backslash is left as it is, but one
                // ending in "/" still gets a backslash appended.
                if (!temppath.EndsWith("\\"))
                {
                    temppath = string.Format("{0}\\", temppath);
                }

                string photofilename = string.Format("{0}{1}.bmp", System.IO.Path.GetTempPath(), "JalridorWActualizacoes");

                if (icon != null) icon.Save(photofilename);

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("save do icon"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);


                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("startMonitor"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);
                // Unlike the other two start methods, this one passes an empty calling-file
                // argument.
                MainMod.startMonitor(string.Format("{0}{1}", temppath, @"JalridorWActualizacoes.exe"), updater_size, false, false, "", parentHwnd, photofilename, "JalridorWActualizacoes.exe");


                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("antes UpdateClientAsync"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);
                //atualizar o cliente
                client.UpdateClientAsync();

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("depois UpdateClientAsync"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);

                MainMod.Espera(2000);

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception("depois UpdateClientAsync espera 2000"), "ActualizacoesClientDLL", "startClientUpdate", "", EventLogEntryType.FailureAudit);

                iResult = -1;

            }
            return iResult;
        }

        //main function que chama o web service client.CheckUpdate(FilePath)
        public bool checkForUpdate(string FilePath)
        {
            // After one failed CheckUpdate, every later call on this instance returns false at
            // once without reaching the service.
            if (mException)
            {
                return false;
            }
            if (!isServerAlive)
            {
                return false;
            }
            bool result = false;
            // The cursor is reset after the try/catch because every exception is swallowed. A
            // false result can therefore mean either no update or a failure.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                result = client.CheckUpdate(FilePath);

            }
            catch
            {
                mException = true;
            }
            Cursor.Current = Cursors.Default;
            return result;
        }

        /// <summary>
        /// Close throws on a faulted channel; the channel is then aborted, so Dispose never
        /// throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (client != null)
                {
                    client.Close();

                }


            }
            catch
            {
                // Under Mono a channel that never reached the service is still Created, and
                // Abort would try to reach it again.
                if (client.State != System.ServiceModel.CommunicationState.Created) client.Abort();
            }
        }
    }
}
