using System;
using System.Drawing;
using System.Windows.Forms;

namespace MimeVio
{
    /// <summary>
    /// Asks the user to confirm an update: OK starts it, Cancel leaves everything as it is.
    /// </summary>
    public partial class frmConfirma : Form
    {
        int mParentHwnd = 0;

        public frmConfirma(string appName, string message, int parentHwnd, Bitmap icon)
        {
            InitializeComponent();

            mParentHwnd = parentHwnd;
            this.lblMensagem.Text = message;
            this.lblAplicacao.Text = appName;
            // Sem ícone a imagem fica vazia
            this.picAppIcon.Image = icon;
        }

        private void frmConfirma_Load(object sender, EventArgs e)
        {
            MainMod.CenterParentForm(this, mParentHwnd);
        }
    }
}
