/*
 * Keeps local executables in step with an update server reached through a WCF
 * ActualizacoesServerClient, and uses a local SQLite UpdateLog table to record when two
 * self-updating programs were last fetched. Each public method that talks to the server builds its
 * own client from the shared ClientConfig, makes its calls and closes it; after an error it aborts
 * the client once it has left the Created state. Files are pulled from the server in fixed-size
 * chunks. UpdateFile swaps the download in over the target once no process runs from it, while
 * UpdateSuporte and UpdateClient leave the download in the local temp folder, log it and hand it
 * to JalridorServiceUpdater.exe. Failures are written to the event log and reported through return
 * values (false, -1, 0 or null) rather than thrown.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using MimeVio;
using MimeVio.ActualizacoesServer;
namespace ActualizacoesClient
{
    /// <summary>
    /// Besides the trace flag, the only state is the config read at construction, so the public
    /// methods can be called in any order.
    /// </summary>
    public class ActualizacoesClientSRV : IActualizacoesClientSRV
    {
        /// <summary>
        /// Gates the step-by-step FailureAudit trace entries throughout the class; while it is
        /// false, only the error entries written in the catch blocks appear in the event log.
        /// </summary>
        private bool m_jalridor_log = false;
        /// <summary>
        /// Shared by all calls for the server name, port and timeout used to build each client, and
        /// for the SQLite connection string.
        /// </summary>
        ClientConfig conf;

        public ActualizacoesClientSRV()
        {
            conf = new ClientConfig();
        }
        
        /// <summary>
        /// Delegates entirely to MainMod, with no server or database access.
        /// </summary>
        public bool isRestartPending() { return MainMod.IsRestartPending(); }
        
        /// <summary>
        /// Returns true when the server holds a newer copy of the file. For an existing file the
        /// check compares version numbers. For a missing file it compares UpdateLog dates, but only
        /// for the two named self-updating programs; any other missing file gives false.
        /// </summary>
        public bool CheckUpdate(String FilePath)
        {
            bool bResult = false;

            FileInfo fi = new FileInfo(FilePath); 
            // Built before the existence check, so it is also closed on the path that makes no
            // server call.
            ActualizacoesServerClient client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
            if (fi.Exists)
            {
                String FileName = fi.Name;
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(FilePath);
                // Only the major, minor and private parts of the file version are used, so
                // localVer always has three components, for example 1.2.3.
                String localVer = String.Format("{0}.{1}.{2}", versionInfo.FileMajorPart.ToString(), versionInfo.FileMinorPart.ToString(), versionInfo.FilePrivatePart.ToString());
                String serverVer = client.getFileVersion(FileName);
                Version serverVersion;
                // Example: a local 1.2.3 and a server "1.2.4" compare as -1, so an update is
                // needed. A server "1.2.3" compares as 0, and a server "1.2" compares as lower, so
                // both give false. An empty or malformed server string fails TryParse and also
                // gives false.
                if (Version.TryParse(serverVer, out serverVersion) && new Version(localVer).CompareTo(serverVersion) < 0)
                {
                    bResult = true;// Check if update needed
                }
            }
            else if (FilePath.Trim().ToLower().Equals("wsuporte.exe") || FilePath.Trim().ToLower().Equals("jalridorwactualizacoes.exe"))
            {
                //then check diferent datas
                DateTime lastUpdateHistory = getLastUpdateDate(FilePath);
                // Reached only when the file is missing and the trimmed, lowercased path is
                // exactly one of the two bare names. With no log row the last date is
                // DateTime.MinValue, so any server time counts as newer.
                if (lastUpdateHistory < client.getFileDateTime(FilePath))
                {
                    bResult = true;// Check if update needed
                }
            }
            client.Close();
            return bResult;
        }

        /// <summary>
        /// Downloads the server copy matching the file's name and replaces FilePath with it,
        /// returning true only if every step finished. The download goes to FilePath_temp first, so
        /// the existing file is untouched until the whole content has arrived.
        /// </summary>
        public bool UpdateFile(String FilePath)
        {
            bool bResult = false;
            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Inicio UpdateFile({0})", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
            ActualizacoesServerClient client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
            FileStream fs = null;
            try
            {
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Depois client = MainMod.BuildActualizacoesServerClient")), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                // Only the bare name is sent to the server; the directory part of FilePath is used
                // solely on the local side.
                String FileName = Path.GetFileName(FilePath);
                long fileLength = client.getFileSizeInBytes(FileName);
                //Check if file Exist
                try
                {
                    // Clears a leftover temp file from an earlier failed run. A failure here is
                    // ignored, because FileMode.Create below truncates an existing file anyway.
                    if (File.Exists(FilePath + "_temp"))
                    {
                        File.Delete(FilePath + "_temp");
                    }
                }
                catch (Exception)
                {
                    // Do nothing
                }

                fs = new FileStream(FilePath + "_temp", FileMode.Create);
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("depois init Filestream ;filename {0} ;filesize {1}", FileName, fileLength)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                
                // Requests offsets 0, chunk, 2×chunk and so on while they stay below the reported
                // size, and writes whatever bytes each call returns. Example: with a chunk size of
                // 100000 and a 250000-byte file, offsets 0, 100000 and 200000 are fetched in three
                // calls. A reported size of 0 or less writes nothing and leaves an empty temp
                // file.
                for (int i = 0; i < fileLength; i = i + MainMod.chunkDownloadSize)
                {
                    byte[] chunk = client.getFileChunk(FileName, i, MainMod.chunkDownloadSize);
                    fs.Write(chunk, 0, chunk.Length);
                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("chunks {0} ; {1}", FileName, chunk.Length)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                }
                
                // Closing here, before the swap, releases the temp file so it can be copied and
                // deleted below.
                fs.Close();
                fs.Dispose();
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("fim copia success")), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                String AppNameChanging = Path.GetFileNameWithoutExtension(FilePath);
                
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("inicio while(true) {0}", AppNameChanging)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                
                // Polls until no running process both has the target's name without extension and
                // was started from exactly FilePath, since a running executable's file cannot be
                // deleted. There is no time limit, so the method blocks for as long as such a
                // process lives.
                while (true)
                {
                    bool fProcessFound = false;
                    Process[] processlist = Process.GetProcesses();
                    for (int i = 0; i < processlist.Length; i++)
                    {
                        // Processes whose name or main module cannot be read throw and are skipped
                        // by the empty catch, so they never hold up the swap.
                        try
                        {
                            if (processlist[i].ProcessName.ToLower().Equals(AppNameChanging.ToLower()))
                            {
                                // Matching the full module path, ignoring case and surrounding
                                // spaces, keeps a same-named program run from another folder from
                                // blocking the update.
                                if (processlist[i].MainModule.FileName.Trim().ToLower().Equals(FilePath.Trim().ToLower()))
                                {
                                    fProcessFound = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Do nothing
                        }
                    }
                    if (fProcessFound)
                    {
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("process found", AppNameChanging)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                        // Waits 100 through MainMod.Espera, then rescans the whole process list
                        // from scratch.
                        MainMod.Espera(100);
                    }
                    else
                    {
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("process not found", AppNameChanging)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                        break;
                    }
                }
                
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("depois do while(true)")), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("delete {0}", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                // The original is removed only after the download and the process wait have both
                // completed.
                File.Delete(FilePath);

                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("copy {0}_temp", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                File.Copy(FilePath + "_temp", FilePath);
                
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("delete {0}_temp", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                File.Delete(FilePath + "_temp");

                DateTime created = client.getFileCreatedTime(FileName);
                DateTime write = client.getFileDateTime(FileName);
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("set datecreation", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                // Gives the new file the server copy's creation and last-write times rather than
                // the time of the local copy.
                File.SetCreationTime(FilePath, created);
                File.SetLastWriteTime(FilePath, write);
                // Set only after every step, so any exception above leaves the result false.
                bResult = true;
                client.Close();
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("close client", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
            }
            catch (Exception e)
            {
                // Releases the stream first so the partial temp file can be deleted, and aborts a
                // client that was opened or faulted. The error itself is logged at Error level.
                if (fs != null) fs.Dispose();
                if (client.State != CommunicationState.Created) client.Abort();
                try
                {
                    if (File.Exists(FilePath + "_temp"))
                    {
                        File.Delete(FilePath + "_temp");
                    }
                }
                catch (Exception)
                {
                    // Do nothing
                }
                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Excepcao", FilePath)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
                MainMod.WriteEventLog(e, "SeltaVel", "UpdateFile", "", EventLogEntryType.Error);
            }
            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("fim metodo return ", bResult)), "ActualizacoesClient", "UpdateFile", "", EventLogEntryType.FailureAudit);
            return bResult;
        }

        /// <summary>
        /// Returns the server's size for the file's bare name, or -1 if building the client or
        /// making the call fails.
        /// </summary>
        public long getFileSizeInBytes(String FilePath)
        {
            long lResult = -1;

            ActualizacoesServerClient client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
            try
            {
                String FileName = Path.GetFileName(FilePath);
                lResult = client.getFileSizeInBytes(FileName);
                client.Close();
            }
            catch (Exception e)
            {
                if (client.State != CommunicationState.Created) client.Abort();
                MainMod.WriteEventLog(e, "SeltaVel", "getFileSizeInBytes", "", EventLogEntryType.Error);
            }
            return lResult;
        }
        
        /// <summary>
        /// Returns the server's icon for the name, or null on any failure. Every call first deletes
        /// the marker file whose path MainMod supplies, ignoring errors.
        /// </summary>
        public System.Drawing.Bitmap getAppIcon(string fileName)
        {
            // delete killclientmonitor if exists to make the clientmonitor run again if needed
            try
            {
                String tempPath = MainMod.getFileNameKillClientMonitor();
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
            }
            catch (Exception )
            {
                // Do nothing
            }
            System.Drawing.Bitmap bResult = null;
            ActualizacoesServerClient client = null;
            try
            {
                // The client is built inside the try here, so a failure while building it also
                // yields null; the null check in the catch covers that case.
                client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
                bResult = client.getAppIcon(fileName);
                client.Close();
            }
            catch
            {
                // no icon
                if (client != null && client.State != CommunicationState.Created) client.Abort();
            }

            return bResult;
        }

        /// <summary>
        /// Fetches WSuporte.exe when the server copy's last-write time is later than the newest
        /// UpdateLog entry for it. It then records the download, runs JalridorServiceUpdater.exe on
        /// the file and waits for it to exit. Returns -1 after such an update, and 0 when nothing
        /// was newer or a failure happened before that point.
        /// </summary>
        public int UpdateSuporte()
        {
            int iResult = 0;
            bool fDownload = false;
            String FileName = "WSuporte.exe";

            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Inicio UpdateSuporte")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
            SQLiteConnection conn = new SQLiteConnection(conf.ConnectionString);
            try
            {
                // A failure to open falls to the outer catch. Errors after opening go to the inner
                // catch, which also disposes the connection.
                conn.Open();
                ActualizacoesServerClient client = null;
                FileStream fs = null;
                try
                {
                    String lastUpdate = "";
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.Connection = conn;
                    // Newest entry first. Dates are stored as text in the
                    // yyyy-MM-ddTHH:mm:ss.fffffff form written below, which sorts as text in date
                    // order, so the single row returned is the latest.
                    cmd.CommandText = "Select DateUpdated from UpdateLog Where App=@AppID Order by DateUpdated Desc Limit 1";
                    cmd.Parameters.Add("@AppID", System.Data.DbType.String).Value = FileName;
                    SQLiteDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        lastUpdate = dr["DateUpdated"].ToString();
                    }
                    dr.Close();
                    dr.Dispose();

                    // With no row or an empty value, the last update stays DateTime.MinValue and
                    // any server time counts as newer.
                    DateTime dLastUpdate = DateTime.MinValue;
                    if (lastUpdate.Trim().Length > 0)
                    {
                        dLastUpdate = MainMod.drdatetime(lastUpdate);
                    }
                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format(" client = MainMod.BuildActualizacoesServerClient ")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                    client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
                    // serverDT and write come from the same server method called twice.
                    DateTime serverDT = client.getFileDateTime(FileName);

                    DateTime created = client.getFileCreatedTime(FileName);
                    DateTime write = client.getFileDateTime(FileName);

                    String tempPath = MainMod.getLocalTempPath();
                    
                    // The download goes to the local temp folder, not over the installed program;
                    // replacing it is left to the updater process.
                    String localFileFull = String.Format("{0}\\{1}", tempPath, FileName);
                    if (serverDT > dLastUpdate)
                    {
                        long fileLength = client.getFileSizeInBytes(FileName);
                        fs = new FileStream(localFileFull, FileMode.Create);

                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("depois init Filestream ;filename {0} ;filesize {1}", FileName, fileLength)), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        
                        // Same chunked download as UpdateFile, with offsets stepping by
                        // MainMod.chunkDownloadSize up to the reported size.
                        for (int i = 0; i < fileLength; i = i + MainMod.chunkDownloadSize)
                        {
                            byte[] chunk = client.getFileChunk(FileName, i, MainMod.chunkDownloadSize);
                            fs.Write(chunk, 0, chunk.Length);
                            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("chunks {0} ; {1}", FileName, chunk.Length)), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        }
                        fs.Close();
                        fs.Dispose();
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("fim copia success")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);

                        File.SetCreationTime(localFileFull, created);
                        File.SetLastWriteTime(localFileFull, write);

                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("set datecreation")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        fDownload = true;
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("client close exec true")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        
                    }
                    // Closed before the database insert and the updater launch, so the server
                    // session is not held open during the wait below.
                    client.Close();

                    if (fDownload)
                    {
                        // cmd still carries the @AppID parameter from the select, so only
                        // @DateUpdated has to be added for the insert.
                        cmd.CommandText = "Insert Into UpdateLog (App, DateUpdated) values (@AppID, @DateUpdated)";
                        // Records the server's write time, not the local clock. The next run
                        // therefore compares server time with server time and does not download
                        // again until the server copy changes.
                        cmd.Parameters.Add("@DateUpdated", System.Data.DbType.String).Value = write.ToString("yyyy-MM-ddTHH:mm:ss.fffffff");
                        cmd.ExecuteNonQuery();
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Insert Into UpdateLog (App, DateUpdated) ")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);

                        // The updater is looked up beside the running assembly, not in the working
                        // directory.
                        String sFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "JalridorServiceUpdater.exe");
                        // Builds one quoted argument of four pipe-separated fields: an empty first
                        // field, the downloaded path, then "10" and "10". The result looks like
                        // "|<temp>\WSuporte.exe|10|10".
                        String args = String.Format("\"{0}|{1}|{2}|{3}\"", "", localFileFull, "10", "10");
						
                        Process pr = Process.Start(sFile, args);					

                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("antes JalridorServiceUpdater.exe ; {0}",args)), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        // Blocks until the updater exits; UpdateClient, by contrast, does not
                        // wait.
                        pr.WaitForExit();
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("depois JalridorServiceUpdater.exe ;")), "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                        // -1 tells the caller that an update was handed to the updater.
                        iResult = -1;
                    }
                    
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception e)
                {
                    // Releases the stream, aborts an opened client, disposes the connection and
                    // logs the error as FailureAudit rather than Error.
                    if (fs != null) fs.Dispose();
                    if (client != null && client.State != CommunicationState.Created) client.Abort();
                    conn.Dispose();
                    MainMod.WriteEventLog(e, "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
                }
            }
            catch (Exception e)
            {
                MainMod.WriteEventLog(e, "ActualizacoesClient", "UpdateSuporte", "", EventLogEntryType.FailureAudit);
            }
            return iResult;
        }

        /// <summary>
        /// Same folder that UpdateSuporte and UpdateClient download into.
        /// </summary>
        public string getTempPath()
        {
            return MainMod.getLocalTempPath();
        }

        /// <summary>
        /// Returns the newest UpdateLog date for App, or DateTime.MinValue when there is no row or
        /// anything fails (opening, querying or parsing). Errors are swallowed without logging.
        /// </summary>
        private DateTime getLastUpdateDate(String App)
        {
            DateTime dResult = DateTime.MinValue;
            SQLiteConnection conn = new SQLiteConnection(conf.ConnectionString);
            try
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = conn;
                cmd.CommandText = "Select DateUpdated from UpdateLog Where App=@AppID Order by DateUpdated Desc Limit 1";
                cmd.Parameters.Add("@AppID", System.Data.DbType.String).Value = App;
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    dResult = MainMod.drdatetime(dr["DateUpdated"].ToString());
                }
                dr.Close();
                dr.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ) { }
            return dResult;
        }

        /// <summary>
        /// Same flow as UpdateSuporte, but for JalridorWActualizacoes.exe, with three differences.
        /// It also downloads when no log entry exists. It skips the download when the server
        /// reports a size of 0 or less. It starts the updater with SeltaVel as the first field and
        /// does not wait for it.
        /// </summary>
        public int UpdateClient()
        {
            int iResult = 0;
            bool fDownload = false;
            String FileName = "JalridorWActualizacoes.exe";
            
            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("inicio UpdateClient")), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
            SQLiteConnection conn = new SQLiteConnection(conf.ConnectionString);
            try
            {
                conn.Open();
                ActualizacoesServerClient client = null;
                FileStream fs = null;
                try
                {
                    String lastUpdate = "";
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.Connection = conn;
                    cmd.CommandText = "Select DateUpdated from UpdateLog Where App=@AppID Order by DateUpdated Desc Limit 1";
                    cmd.Parameters.Add("@AppID", System.Data.DbType.String).Value = FileName;
                    SQLiteDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        lastUpdate = dr["DateUpdated"].ToString();
                    }
                    dr.Close();
                    dr.Dispose();

                    DateTime dLastUpdate = DateTime.MinValue;
                    if (lastUpdate.Trim().Length > 0)
                    {
                        dLastUpdate = MainMod.drdatetime(lastUpdate);
                    }
                    
                    if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("antes client = MainMod.BuildActualizacoesServerClient ")), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
                    client = MainMod.BuildActualizacoesServerClient(conf.ServerName, conf.ServerPort, conf.Timeout);
                    DateTime serverDT = client.getFileDateTime(FileName);

                    DateTime created = client.getFileCreatedTime(FileName);
                    DateTime write = client.getFileDateTime(FileName);

                    String tempPath = MainMod.getLocalTempPath();
                    
                    String localFileFull = String.Format("{0}\\{1}", tempPath, FileName);
                    // The MinValue test makes a run with no log entry download even if the server
                    // time does not compare as later.
                    if ((serverDT > dLastUpdate) || dLastUpdate == DateTime.MinValue)
                    {
                        long fileLength = client.getFileSizeInBytes(FileName);
                        // A non-positive size leaves fDownload false, so nothing is logged or
                        // launched and the result stays 0.
                        if (fileLength > 0)
                        {
                            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("antes init filestream {0}", FileName)), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
                            fs = new FileStream(localFileFull, FileMode.Create);

                            for (int i = 0; i < fileLength; i = i + MainMod.chunkDownloadSize)
                            {
                                byte[] chunk = client.getFileChunk(FileName, i, MainMod.chunkDownloadSize);
                                fs.Write(chunk, 0, chunk.Length);
                                if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("chunks {0} ; {1}", FileName, chunk.Length)), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
                            }
                            fs.Close();
                            fs.Dispose();

                            if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("fim copia {0} success", FileName)), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);

                            File.SetCreationTime(localFileFull, created);
                            File.SetLastWriteTime(localFileFull, write);
                            fDownload = true;
                        }
                    }
                    client.Close();

                    if (fDownload)
                    {
                        cmd.CommandText = "Insert Into UpdateLog (App, DateUpdated) values (@AppID, @DateUpdated)";
                        cmd.Parameters.Add("@DateUpdated", System.Data.DbType.String).Value = write.ToString("yyyy-MM-ddTHH:mm:ss.fffffff");
                        cmd.ExecuteNonQuery();
                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("Insert Into UpdateLog (App, DateUpdated)")), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
                        
                        String sFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "JalridorServiceUpdater.exe");
                        // The first field is SeltaVel here, where UpdateSuporte passes an empty
                        // one.
                        String args = String.Format("\"{0}|{1}|{2}|{3}\"", "SeltaVel", localFileFull, "10", "10");

                        if (m_jalridor_log) MainMod.WriteEventLog(new Exception(String.Format("start JalridorServiceUpdater.exe {0}", args)), "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);

                        // Not awaited, so the method returns -1 while the updater may still be
                        // running.
                        Process.Start(sFile, args);
                        iResult = -1;
                    }
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception e)
                {
                    // Same cleanup as in UpdateSuporte: stream, opened client, then connection,
                    // with the error logged as FailureAudit.
                    if (fs != null) fs.Dispose();
                    if (client != null && client.State != CommunicationState.Created) client.Abort();
                    conn.Dispose();
                    MainMod.WriteEventLog(e, "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
                }
            }
            catch (Exception e)
            {
                // Reached when the connection cannot be opened; no client or stream exists yet at
                // that point.
                MainMod.WriteEventLog(e, "ActualizacoesClient", "UpdateClient", "", EventLogEntryType.FailureAudit);
            }
            return iResult;
        }
    }
}
