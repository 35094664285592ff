using System.ServiceProcess;

namespace ActualizacoesClient
{
    static class Program
    {
        /// <summary>
        /// Runs the Windows service SeltaVel.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new SeltaVel() });
        }
    }
}
