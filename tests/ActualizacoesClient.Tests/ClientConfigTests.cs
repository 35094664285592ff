/*
 * Tests ClientConfig against the real settings database file that MainMod.getConfigPath locates,
 * deleting it first so each test starts from whatever the constructor creates or upgrades.
 * Parallel runs are disabled for the whole assembly because every test class shares that one file.
 */
using System.Data.SQLite;
using System.IO;
using MimeVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ActualizacoesClient.Tests
{
    // As definições na base de dados partilhada (ActualizacoesClient.db)
    public class ClientConfigTests
    {
        static string DbPath()
        {
            return Path.Combine(MainMod.getConfigPath("ActualizacoesClient"), "ActualizacoesClient.db");
        }

        /// <summary>
        /// The other test classes call this too; pools are cleared before the delete so no pooled
        /// connection still holds the file.
        /// </summary>
        internal static void ResetDatabase()
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(DbPath());
        }

        [Fact]
        public void NewDatabaseGetsTablesAndDefaults_SaveConfigIsReadBack()
        {
            ResetDatabase();
            // With no file, the constructor builds the tables and fills in the defaults asserted
            // below; PassaConfig stays false until a row has been saved.
            ClientConfig conf = new ClientConfig();
            Assert.Equal(10001, conf.LocalPort);
            Assert.Equal(10000, conf.ServerPort);
            Assert.Equal(5, conf.Timeout);
            Assert.False(conf.PassaConfig);

            conf.ServerName = "servidor";
            conf.ServerPort = 10100;
            conf.LocalPort = 10101;
            conf.Timeout = 9;
            conf.SaveConfig();
            // Saving twice must still leave exactly one Configura row, as the count below checks,
            // so a second save must not add another row.
            conf.SaveConfig();

            ClientConfig again = new ClientConfig();
            Assert.True(again.PassaConfig);
            Assert.Equal("servidor", again.ServerName);
            Assert.Equal(10100, again.ServerPort);
            Assert.Equal(10101, again.LocalPort);
            Assert.Equal(9, again.Timeout);
            using (SQLiteConnection con = new SQLiteConnection(again.ConnectionString))
            {
                con.Open();
                Assert.Equal(1L, new SQLiteCommand("Select Count(*) from Configura", con).ExecuteScalar());
                // UpdateLog is created alongside Configura and starts empty.
                Assert.Equal(0L, new SQLiteCommand("Select Count(*) from UpdateLog", con).ExecuteScalar());
            }
        }

        [Fact]
        public void DatabaseWithoutTimeoutGetsTheColumnAndFive()
        {
            ResetDatabase();
            // Builds an older schema with no Timeout column; the constructor is expected to add it
            // with 5 and keep the existing row's values.
            SQLiteConnection.CreateFile(DbPath());
            using (SQLiteConnection con = new SQLiteConnection(MainMod.getSQLiteConnectionstr(DbPath())))
            {
                con.Open();
                new SQLiteCommand("Create Table Configura (NumRegisto integer primary key autoincrement, LocalPort integer null, ServerName text null, ServerPort integer null)", con).ExecuteNonQuery();
                new SQLiteCommand("Insert Into Configura (LocalPort, ServerName, ServerPort) values (10201, 'antigo', 10200)", con).ExecuteNonQuery();
            }

            ClientConfig conf = new ClientConfig();
            Assert.Equal(5, conf.Timeout);
            Assert.Equal(10201, conf.LocalPort);
            Assert.Equal("antigo", conf.ServerName);
        }
    }
}
