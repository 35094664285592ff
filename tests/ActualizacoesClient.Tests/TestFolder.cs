/*
 * Gives each test its own fresh folder under the system temp path, and polls conditions until a
 * time limit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ActualizacoesClient.Tests
{
    // Pasta temporária de um teste e espera por uma condição
    static class TestFolder
    {
        public static string Create()
        {
            string path = Path.Combine(Path.GetTempPath(), "actualizacoes-testes", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 100 ms. After time runs out the condition is tried once more, so a
            // result that arrives right at the limit still counts, and 0 seconds checks exactly
            // once.
            while (sw.Elapsed.TotalSeconds < seconds)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return condition();
        }
    }
}
