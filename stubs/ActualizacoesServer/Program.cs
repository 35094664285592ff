// Stand-in for the update server that the service SeltaVel asks (MimeVio.ActualizacoesServer.IActualizacoesServer).
// It serves the files of one folder, computing every answer from the files themselves.
// Usage: mono ActualizacoesServer.exe FOLDER [PORT]   (PORT defaults to ClientConfig's ServerPort default, 10000)
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using MimeVio;
using MimeVio.ActualizacoesServer;

namespace ActualizacoesServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FolderServer : IActualizacoesServer
    {
        private string mFolder;

        public FolderServer(string folder)
        {
            mFolder = folder;
        }

        // Como num servidor Windows, o nome do ficheiro não distingue maiúsculas
        private string FullName(string fileName)
        {
            string found = Directory.GetFiles(mFolder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), fileName, StringComparison.OrdinalIgnoreCase));
            return found ?? Path.Combine(mFolder, fileName);
        }

        public long getFileSizeInBytes(string fileName)
        {
            return new FileInfo(FullName(fileName)).Length;
        }

        public string getFileVersion(string fileName)
        {
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(FullName(fileName));
            return string.Format("{0}.{1}.{2}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FilePrivatePart);
        }

        public byte[] getFileChunk(string fileName, int pos, int chunkSize)
        {
            using (FileStream fs = new FileStream(FullName(fileName), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                fs.Seek(pos, SeekOrigin.Begin);
                byte[] chunk = new byte[Math.Max(0, Math.Min((long)chunkSize, fs.Length - pos))];
                int read = 0;
                while (read < chunk.Length)
                {
                    read += fs.Read(chunk, read, chunk.Length - read);
                }
                return chunk;
            }
        }

        public DateTime getFileDateTime(string fileName)
        {
            return File.GetLastWriteTime(FullName(fileName));
        }

        public DateTime getFileCreatedTime(string fileName)
        {
            return File.GetCreationTime(FullName(fileName));
        }

        public Bitmap getAppIcon(string fileName)
        {
            return Icon.ExtractAssociatedIcon(FullName(fileName)).ToBitmap();
        }

        public string isServerAlive(string input)
        {
            return input;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 10000;

            ServiceHost host = new ServiceHost(new FolderServer(folder));
            // o serviço não fecha todos os clientes que abre: as sessões abertas não podem esgotar o
            // limite de sessões (10 por omissão no Mono), senão novas ligações ficam à espera
            host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = 1000, MaxConcurrentCalls = 1000, MaxConcurrentInstances = 1000 });
            // O Mono espera por uma ligação durante o ReceiveTimeout do binding e pode perder o aviso de uma
            // que chega nesse momento: um CustomBinding leva o ReceiveTimeout até ao listener e limita a espera.
            CustomBinding binding = new CustomBinding(MainMod.BuildNetTcpBinding(60));
            binding.ReceiveTimeout = TimeSpan.FromSeconds(20);
            host.AddServiceEndpoint(typeof(IActualizacoesServer), binding, string.Format("net.tcp://localhost:{0}/ActualizacoesServer", port));
            host.Open();
            Console.WriteLine("ActualizacoesServer: {0} em net.tcp://localhost:{1}/ActualizacoesServer", folder, port);
            // corre até o processo ser terminado
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
