using MimeVio;

namespace ActualizacoesClientFENLARIA {
	partial class frmShowHist {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowHist));
			this.label1 = new System.Windows.Forms.Label();
			this.ecboAplic = new MimeVio.eCombo();
			this.eLvwLog = new MimeVio.eListView();
			this.butFechar = new System.Windows.Forms.Button();
			this.butEliminar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Aplicação";
			// 
			// ecboAplic
			// 
			this.ecboAplic.Chave = "";
			this.ecboAplic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ecboAplic.FormattingEnabled = true;
			this.ecboAplic.Lista = "";
			this.ecboAplic.Location = new System.Drawing.Point(72, 19);
			this.ecboAplic.Name = "ecboAplic";
			this.ecboAplic.Size = new System.Drawing.Size(427, 21);
			this.ecboAplic.TabIndex = 1;
			// 
			// eLvwLog
			// 
			this.eLvwLog.EnableInverte = false;
			this.eLvwLog.FullRowSelect = true;
			this.eLvwLog.HideSelection = false;
			this.eLvwLog.Location = new System.Drawing.Point(15, 46);
			this.eLvwLog.Name = "eLvwLog";
			this.eLvwLog.Size = new System.Drawing.Size(484, 228);
			this.eLvwLog.TabIndex = 2;
			this.eLvwLog.UseCompatibleStateImageBehavior = false;
			this.eLvwLog.View = System.Windows.Forms.View.Details;
			// 
			// butFechar
			// 
			this.butFechar.Image = global::ActualizacoesClientFENLARIA.Properties.Resources.exit_241;
			this.butFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butFechar.Location = new System.Drawing.Point(390, 280);
			this.butFechar.Name = "butFechar";
			this.butFechar.Size = new System.Drawing.Size(109, 40);
			this.butFechar.TabIndex = 3;
			this.butFechar.Text = "Fechar";
			this.butFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butFechar.UseVisualStyleBackColor = true;
			this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
			// 
			// butEliminar
			// 
			this.butEliminar.Image = global::ActualizacoesClientFENLARIA.Properties.Resources.delete_24;
			this.butEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butEliminar.Location = new System.Drawing.Point(275, 280);
			this.butEliminar.Name = "butEliminar";
			this.butEliminar.Size = new System.Drawing.Size(109, 40);
			this.butEliminar.TabIndex = 4;
			this.butEliminar.Text = "&Eliminar";
			this.butEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butEliminar.UseVisualStyleBackColor = true;
			this.butEliminar.Click += new System.EventHandler(this.butEliminar_Click);
			// 
			// frmShowHist
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(508, 330);
			this.Controls.Add(this.ecboAplic);
			this.Controls.Add(this.butFechar);
			this.Controls.Add(this.butEliminar);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.eLvwLog);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmShowHist";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Histórico de Atualizações";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private MimeVio.eListView eLvwLog;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button butFechar;
		private System.Windows.Forms.Button butEliminar;
		private MimeVio.eCombo ecboAplic;
	}
}
