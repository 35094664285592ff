/*
 * Fills UpdateLog directly and drives frmShowHist through reflection: private fields give the list
 * and the combo, and the protected ComboBox handler stands in for the user's choice. The expected
 * rows are ordered by application, with dates shown without the "T" and without the fraction.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActualizacoesClientFENLARIA;
using MimeVio;
using Xunit;

namespace ActualizacoesClient.Tests
{
    // A janela do histórico sobre linhas de UpdateLog escritas pelo teste
    public class HistoryTests
    {
        static T Field<T>(Form form, string name)
        {
            // The name must match the form's private field exactly, or GetField finds nothing.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // o que o eCombo faz quando o utilizador escolhe uma aplicação
        static void Pick(eCombo combo, string key)
        {
            combo.Chave = key;
            // OnSelectionChangeCommitted raises SelectionChangeCommitted, the event a real pick
            // raises after Chave has been set.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        static string[] Apps(eListView list)
        {
            // Column 0 holds the application name.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text).ToArray();
        }

        [Fact]
        public void ListsAllRowsAndFiltersByApplication()
        {
            ClientConfigTests.ResetDatabase();
            ClientConfig conf = new ClientConfig();
            using (SQLiteConnection con = new SQLiteConnection(conf.ConnectionString))
            {
                con.Open();
                foreach (string row in new[] { "('A.exe', '2026-01-02T03:04:05.60')", "('B.exe', '2026-02-03T04:05:06.70')", "('A.exe', '2026-03-04T05:06:07.80')" })
                {
                    new SQLiteCommand("Insert Into UpdateLog (App, DateUpdated) values " + row, con).ExecuteNonQuery();
                }
            }

            using (frmShowHist form = new frmShowHist())
            {
                eListView list = Field<eListView>(form, "eLvwLog");
                eCombo combo = Field<eCombo>(form, "ecboAplic");

                // B.exe was inserted second but is listed last, after both A.exe rows, so the list
                // is sorted by application.
                Assert.Equal(new[] { "A.exe", "A.exe", "B.exe" }, Apps(list));
                Assert.Equal("2026-01-02 03:04:05", list.Items[0].SubItems[1].Text);
                // Row 1 is the later A.exe row, the third one inserted, so its NumRegisto is 3.
                Assert.Equal(3, MainMod.drint(list.getColumnValue(1, "NumRegisto", true)));

                Pick(combo, "B.exe");
                Assert.Equal(new[] { "B.exe" }, Apps(list));

                // An empty key clears the filter, and all three rows come back.
                Pick(combo, "");
                Assert.Equal(3, list.Items.Count);
            }
        }
    }
}
