/*
 * Keeps the update client's settings (local port, server name, server port and timeout) in a
 * SQLite file under MainMod's config path for "ActualizacoesClient". The constructor creates the
 * file if it is missing, brings its schema up to date through UpdateLocalDB and then loads the
 * stored values with RefreshConfig, so the properties hold those values once construction
 * finishes. Callers set the writable properties and call SaveConfig to store them. Each database
 * method opens and disposes its own connection built from the shared connection string.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace MimeVio
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ClientConfig
	{
		#region "Properties"
		private string mConfigPath = "";
		private string mConnectionString = "";
		/// <summary>
		/// These defaults stay in force when Configura has no row, because RefreshConfig overwrites
		/// them only after it reads one.
		/// </summary>
		private int mLocalPort = 10001;
		private int mServerPort = 10000;
		private string mServerName = "";
		private int mTimeout = 5;		//segundos
		private bool mPassaConfig = false;
		
		public int Timeout { get { return mTimeout; } set { mTimeout = value; } }
		public int LocalPort { get { return mLocalPort; } set { mLocalPort = value; } }
		public int ServerPort { get { return mServerPort; } set { mServerPort = value; } }
		public string ServerName { get { return mServerName; } set { mServerName = value; } }
		/// <summary>
		/// True only after RefreshConfig has found a Configura row; every refresh first resets it
		/// to false.
		/// </summary>
		public bool PassaConfig { get { return mPassaConfig; } }
		public string ConfigPath { get { return mConfigPath; } }
		public string ConnectionString { get { return mConnectionString; } }
		#endregion
		
		public ClientConfig()
		{
			mConfigPath = MainMod.getConfigPath("ActualizacoesClient");
			mConfigPath = string.Format("{0}\\ActualizacoesClient.db", mConfigPath);
			// Errors while creating the file are swallowed here; a missing or unusable file shows
			// up when the connection below is opened.
			try
			{
				if (!System.IO.File.Exists(mConfigPath))
				{
					SQLiteConnection.CreateFile(mConfigPath);
				}
			}
			catch { }
			mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);

			SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
			try { sqLiteConn.Open(); }
			catch (System.Exception ex) { throw ex; }
			// Schema changes run before RefreshConfig so that the Timeout column it reads has been
			// added to older files; any failure in them is ignored.
			try
			{
				// actualiza base de dados
				// 26/02/2015 -> acrescenta ao Config o Timeout
				UpdateLocalDB(sqLiteConn);
			}
			catch { }
			sqLiteConn.Close();
			sqLiteConn.Dispose();
			try { RefreshConfig(); }
			catch (System.Exception ex) { throw ex; }
		}

		#region "Database functions"
		public void SaveConfig()
		{
			SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
			SQLiteCommand sqLiteCmd = new SQLiteCommand();
			try
			{
				sqLiteConn.Open();
				sqLiteCmd.Connection = sqLiteConn;
				// When there is no row yet, an Insert creates one. Otherwise the Update below has
				// no Where clause, so it rewrites every row in Configura.
				sqLiteCmd.CommandText = "Select Count(NumRegisto) as Contagem from Configura";
				int icount = MainMod.drint(sqLiteCmd.ExecuteScalar());
				StringBuilder sb = new StringBuilder();
				if (icount == 0)
				{
					// inserção
					sb.AppendLine("Insert Into Configura (");
					sb.AppendLine("LocalPort, ServerName, ServerPort, Timeout ");
					sb.AppendLine(") values (");
					sb.AppendLine("@LocalPort, @ServerName, @ServerPort, @Timeout ");
					sb.AppendLine(")");
				}
				else
				{
					// actualização
					sb.AppendLine("Update Configura Set ");
					sb.AppendLine(" LocalPort = @LocalPort ");
					sb.AppendLine(", ServerName = @ServerName ");
					sb.AppendLine(", ServerPort = @ServerPort ");
					sb.AppendLine(", Timeout = @Timeout ");
				}
				sqLiteCmd.CommandText = sb.ToString();
				sqLiteCmd.Parameters.Add("@LocalPort", DbType.Int16).Value = mLocalPort;
				sqLiteCmd.Parameters.Add("@ServerName", DbType.String).Value = mServerName;
				sqLiteCmd.Parameters.Add("@ServerPort", DbType.Int16).Value = mServerPort;
				sqLiteCmd.Parameters.Add("@Timeout", DbType.Int16).Value = mTimeout;
				sqLiteCmd.ExecuteNonQuery();
				sqLiteCmd.Dispose();
			}
			catch (System.Exception ex)
			{
				sqLiteCmd.Dispose();
				sqLiteConn.Dispose();
				throw ex;
			}
			// This is reached only on success; the catch above disposes the connection itself
			// before rethrowing.
			sqLiteConn.Close();
			sqLiteConn.Dispose();
		}

		public void RefreshConfig()
		{
			mPassaConfig = false;
			SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
			SQLiteCommand sqLiteCmd = new SQLiteCommand();
			SQLiteDataReader reader = null;
			try
			{
				sqLiteConn.Open();
				sqLiteCmd.Connection = sqLiteConn;
				sqLiteCmd.CommandText = "Select * from Configura";
				reader = sqLiteCmd.ExecuteReader();
				// Only the first row returned is read; any further rows are ignored.
				if (reader.Read())
				{
					mPassaConfig = true;
					mLocalPort = MainMod.drint(reader["LocalPort"]);
					mServerName = reader["ServerName"].ToString();
					mServerPort = MainMod.drint(reader["ServerPort"].ToString());
					mTimeout = MainMod.drint(reader["Timeout"]);
				}
				reader.Close();
				reader.Dispose();
				sqLiteCmd.Dispose();
			}
			catch (System.Exception ex)
			{
				if (reader != null) reader.Dispose();
				sqLiteCmd.Dispose();
				sqLiteConn.Dispose();
				throw ex;
			}
			sqLiteConn.Close();
			sqLiteConn.Dispose();
		}
		#endregion

		#region "Local Database Updates"
		/// <summary>
		/// Each step has its own try, so a step that fails because its table or column already
		/// exists does not stop the later ones. On a file whose schema is already current, all
		/// three steps fail silently.
		/// </summary>
		private void UpdateLocalDB(SQLiteConnection sqLiteConn)
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.Connection = sqLiteConn;

			StringBuilder updT;
			try
			{
				updT = new StringBuilder();
				updT.AppendLine("Create Table Configura (");
				updT.AppendLine("NumRegisto integer primary key autoincrement");
				updT.AppendLine(", LocalPort integer null");
				updT.AppendLine(", ServerName text null COLLATE NOCASE");
				updT.AppendLine(", ServerPort integer null COLLATE NOCASE");
				updT.AppendLine(")");
				cmd.CommandText = updT.ToString();
				cmd.ExecuteNonQuery();
			}
			catch { }
			try
			{
				updT = new StringBuilder();
				updT.AppendLine("Create Table UpdateLog (");
				updT.AppendLine("NumRegisto integer primary key autoincrement");
				updT.AppendLine(", App text null COLLATE NOCASE");
				updT.AppendLine(", DateUpdated text null COLLATE NOCASE");
				updT.AppendLine(")");
				cmd.CommandText = updT.ToString();
				cmd.ExecuteNonQuery();
			}
			catch { }

			#region "26/02/2015 -> timeout"
			// Configura must already exist at this point. If the Alter fails because Timeout is
			// already present, the backfill below is skipped too, since both share one try. The
			// backfilled value 5 matches mTimeout's default.
			try
			{
				// não está created, tenta actualizar
				updT = new StringBuilder();
				updT.AppendLine("Alter Table Configura Add Timeout integer null");
				cmd.CommandText = updT.ToString();
				cmd.ExecuteNonQuery();

				updT = new StringBuilder();
				updT.AppendLine("Update Configura Set Timeout=5 Where Timeout Is Null");
				cmd.CommandText = updT.ToString();
				cmd.ExecuteNonQuery();
			}
			catch { }
			#endregion
		}
		#endregion

	}	// end class
}
