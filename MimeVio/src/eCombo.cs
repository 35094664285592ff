using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MimeVio
{
    /// <summary>
    /// ComboBox of "key:text;" pairs: shows the texts and answers with the selected key.
    /// </summary>
    [ComVisible(false)]
    public class eCombo : ComboBox
    {
        public delegate void onSelClickEventHandler(object Sender, string Chave);

        /// <summary>
        /// Raised when the user picks an item, with that item's key.
        /// </summary>
        public event onSelClickEventHandler onSelClick;

        private string mLista = "";
        private List<string> mChaves = new List<string>();

        /// <summary>
        /// "key:text;key:text;" — setting it replaces the items.
        /// </summary>
        [DefaultValue("")]
        public string Lista
        {
            get { return mLista; }
            set
            {
                mLista = value;
                Items.Clear();
                mChaves.Clear();
                foreach (string par in value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int pos = par.IndexOf(':');
                    mChaves.Add(par.Substring(0, pos));
                    Items.Add(par.Substring(pos + 1));
                }
            }
        }

        /// <summary>
        /// Key of the selected item, "" with nothing selected; setting it selects that key.
        /// </summary>
        [DefaultValue("")]
        public string Chave
        {
            get { return SelectedIndex < 0 ? "" : mChaves[SelectedIndex]; }
            set { SelectedIndex = mChaves.IndexOf(value); }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (onSelClick != null)
            {
                onSelClick(this, Chave);
            }
        }
    }
}
