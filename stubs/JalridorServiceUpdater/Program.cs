// Stand-in for the updater that the service SeltaVel runs after downloading WSuporte.exe or
// JalridorWActualizacoes.exe, with one argument "service|file|n|n". It installs the file by copying it
// into its own folder while the "executing" marker exists, then closes the monitors (kill file, kept two
// seconds so every open monitor sees it, then deleted).
// It stops and starts no service.
using System;
using System.IO;
using System.Threading;
using MimeVio;

namespace JalridorServiceUpdater
{
    static class Program
    {
        static void Main(string[] args)
        {
            string[] sections = args[0].Trim('"').Split('|');
            string file = sections[1];
            // o serviço junta a pasta e o nome com '\\'
            string fileName = file.Substring(file.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            string marker = MainMod.getFileNameExecuting(fileName);

            File.WriteAllText(marker, "");
            File.Copy(file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), true);
            // o marcador fica um momento, para um monitor em modo processo o ver
            Thread.Sleep(2000);
            File.WriteAllText(MainMod.getFileNameKillClientMonitor(), "");
            File.Delete(marker);
            // os monitores procuram o ficheiro a cada 500 ms
            Thread.Sleep(2000);
            File.Delete(MainMod.getFileNameKillClientMonitor());
        }
    }
}
