/*
 * Shows a read-only grid of the file definitions passed in by the caller and lets the user pick
 * one. The constructor copies the list into a DataTable that is bound to the grid. SaveData runs
 * from the Save button or the Save accelerator, reads the current row's file name into fileName
 * and closes the form. After the dialog closes, the caller reads GetFileName and checks
 * DialogResult, which is OK only when a bound row was current and Cancel otherwise. An empty list
 * disables Save, so SaveData then does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using TorsaTec;

namespace TorsaTec
{
    /// <summary>
    /// Formularz pobierający z listy dostępnych plików - gdy możliwość pobrania więcej niż jednego
    /// </summary>
    public partial class F_ListaPlikow : Form
    {
        // ***************************
        // * Zmienne
        // ***************************
        private string fileName = string.Empty;

        // Properties
        public string GetFileName { get { return fileName; } }

        // ***************************
        // * Konstruktor
        // ***************************
        /// <summary>
        /// Formularz pobierający z listy dostępnych plików - gdy możliwość pobrania więcej niż jednego
        /// </summary>
        public F_ListaPlikow(List<P88XMLSlowniki.P88XMLDefinicjaPliku> listaPlikow)
        {
            InitializeComponent();

           // The grid shows only Wersja and NazwaPrzyjazna, because the designer columns bind to
           // those names. The other columns carry data that SaveData reads from the bound row.
           DataTable table = new DataTable("DefinicjePlikow");

            //Zdefiniuj kolumny
            table.Columns.Add("NazwaGrupy", typeof(string));
            table.Columns.Add("NazwaELementu", typeof(string));
            table.Columns.Add("Wersja", typeof(string));
            table.Columns.Add("NazwaPliku", typeof(string));
            table.Columns.Add("NazwaPrzyjazna", typeof(string));

            for (int i = 0; i < listaPlikow.Count; i++)
            {
               DataRow row = table.NewRow();
               row["NazwaGrupy"] = listaPlikow[i].NazwaGrupy;
               row["NazwaElementu"] = listaPlikow[i].NazwaElementu;
               row["Wersja"] = listaPlikow[i].Wersja;
               row["NazwaPliku"] = listaPlikow[i].NazwaPliku;
               // A blank friendly name falls back to the file name. For example, NazwaPrzyjazna ""
               // with NazwaPliku "a.xml" shows "a.xml". Only string.Empty triggers this fallback,
               // and a null friendly name stays null.
               row["NazwaPrzyjazna"] = listaPlikow[i].NazwaPrzyjazna == string.Empty ? listaPlikow[i].NazwaPliku : listaPlikow[i].NazwaPrzyjazna;
               table.Rows.Add(row);
            }

            // With this off, the grid keeps only its two designer columns instead of adding one
            // for every DataTable column.
            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = table;
            if (table.Rows.Count == 0) btnSave.Enabled = false;
        }

        // *******************************
        // * Zapisz
        // *******************************
        private void SaveData()
        {
            // This return leaves the form open and DialogResult unchanged, so the Save accelerator
            // does nothing on an empty list.
            if (!btnSave.Enabled) return;
            if (this.dgMain.CurrentRow == null)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                if (this.dgMain.CurrentRow.DataBoundItem != null)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    DataRowView drv = (DataRowView)this.dgMain.CurrentRow.DataBoundItem;
                    // A DBNull or non-string value reads as an empty string through the as cast.
                    fileName = drv["NazwaPliku"] as string ?? string.Empty;
                }
            }
            this.Close();
        }

        // ***************************
        // * Akceleratory
        // ***************************
        private void F_ListaPlikow_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators Accelerator = Accelerators.Unspecified;
            // Only keys found in the shared accelerator table are marked handled; any other key
            // passes on to the focused control. KeyPreview, set in the designer, lets the form see
            // keys before its controls do.
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerator = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (Accelerator)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

    }
}
