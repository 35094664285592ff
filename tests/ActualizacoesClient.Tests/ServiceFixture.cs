using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Microsoft.CSharp;
using MimeVio;
using MimeVio.ActualizacoesClient;

namespace ActualizacoesClient.Tests
{
    // O serviço SeltaVel (mono-service) e o stand-in do servidor a servir uma pasta do teste,
    // com as definições a apontar um para o outro nesta máquina.
    public class ServiceFixture : IDisposable
    {
        public const int ServerPort = 10110;
        /// <summary>
        /// The service listens here; Client connects to this port.
        /// </summary>
        public const int LocalPort = 10111;
        public readonly string ServerFolder = TestFolder.Create();
        public readonly string WorkFolder = TestFolder.Create();
        readonly string mLockFile;
        readonly Process mServer;

        public ServiceFixture()
        {
            ClientConfigTests.ResetDatabase();
            SaveConfig(ServerPort);

            string bin = AppDomain.CurrentDomain.BaseDirectory;
            mServer = Start("mono", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(bin, "ActualizacoesServer.exe"), ServerFolder, ServerPort));
            mLockFile = Path.Combine(WorkFolder, "SeltaVel.lock");
            // Only the mono-service launcher is waited for. The service keeps running, and
            // mLockFile holds the process id that Dispose later reads.
            Start("mono-service", string.Format("-l:\"{0}\" \"{1}\"", mLockFile, Path.Combine(bin, "ActualizacoesClient.exe"))).WaitForExit();
            // Allows up to 30 seconds; a plain TCP connect on each port is the readiness test.
            if (!TestFolder.WaitFor(() => Listening(ServerPort) && Listening(LocalPort), 30))
            {
                throw new InvalidOperationException("o serviço ou o servidor não arrancou");
            }
        }

        Process Start(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args);
            info.UseShellExecute = false;
            info.WorkingDirectory = WorkFolder;
            return Process.Start(info);
        }

        static bool Listening(int port)
        {
            try
            {
                // Any successful connect counts as listening; a refused connect throws
                // SocketException and gives false.
                using (TcpClient tcp = new TcpClient("localhost", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void SaveConfig(int serverPort)
        {
            ClientConfig conf = new ClientConfig();
            conf.ServerName = "localhost";
            conf.ServerPort = serverPort;
            conf.LocalPort = LocalPort;
            conf.SaveConfig();
        }

        public ActualizacoesClientSRVClient Client()
        {
            return MainMod.BuildActualizacoesClientClient("localhost", LocalPort, 60);
        }

        // Um executável com a versão de ficheiro dada e a data de escrita dada
        public static string MakeApp(string path, string version, DateTime written)
        {
            // Compiles a real empty program so that FileVersionInfo reads the given version. The
            // write time is set after compiling, since compiling writes the file anew.
            CompilerParameters options = new CompilerParameters();
            options.GenerateExecutable = true;
            options.OutputAssembly = path;
            string source = string.Format("[assembly: System.Reflection.AssemblyFileVersion(\"{0}\")] class App {{ static void Main() {{ }} }}", version);
            CompilerResults result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            if (result.Errors.HasErrors) throw new InvalidOperationException(result.Errors[0].ToString());
            File.SetLastWriteTime(path, written);
            return path;
        }

        public void Dispose()
        {
            try
            {
                // A missing or unreadable lock file is ignored so the server is still killed.
                Process.GetProcessById(int.Parse(File.ReadAllText(mLockFile).Trim())).Kill();
            }
            catch { }
            mServer.Kill();
        }
    }
}
