using System;
using ActualizacoesClientMonitor.Properties;
namespace ActualizacoesClientMonitor
{
    partial class frmMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitor));
            this.fswCurrentFile = new System.IO.FileSystemWatcher();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblAguarde = new System.Windows.Forms.Label();
            this.pgbEvo = new System.Windows.Forms.ProgressBar();
            this.tmrCheckProcess = new System.Windows.Forms.Timer(this.components);
            this.picAppIcon = new System.Windows.Forms.PictureBox();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fswCurrentFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAppIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // fswCurrentFile
            // 
            this.fswCurrentFile.EnableRaisingEvents = true;
            this.fswCurrentFile.NotifyFilter = ((System.IO.NotifyFilters)(System.IO.NotifyFilters.Size));
            this.fswCurrentFile.SynchronizingObject = this;
            // 
            // lblFileName
            // 
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(9, 11);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(555, 33);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAguarde
            // 
            this.lblAguarde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAguarde.Location = new System.Drawing.Point(88, 9);
            this.lblAguarde.Name = "lblAguarde";
            this.lblAguarde.Size = new System.Drawing.Size(482, 59);
            this.lblAguarde.TabIndex = 1;
            this.lblAguarde.Text = "Aguarde por Favor! Cópia em Curso!";
            this.lblAguarde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbEvo
            // 
            this.pgbEvo.Location = new System.Drawing.Point(13, 71);
            this.pgbEvo.Name = "pgbEvo";
            this.pgbEvo.Size = new System.Drawing.Size(557, 27);
            this.pgbEvo.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbEvo.TabIndex = 2;
            // 
            // tmrCheckProcess
            // 
            this.tmrCheckProcess.Interval = 1000;
            this.tmrCheckProcess.Tick += new System.EventHandler(this.tmrCheckProcess_Tick);
            // 
            // picAppIcon
            // 
            this.picAppIcon.Location = new System.Drawing.Point(13, 9);
            this.picAppIcon.Name = "picAppIcon";
            this.picAppIcon.Size = new System.Drawing.Size(69, 56);
            this.picAppIcon.TabIndex = 3;
            this.picAppIcon.TabStop = false;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 500;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 110);
            this.Controls.Add(this.picAppIcon);
            this.Controls.Add(this.pgbEvo);
            this.Controls.Add(this.lblAguarde);
            this.Controls.Add(this.lblFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Serviço de Actualizações";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitor_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.fswCurrentFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAppIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.FileSystemWatcher fswCurrentFile;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.ProgressBar pgbEvo;
        private System.Windows.Forms.Label lblAguarde;
        private System.Windows.Forms.Timer tmrCheckProcess;
        private System.Windows.Forms.PictureBox picAppIcon;
        private System.Windows.Forms.Timer tmrClose;

    }
}
