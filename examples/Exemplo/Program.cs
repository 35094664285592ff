using System;
using MimeVio;

namespace Exemplo
{
    /// <summary>
    /// Does the calling app's part: creates ActualizacoesClientDLL, makes one call given on the
    /// command line (parent window 0), prints what it returns and disposes it.
    ///   checkForUpdate FILE | startUpdate FILE | startWSuporteUpdate CALLINGFILE | startClientUpdate
    ///   config SERVERNAME SERVERPORT   (writes the settings through ClientConfig)
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "config")
            {
                ClientConfig conf = new ClientConfig();
                conf.ServerName = args[1];
                conf.ServerPort = int.Parse(args[2]);
                conf.SaveConfig();
                Console.WriteLine("ServerName={0} ServerPort={1} LocalPort={2} Timeout={3}", conf.ServerName, conf.ServerPort, conf.LocalPort, conf.Timeout);
                return 0;
            }

            using (ActualizacoesClientDLL dll = new ActualizacoesClientDLL())
            {
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "checkForUpdate":
                        Console.WriteLine(dll.checkForUpdate(args[1]));
                        return 0;
                    case "startUpdate":
                        Console.WriteLine(dll.startUpdate(args[1], 0));
                        return 0;
                    case "startWSuporteUpdate":
                        Console.WriteLine(dll.startWSuporteUpdate(args[1], 0));
                        return 0;
                    case "startClientUpdate":
                        Console.WriteLine(dll.startClientUpdate(0));
                        return 0;
                }
            }
            Console.WriteLine("uso: Exemplo checkForUpdate FICHEIRO | startUpdate FICHEIRO | startWSuporteUpdate FICHEIRO | startClientUpdate | config SERVIDOR PORTA");
            return 1;
        }
    }
}
