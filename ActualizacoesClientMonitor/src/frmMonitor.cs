/*
 * Reads a pipe-separated control string given to the constructor, centers the form over a given
 * window, and then waits in one of two modes. In copy mode it watches a single file until its size
 * reaches the expected size. In process mode it polls until the file named by
 * MainMod.getFileNameExecuting disappears. Separately, a half-second timer polls for a kill file
 * and closes the form when that file appears. Closing stops the process timer, tries to delete the
 * icon file, offers a restart if one is pending, and otherwise starts the end executable with
 * retries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using ActualizacoesClientMonitor.Properties;
using MimeVio;

namespace ActualizacoesClientMonitor
{
    public partial class frmMonitor : Form
    {

        /// <summary>
        /// Section layout by index: 0 file name, 1 expected size, 2 copy flag, 3 process flag, 4
        /// executable to start on close, 5 window handle, 6 icon file, 7 optional text file name
        /// passed to MainMod.getFileNameExecuting.
        /// </summary>
        string mControlStr = "";
        string mFileName = "";
        long mFileSize = 0;
        bool mCheckCopy = false;
        bool mMonitorProcess = false;
        string mFileNameExecuteEnd = "";
        string mIconFileName = "";
        string mTextFileNameToCheck = "";
        FileInfo fInfo = null;

        public frmMonitor(string ControlStr)
        {
            InitializeComponent();
            long WindowHandle;
            int Counter;

            // Each end is checked separately, so one surrounding quote is removed from each side;
            // for example "a|b" in quotes becomes a|b.
            if (ControlStr.StartsWith("\""))
            {
                ControlStr = ControlStr.Substring(1);
            }
            if (ControlStr.EndsWith("\""))
            {
                ControlStr = ControlStr.Substring(0, ControlStr.Length - 1);
            }

            mControlStr = ControlStr;

            try
            {
                string[] Sections = mControlStr.Split('|');
                mFileName = Sections[0];
                mFileSize = MainMod.drlong(Sections[1]);
                mCheckCopy = bool.Parse(Sections[2]);
                mMonitorProcess = bool.Parse(Sections[3]);
                mFileNameExecuteEnd = Sections[4];
                mIconFileName = Sections[6];
                
                if( Sections.Length > 6 )
                {
                    try
                    {
                        // Any failure reading this optional section is swallowed, and
                        // mTextFileNameToCheck stays empty.
                        mTextFileNameToCheck = Sections[7];
                    }
                    catch { }
                }
                WindowHandle = MainMod.drint(Sections[5]);

                // Centering happens before Show, so the form first appears already positioned over
                // that window.
                MainMod.CenterParentForm(this, WindowHandle);


                // With no icon file (the icon request failed) the picture stays empty.
                if (File.Exists(mIconFileName)) this.picAppIcon.Load(mIconFileName);

                this.Show();

                // After Show, the form is clamped to the top and left screen edges, so a partly
                // off-screen parent cannot push it out of view.
                if( this.Location.X < 0 )
                {
                    this.Location = new Point(0, this.Location.Y);
                }
                if(this.Location.Y < 0)
                {
                    this.Location = new Point(this.Location.X, 0);
                }


                // Started before the mode branch, so the kill-file check runs in both modes.
                this.tmrClose.Start();

                // If both flags are true, copy mode wins and the process check is never started.
                if (mCheckCopy)
                {
                    
                   

                    // The FileInfo is kept so that each Changed event can refresh it and read the
                    // current length.
                    fInfo = new FileInfo(mFileName);

                    this.fswCurrentFile.EnableRaisingEvents = true;
                    this.fswCurrentFile.Changed += new FileSystemEventHandler(fswCurrentFile_Changed);
                    
                    // The designer set NotifyFilter to Size and SynchronizingObject to this form,
                    // so Changed fires only on size changes and runs on the UI thread.
                    this.fswCurrentFile.Path = Path.GetDirectoryName(mFileName);
                    this.fswCurrentFile.Filter = Path.GetFileName(mFileName);

                    lblFileName.Text = Path.GetFileName(mFileName);
                    
                    this.pgbEvo.Minimum = 0;
                    this.pgbEvo.Maximum = 100;

                }
                else if (mMonitorProcess)
                {
                    Counter = 0;
                    // This loop has no timeout, so the constructor does not return until the
                    // executing file exists. It pumps messages on every tenth pass to keep the
                    // window painted.
                    while( true )
                    {

                        if( Counter == 10 )
                        {
                            Counter = 0;

                            Application.DoEvents();
                        }
                        Counter++;

                        if( File.Exists(MainMod.getFileNameExecuting( mTextFileNameToCheck )))
                        {

                            this.tmrCheckProcess.Start();

                            break;
                        }
                    }
                }

            }
            catch (Exception erro)
            {
                // A parsing or setup error is only reported, and the form stays open.
                MessageBox.Show(erro.Message, this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void tmrCheckProcess_Tick(object sender, EventArgs e)
        {

            // The timer is stopped while checking, so a slow check or a message box cannot stack
            // up ticks. It is restarted only when the file still exists.
            this.tmrCheckProcess.Stop();

            try
            {
                if (!File.Exists(MainMod.getFileNameExecuting(mTextFileNameToCheck)))
                {
                    Application.DoEvents();
                    this.Close();
                    return;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(string.Format("Ocorreu uma excepção ao monitorizar o processo {0}:\r\n{1}",
                    mFileName, erro.Message), "Verificar Processo:",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            this.tmrCheckProcess.Start();
        }

        private void fswCurrentFile_Changed(object sender, FileSystemEventArgs e)
        {
            // Refresh is needed because FileInfo caches Length from its last read.
            fInfo.Refresh();
            // The multiply comes before the division, so 500 of 1000 bytes gives 50 and only the
            // full size gives 100; an expected size of zero is complete at once.
            int Percent = mFileSize == 0 ? 100 : (int)(fInfo.Length * 100 / mFileSize);
            Application.DoEvents();

            if (Percent == 100)
            {
                Close();
            }
        }

        private void frmMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool restart;
            DialogResult dr;
            int Counter;

            // Stopping the timer keeps ticks from firing while the dialogs below are shown.
            if (tmrCheckProcess.Enabled)
            {
                tmrCheckProcess.Stop();
            }

            if (mIconFileName.Trim().Length > 0)
            {
                try
                {
                    // Deletion failures are ignored, so a locked or missing icon file does not
                    // block closing.
                    File.Delete(mIconFileName);
                }
                catch { }
            }
            

            restart = MainMod.IsRestartPending();

            // When a restart is pending, the end executable is never started, whether the user
            // chooses OK or Cancel.
            if( restart )
            {
                dr = MessageBox.Show("Existe necessidade de Reiniciar o sistema.\r\nPretende reiniciar agora?",
                    "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if( dr == DialogResult.OK )
                {

                    MainMod.RestartWindows();
                }
            }

            if (!restart)
            {

                if (mFileNameExecuteEnd.Trim().Length > 0)
                {
                    Counter = 0;

                    // There are six attempts in total, one second apart. Counter goes 0 to 4 with
                    // a sleep after each failure, and the failure at Counter 5 shows the error.
                    // Thread.Sleep blocks the UI thread during these waits.
                    while (true)
                    {
                        try
                        {
                            Process.Start(mFileNameExecuteEnd);
                            break;
                        }
                        catch (Exception erro)
                        {
                            if (Counter == 5)
                            {
                                MessageBox.Show(string.Format("Ocorreu uma excepção ao iniciar o processo {0}:\r\n{1}",
                                    mFileNameExecuteEnd, erro.Message), "Iniciar Processo:",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                            else
                            {
                                Thread.Sleep(1000);
                                Counter++;
                                continue;
                            }
                        }
                    }

                }
            }
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            bool kill = false;
            this.tmrClose.Stop();
            // The kill file name comes from MainMod on every tick. An exception from File.Exists
            // is treated as no kill file, and polling resumes after 500 ms.
            string FileNameKill = MainMod.getFileNameKillClientMonitor();

            try
            {
                if( File.Exists(FileNameKill))
                {
                    kill = true;
                }
            }
            catch (Exception) { }

            if( kill )
            {
                this.Close();
            }
            else this.tmrClose.Start();
        }
    }

}
