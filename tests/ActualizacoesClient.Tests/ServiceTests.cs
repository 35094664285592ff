/*
 * Exercises the running SeltaVel service from ServiceFixture through the generated client and
 * through ActualizacoesClientDLL. Tests place files in the server folder and the work folder, then
 * check the results, the local files and the UpdateLog rows. All tests share one service, one
 * server folder and one database, so a name written to the server again, such as WSuporte.exe,
 * replaces the earlier file.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MimeVio;
using MimeVio.ActualizacoesClient;
using Xunit;

namespace ActualizacoesClient.Tests
{
    // O serviço tal como Program/SeltaVel o aloja, chamado pelo cliente da biblioteca
    public class ServiceTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// The fixed write time given to served files, so logged dates can be set just before or
        /// equal to it.
        /// </summary>
        static readonly DateTime Published = new DateTime(2026, 6, 1, 10, 0, 0);
        readonly ServiceFixture mService;

        public ServiceTests(ServiceFixture service)
        {
            mService = service;
        }

        string OnServer(string name)
        {
            return Path.Combine(mService.ServerFolder, name);
        }

        /// <summary>
        /// Counts one application's rows in the shared database, so a test can compare before and
        /// after an update.
        /// </summary>
        static long LogRows(string app)
        {
            using (SQLiteConnection con = new SQLiteConnection(new ClientConfig().ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select Count(*) from UpdateLog Where App=@App", con);
                cmd.Parameters.AddWithValue("@App", app);
                return (long)cmd.ExecuteScalar();
            }
        }

        static void Log(string app, string date)
        {
            using (SQLiteConnection con = new SQLiteConnection(new ClientConfig().ConnectionString))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand("Insert Into UpdateLog (App, DateUpdated) values (@App, @Date)", con);
                cmd.Parameters.AddWithValue("@App", app);
                cmd.Parameters.AddWithValue("@Date", date);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CheckUpdateComparesVersionsAndLastUpdateDates()
        {
            ServiceFixture.MakeApp(OnServer("App.exe"), "1.3.0.0", Published);
            string local = Path.Combine(mService.WorkFolder, "App.exe");
            ActualizacoesClientSRVClient client = mService.Client();

            ServiceFixture.MakeApp(local, "1.2.0.0", Published);
            // Local 1.2 below server 1.3 means an update is available.
            Assert.True(client.CheckUpdate(local));
            ServiceFixture.MakeApp(local, "1.3.0.0", Published);
            Assert.False(client.CheckUpdate(local));
            // versões comparadas por número, não por texto
            ServiceFixture.MakeApp(OnServer("App.exe"), "1.10.0.0", Published);
            // Against local 1.3, server 1.10 compares 10 > 3 by number; as text, "1.10" would sort
            // before "1.3".
            Assert.True(client.CheckUpdate(local));

            // For these two names the service compares the latest UpdateLog date with the server's
            // write time instead of a local version. A log a day before Published still needs an
            // update; once a log equal to Published is added, none is needed.
            foreach (string name in new[] { "WSuporte.exe", "JalridorWActualizacoes.exe" })
            {
                ServiceFixture.MakeApp(OnServer(name), "1.0.0.0", Published);
                Log(name, "2026-05-31T10:00:00.00");
                Assert.True(client.CheckUpdate(name));
                Log(name, "2026-06-01T10:00:00.00");
                Assert.False(client.CheckUpdate(name));
            }
            client.Close();
        }

        // A biblioteca tal como a aplicação a usa
        [Fact]
        public void CheckForUpdateTellsAnOlderBuildFromTheSameBuild()
        {
            ServiceFixture.MakeApp(OnServer("Programa.exe"), "2.1.0.0", Published);
            string local = Path.Combine(mService.WorkFolder, "Programa.exe");

            ServiceFixture.MakeApp(local, "2.0.0.0", Published);
            using (ActualizacoesClientDLL dll = new ActualizacoesClientDLL())
            {
                Assert.True(dll.checkForUpdate(local));
            }
            ServiceFixture.MakeApp(local, "2.1.0.0", Published);
            using (ActualizacoesClientDLL dll = new ActualizacoesClientDLL())
            {
                Assert.False(dll.checkForUpdate(local));
            }
        }

        // Modulo.dll pede o ícone Modulo.exe, que o servidor não tem; a atualização segue sem ícone
        [Fact]
        public void StartUpdateWithoutIconReplacesTheFileAfterConfirmation()
        {
            // A seeded random fill keeps the content repeatable and different from the 10-byte
            // local file.
            byte[] data = new byte[3000];
            new Random(3).NextBytes(data);
            File.WriteAllBytes(OnServer("Modulo.dll"), data);
            string local = Path.Combine(mService.WorkFolder, "Modulo.dll");
            File.WriteAllBytes(local, new byte[10]);

            // carrega em Atualizar, e fecha qualquer aviso, a partir do ciclo da janela modal
            Timer confirm = new Timer();
            confirm.Interval = 500;
            confirm.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.DialogResult = DialogResult.OK; };
            confirm.Start();
            try
            {
                using (ActualizacoesClientDLL dll = new ActualizacoesClientDLL())
                {
                    // The call returns -1, and the replacement finishes afterwards, as the wait
                    // below shows.
                    Assert.Equal(-1, dll.startUpdate(local, 0));
                }
                // The download goes to local + "_temp"; that file vanishing within 30 seconds
                // marks the replacement done.
                Assert.True(TestFolder.WaitFor(() => !File.Exists(local + "_temp"), 30));
                Assert.Equal(data, File.ReadAllBytes(local));
            }
            finally
            {
                confirm.Stop();
                // no fim o monitor não consegue arrancar Modulo.dll
                Process.Start(new ProcessStartInfo("pkill", string.Format("-f \"ActualizacoesClientMonitor.exe {0}\"", local)) { UseShellExecute = false }).WaitForExit();
            }
        }

        [Fact]
        public void UpdateFileReplacesTheLocalFileInChunks()
        {
            // One full chunk plus 4464 bytes forces a second, partial chunk, where getFileChunk
            // shortens the read to the bytes that remain.
            byte[] data = new byte[MainMod.chunkDownloadSize + 4464];
            new Random(7).NextBytes(data);
            File.WriteAllBytes(OnServer("Dados.bin"), data);
            File.SetLastWriteTime(OnServer("Dados.bin"), Published);
            string local = Path.Combine(mService.WorkFolder, "Dados.bin");
            File.WriteAllBytes(local, new byte[10]);

            ActualizacoesClientSRVClient client = mService.Client();
            Assert.True(client.UpdateFile(local));
            client.Close();

            Assert.Equal(data, File.ReadAllBytes(local));
            // The local copy must also take the server file's write time.
            Assert.Equal(Published, File.GetLastWriteTime(local));
            Assert.False(File.Exists(local + "_temp"));
        }

        [Fact]
        public void UpdateSuporteAndUpdateClientDownloadLogAndRunTheUpdaterOnce()
        {
            string kill = MainMod.getFileNameKillClientMonitor();
            ActualizacoesClientSRVClient client = mService.Client();
            foreach (string name in new[] { "WSuporte.exe", "JalridorWActualizacoes.exe" })
            {
                // The extra 1234567 ticks give the server time a fraction of a second; CheckUpdate
                // must still answer false after the update.
                ServiceFixture.MakeApp(OnServer(name), "2.0.0.0", Published.AddDays(1).AddTicks(1234567));
                // A kill file left by another test would pass the first wait below without this
                // run.
                File.Delete(kill);
                long rows = LogRows(name);

                Func<int> update = () => name == "WSuporte.exe" ? client.UpdateSuporte() : client.UpdateClient();
                // The call runs on another thread, and its result is read only after the kill file
                // has appeared and vanished.
                Task<int> call = Task.Run(update);

                // o atualizador levanta o ficheiro de fecho e retira-o dois segundos depois
                Assert.True(TestFolder.WaitFor(() => File.Exists(kill), 30));
                Assert.True(TestFolder.WaitFor(() => !File.Exists(kill), 15));
                Assert.Equal(-1, call.Result);
                // The download lands in the client's temp path under the same name.
                Assert.Equal(File.ReadAllBytes(OnServer(name)), File.ReadAllBytes(Path.Combine(client.getTempPath(), name)));
                Assert.Equal(rows + 1, LogRows(name));
                Assert.False(client.CheckUpdate(name));
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)));
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));

                // A second call with nothing newer returns 0 and adds no log row.
                Assert.Equal(0, update());
                Assert.Equal(rows + 1, LogRows(name));
            }
            client.Close();
        }

        [Fact]
        public void ServerDownGivesMinusOneNullAndStopsChecking()
        {
            string local = ServiceFixture.MakeApp(Path.Combine(mService.WorkFolder, "Velha.exe"), "1.0.0.0", Published);
            ServiceFixture.MakeApp(OnServer("Velha.exe"), "1.1.0.0", Published);
            // Nothing listens on ServerPort + 9 (10119), so the service cannot reach a server.
            mService.SaveConfig(ServiceFixture.ServerPort + 9);
            try
            {
                ActualizacoesClientSRVClient client = mService.Client();
                // An unreachable server gives -1 for a size and null for an icon.
                Assert.Equal(-1, client.getFileSizeInBytes(local));
                Assert.Null(client.getAppIcon("Velha.exe"));
                client.Close();

                using (ActualizacoesClientDLL dll = new ActualizacoesClientDLL())
                {
                    // Server 1.1 against local 1.0 would be an update. After the first failure,
                    // the same instance still answers false once the settings point back, so one
                    // failure stops this instance from checking.
                    Assert.False(dll.checkForUpdate(local));
                    mService.SaveConfig(ServiceFixture.ServerPort);
                    Assert.False(dll.checkForUpdate(local));
                }
            }
            finally
            {
                // Restored in finally so a failure here cannot leave the later tests without their
                // server.
                mService.SaveConfig(ServiceFixture.ServerPort);
            }
        }
    }
}
