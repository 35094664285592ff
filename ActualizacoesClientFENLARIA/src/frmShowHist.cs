/*
 * Shows the update history kept in the SQLite table UpdateLog and lets the user delete entries.
 * The constructor sets up the list columns, fills the application selector with an all entry plus
 * each distinct App, then loads the list once by calling the selection handler directly. That
 * handler filters by application unless the selector's key is empty. Deleting removes the selected
 * rows by NumRegisto and reloads through the same handler.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Data.SQLite;

using MimeVio;

namespace ActualizacoesClientFENLARIA {
	public partial class frmShowHist : Form {

		private ClientConfig conf;

		public frmShowHist() {
			InitializeComponent();
			conf = new ClientConfig();

			eLvwLog.MultiSelect = true;
			eLvwLog.AppendColumn("App", "Aplicação", 326, HorizontalAlignment.Left, ColumnType.colString, 0, "");
			eLvwLog.AppendColumn("DateUpdated", "Dt. Atualização", 127, HorizontalAlignment.Left, ColumnType.colDateTime, 0, "yyyy-MM-dd HH:mm:ss");
			// NumRegisto gets width 0, so it stays out of view but still carries the record number
			// that deletion reads back.
			eLvwLog.AppendColumn("NumRegisto", "NumRegisto", 0, HorizontalAlignment.Right, ColumnType.colValor, 0, "", true);

			// Carregar a Combobox com as Aplicações
			StringBuilder lsb = new StringBuilder();
			// This first entry has nothing before the colon. Selecting it leaves Chave empty, so
			// the handler adds no Where clause and every application is listed.
			lsb.Append(":Todas;");
			SQLiteConnection lcon = new SQLiteConnection(conf.ConnectionString);
			SQLiteDataReader lrd = null;
			try {
				lcon.Open();
				SQLiteCommand lcmd = new SQLiteCommand();
				lcmd.Connection = lcon;
				lcmd.CommandText = "Select distinct App from UpdateLog Order By App";
				lrd = lcmd.ExecuteReader();
				while (lrd.Read()) {
					// Each App value is written on both sides of the colon, so a selected entry's
					// Chave is the App text itself.
					lsb.AppendFormat("{0}:{1};", lrd["App"].ToString(), lrd["App"].ToString());
				}
				lrd.Close();
				lrd.Dispose();
				lcon.Close();
				lcon.Dispose();
			} catch (Exception ex) {
				if (lrd != null) lrd.Dispose();
				lcon.Dispose();
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			ecboAplic.Lista = lsb.ToString();
			ecboAplic.onSelClick += new eCombo.onSelClickEventHandler(ecboAplic_onSelClick);
			// Called right after subscribing so the list is filled for the initial selection
			// without waiting for a click.
			ecboAplic_onSelClick(null, ecboAplic.Chave);

		}

		// Carregar o histórico da aplicação selecionada
		private void ecboAplic_onSelClick(object Sender, string Chave) {
			eLvwLog.Items.Clear();
			SQLiteConnection lcon = new SQLiteConnection(conf.ConnectionString);
			SQLiteDataReader lrd = null;
			try {

				lcon.Open();
				SQLiteCommand lcmd = new SQLiteCommand();
				lcmd.Connection = lcon;
				StringBuilder lsb = new StringBuilder();
				lsb.AppendLine("Select NumRegisto, App, DateUpdated");
				lsb.AppendLine("from UpdateLog ");
				// Reads the selector's Chave rather than the Chave parameter; both callers pass
				// that same value anyway.
				if (!ecboAplic.Chave.Equals("")) {
					lcmd.Parameters.Add("@App", DbType.String).Value = ecboAplic.Chave;
					lsb.AppendLine("Where App=@App");
				}
				lsb.AppendLine("Order By App, DateUpdated");
				lcmd.CommandText = lsb.ToString();
				lrd = lcmd.ExecuteReader();
				while (lrd.Read()) {
					string numR = lrd["NumRegisto"].ToString();
					// Each row is keyed by its NumRegisto, and the setColumnValue calls below find
					// the row by that key.
					eLvwLog.AddNewItem(numR);
					eLvwLog.setColumnValue(numR, "App", lrd["App"].ToString());
					eLvwLog.setColumnValue(numR, "DateUpdated", lrd["DateUpdated"]);
					eLvwLog.setColumnValue(numR, "NumRegisto", numR);
				}
				lrd.Close();
				lrd.Dispose();
				lcon.Close();
				lcon.Dispose();
			} catch (Exception ex) {
				if (lrd != null) lrd.Dispose();
				lcon.Dispose();
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		private void butFechar_Click(object sender, EventArgs e) {
			Close();
		}

		private void butEliminar_Click(object sender, EventArgs e) {
			if (eLvwLog.SelectedItems.Count > 0) {
				DialogResult lresult = MessageBox.Show("Eliminar os Registos Selecionados?", "Eliminação do Histórico", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (lresult == DialogResult.OK) {
					Cursor = Cursors.WaitCursor;
					SQLiteConnection lcon = new SQLiteConnection(conf.ConnectionString);
					SQLiteCommand lcmd = new SQLiteCommand();
					try {
						lcon.Open();
						lcmd.Connection = lcon;
						lcmd.CommandText = "Delete from UpdateLog Where NumRegisto=@NumRegisto";
						// The command is prepared once, and only its parameter value changes per
						// selected row, giving one delete per row.
						lcmd.Parameters.Add("@NumRegisto", DbType.Int64);
						for (int a = 0; a < eLvwLog.SelectedIndices.Count; a++) {
							lcmd.Parameters["@NumRegisto"].Value = MainMod.drint(eLvwLog.getColumnValue(eLvwLog.SelectedIndices[a], "NumRegisto", true));
							lcmd.ExecuteNonQuery();
						}
						lcmd.Dispose();
						lcon.Close();
						lcon.Dispose();
					} catch (Exception ex) {
						lcmd.Dispose();
						lcon.Dispose();
						MessageBox.Show(ex.Message, "Eliminação do Histórico", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// atualizar lista
					ecboAplic_onSelClick(null, ecboAplic.Chave);
					Cursor = Cursors.Default;
				}

			}
		}


	}
}
