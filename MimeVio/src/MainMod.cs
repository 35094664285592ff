using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using MimeVio.ActualizacoesClient;
using MimeVio.ActualizacoesServer;

namespace MimeVio
{
    /// <summary>
    /// Shared helpers of the library, the service, the monitor and the history viewer.
    /// </summary>
    [ComVisible(false)]
    public static class MainMod
    {
        //tamanho de cada bloco pedido ao servidor (64 KB)
        public const int chunkDownloadSize = 65536;

        [StructLayout(LayoutKind.Sequential)]
        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        #region "WCF"
        /// <summary>
        /// The binding of both ends: the service host, the update server and their clients. Open,
        /// send and close wait timeoutSeconds; a reply may hold a 64 KB chunk or an icon bitmap.
        /// </summary>
        public static NetTcpBinding BuildNetTcpBinding(int timeoutSeconds)
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.OpenTimeout = TimeSpan.FromSeconds(timeoutSeconds);
            binding.SendTimeout = TimeSpan.FromSeconds(timeoutSeconds);
            binding.CloseTimeout = TimeSpan.FromSeconds(timeoutSeconds);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return binding;
        }

        public static ActualizacoesClientSRVClient BuildActualizacoesClientClient(string host, int port, int timeoutSeconds)
        {
            EndpointAddress address = new EndpointAddress(string.Format("net.tcp://{0}:{1}/ActualizacoesClientSRV", host, port));
            return new ActualizacoesClientSRVClient(BuildNetTcpBinding(timeoutSeconds), address);
        }

        public static ActualizacoesServerClient BuildActualizacoesServerClient(string serverName, int port, int timeoutSeconds)
        {
            EndpointAddress address = new EndpointAddress(string.Format("net.tcp://{0}:{1}/ActualizacoesServer", serverName, port));
            return new ActualizacoesServerClient(BuildNetTcpBinding(timeoutSeconds), address);
        }
        #endregion

        #region "Paths"
        /// <summary>
        /// Machine-wide folder of app, shared by the service, the library, the monitor and the
        /// viewer whatever user runs them; created if missing, no trailing separator.
        /// </summary>
        public static string getConfigPath(string app)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Jalridor", app);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Enlist=False: the parts never use System.Transactions, and a connection opened inside a
        /// WCF call under Mono would otherwise join an ambient transaction that never ends and keep
        /// the database locked.
        /// </summary>
        public static string getSQLiteConnectionstr(string path)
        {
            return string.Format("Data Source={0};Version=3;Enlist=False;", path);
        }

        /// <summary>
        /// This process's temp folder without the trailing separator.
        /// </summary>
        public static string getLocalTempPath()
        {
            return Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Marker file that exists while the updater is installing fileName.
        /// </summary>
        public static string getFileNameExecuting(string fileName)
        {
            return Path.Combine(getConfigPath("ActualizacoesClient"), string.Format("{0}.executing", fileName));
        }

        /// <summary>
        /// File whose presence closes every open monitor window.
        /// </summary>
        public static string getFileNameKillClientMonitor()
        {
            return Path.Combine(getConfigPath("ActualizacoesClient"), "KillClientMonitor");
        }
        #endregion

        /// <summary>
        /// Starts ActualizacoesClientMonitor.exe from this library's folder with one quoted argument,
        /// the fields joined by '|' in the order frmMonitor reads them.
        /// </summary>
        public static void startMonitor(string fileName, long size, bool checkCopy, bool monitorProcess, string fileNameExecuteEnd, int parentHwnd, string iconFileName, string textFileNameToCheck)
        {
            string sFile = Path.Combine(Path.GetDirectoryName(typeof(MainMod).Assembly.Location), "ActualizacoesClientMonitor.exe");
            string args = string.Format("\"{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}\"", fileName, size, checkCopy, monitorProcess, fileNameExecuteEnd, parentHwnd, iconFileName, textFileNameToCheck);
            Process.Start(sFile, args);
        }

        public static void Espera(int ms)
        {
            Thread.Sleep(ms);
        }

        #region "Conversões"
        public static int drint(object value)
        {
            int result;
            if (value == null || !int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return result;
        }

        public static long drlong(object value)
        {
            long result;
            if (value == null || !long.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return 0;
            }
            return result;
        }

        /// <summary>
        /// Reads the dates the service writes (yyyy-MM-ddTHH:mm:ss and a fraction); anything else unreadable
        /// gives DateTime.MinValue.
        /// </summary>
        public static DateTime drdatetime(object value)
        {
            DateTime result;
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value == null || !DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return DateTime.MinValue;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Writes one event log entry; a failure to write is ignored.
        /// </summary>
        public static void WriteEventLog(Exception ex, string source, string method, string extra, EventLogEntryType type)
        {
            try
            {
                EventLog.WriteEntry(source, string.Format("{0}: {1}\r\n{2}\r\n{3}", method, ex.Message, extra, ex.StackTrace), type);
            }
            catch { }
        }

        #region "Windows"
        /// <summary>
        /// True when Windows has recorded that it needs a restart.
        /// </summary>
        public static bool IsRestartPending()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending"))
                {
                    if (key != null) return true;
                }
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired"))
                {
                    if (key != null) return true;
                }
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager"))
                {
                    if (key != null && key.GetValue("PendingFileRenameOperations") != null) return true;
                }
            }
            catch { }
            return false;
        }

        public static void RestartWindows()
        {
            Process.Start("shutdown.exe", "/r /t 0");
        }

        /// <summary>
        /// Centres form over the window hwnd, or over the screen when hwnd is 0 or unknown.
        /// </summary>
        public static void CenterParentForm(Form form, long hwnd)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            RECT rect;
            if (hwnd != 0 && GetWindowRect(new IntPtr(hwnd), out rect))
            {
                area = Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
        }
        #endregion
    }
}
