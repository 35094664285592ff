using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MimeVio
{
    /// <summary>
    /// ListView in Details view whose rows are found by key and cells by column name; each cell
    /// keeps the value it was given and shows it formatted by its column's type.
    /// </summary>
    [ComVisible(false)]
    public class eListView : ListView
    {
        private class Coluna
        {
            public ColumnType Tipo;
            public int Decimais;
            public string Formato;
            public bool Oculta;
        }

        private bool mEnableInverte = false;

        [DefaultValue(false)]
        public bool EnableInverte { get { return mEnableInverte; } set { mEnableInverte = value; } }

        /// <summary>
        /// Adds a column named name. decimals is used by colValor columns without a format; a
        /// hidden column keeps width 0 and its values without showing them.
        /// </summary>
        public void AppendColumn(string name, string text, int width, HorizontalAlignment align, ColumnType type, int decimals, string format, bool hidden = false)
        {
            ColumnHeader col = Columns.Add(name, text, hidden ? 0 : width, align, "");
            col.Tag = new Coluna { Tipo = type, Decimais = decimals, Formato = format, Oculta = hidden };
        }

        /// <summary>
        /// Adds an empty row found later by key.
        /// </summary>
        public void AddNewItem(string key)
        {
            ListViewItem item = new ListViewItem();
            item.Name = key;
            for (int i = 1; i < Columns.Count; i++)
            {
                item.SubItems.Add("");
            }
            Items.Add(item);
        }

        public void setColumnValue(string key, string column, object value)
        {
            ColumnHeader col = Columns[column];
            ListViewItem.ListViewSubItem cell = Items[key].SubItems[col.Index];
            cell.Tag = value;
            cell.Text = Formata(value, (Coluna)col.Tag);
        }

        /// <summary>
        /// The value set in row index and column; with raw false, the text shown instead.
        /// </summary>
        public object getColumnValue(int index, string column, bool raw)
        {
            ListViewItem.ListViewSubItem cell = Items[index].SubItems[Columns[column].Index];
            return raw ? cell.Tag : cell.Text;
        }

        private static string Formata(object value, Coluna col)
        {
            if (value == null || value == DBNull.Value || col.Oculta)
            {
                return "";
            }
            switch (col.Tipo)
            {
                case ColumnType.colDateTime:
                    return MainMod.drdatetime(value).ToString(col.Formato);
                case ColumnType.colValor:
                    decimal valor;
                    if (decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out valor))
                    {
                        return valor.ToString(col.Formato.Length > 0 ? col.Formato : "F" + col.Decimais);
                    }
                    return value.ToString();
                default:
                    return value.ToString();
            }
        }
    }
}
