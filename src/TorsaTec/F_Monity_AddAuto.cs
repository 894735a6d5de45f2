/*
 * Generates overdue-payment reminders in bulk. SaveData reads unpaid sales invoices that match the
 * reminder date, the day and amount thresholds, the e-mail filter and an optional payer list. It
 * then writes one fktMonity header per payer and one fktMonitySzcz row per invoice. Rows come back
 * ordered by payer, so the loop opens a new header on each payer change and writes that payer's
 * outstanding total onto the header after its last invoice. The Save button and the Save
 * accelerator both pass SaveData to _Zapis.Raz, and the search dialog appends payer IDs to the
 * comma-separated client box that SaveData parses.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using lanroVio;


namespace TorsaTec
{
    public partial class F_Monity_AddAuto : Form
    {
        /// <summary>
        /// A value of -1 means no context: the constructor then disables Save, and SaveData returns
        /// at once.
        /// </summary>
        short _JK = -1;
        string _rokObr = string.Empty;
        DataTable dtListaMonitow = new DataTable();
        DataTable dtListaFaktur = new DataTable();
        readonly P88_FK.TransZapis _Zapis = new P88_FK.TransZapis();

        public F_Monity_AddAuto(string rokObr)
        {
            InitializeComponent();
            _rokObr = rokObr;   
            _JK = (short)CommonInfo.CurrentIDContext;
            btnSave.Enabled = (_JK != -1);
        }

        /// <summary>
        /// Before SaveData runs this is an empty table; afterwards it holds the rows of the last
        /// invoice query, even when that query found nothing.
        /// </summary>
        public DataTable ListaPozycji
        {
            get { return dtListaFaktur; }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void SaveData()
        {
            if (_JK == -1) return;

            dtListaMonitow = new DataTable();
            DataColumn pole = new DataColumn("UID", typeof(Guid));
            dtListaMonitow.Columns.Add(pole);
            String filterTyp = String.Empty;
            // Index 0 keeps payers with a non-empty e-mail and index 1 those without; index 2
            // (all) and -1 add no condition.
            switch (cbTypKlientow.SelectedIndex)
            {
                case 0: // tylko powiadomienie amilowe
                    filterTyp = " AND ISNULL(KL.Nal_EMAIL,'') <> ''";
                    break;
                case 1: // tylko bez maila (wydruk)
                    filterTyp = " AND ISNULL(KL.Nal_EMAIL,'') = ''";
                    break;
                // wszyscy
            }

            String filterIDPlatnika = String.Empty;
            //tbKlienci
            Int32 id;
            // Entries that do not parse are skipped. Int32.TryParse allows surrounding spaces, so
            // "12, 7,x" yields ",12,7", and Substring(1) drops the leading comma to give IN
            // (12,7). If no entry parses, no payer filter is added.
            if (tbKlienci.TextLength > 0)
            {
                String[] kids = tbKlienci.Text.Split(',');
                if (kids.Length > 0)
                {
                    for (int i = 0; i < kids.Length; i++)
                    {
                        if (Int32.TryParse(kids[i], out id))
                            filterIDPlatnika += ("," + id.ToString());
                    }

                    if (filterIDPlatnika.Length > 0)
                    {
                        filterIDPlatnika = "AND RSP.IDPLatnika IN (" + filterIDPlatnika.Substring(1) + ")";
                    }
                }
            }

            // {1} is the optional fiscal-year clause and {2} the minimum outstanding amount. {3}
            // and {4} keep invoices more than N days past due on the reminder date: due on day 1,
            // reminded on day 15 with N=10 gives 14>10, so the invoice is included. The grouping
            // loop below depends on ORDER BY RSP.IDPlatnika.
            String Query = @"select ID, RSP.IDPlatnika, RSP.NrDokumentu, RSP.DataWystawienia, RSP.TerminZaplaty, RSP.Kwota, RSP.IDWaluty, ISNULL(A.Zaplacono,0) AS Zaplacono
                             from tblRejestrVATsp RSP INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = RSP.IDPlatnika 
                             LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVATspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RSP.ID
                             WHERE JK={0} {1} AND (RSP.Kwota - ISNULL(A.Zaplacono,0))>{2} AND datediff(d, RSP.TerminZaplaty, '{3:yyyyMMdd}')>{4} 
                             {5} {6}
                             ORDER BY RSP.IDPlatnika";

            dtListaFaktur = new DataTable();
            CommonInfo.OpenSQLDataTable(
                String.Format(Query, 
                                      _JK, 
                                      chbTylkoBiezacyRokObr.Checked ? String.Format("AND RokObr='{0}'", SqlText(_rokObr)) : String.Empty,
                                      tbPowyzejKwoty.TextAsDecimal().ToString("0.00", CultureInfo.InvariantCulture),
                                      dtpDataMonitu.Value,
                                      tbPowyzejDni.TextAsInt(),
                                      filterTyp,
                                      filterIDPlatnika),
                out dtListaFaktur); 

            if (dtListaFaktur.Rows.Count == 0) 
            {
                MessageBox.Show("Brak danych dla wybranych parametrów");
                return;
            }

            Guid uidMonit = Guid.NewGuid();
            Decimal kwotaDoZaplaty = 0;
            // Starting at -1 makes the first row open a header for any payer ID other than -1.
            Int32 lastIDPlatnika = -1;
            pbProgress.Maximum = dtListaFaktur.Rows.Count;
            pbProgress.Value = 0;
            pbProgress.Visible = true;

            for (int i=0; i < dtListaFaktur.Rows.Count; i++)
            {
                if (lastIDPlatnika != Convert.ToInt32(dtListaFaktur.Rows[i]["IDPlatnika"]))
                {
                    lastIDPlatnika = Convert.ToInt32(dtListaFaktur.Rows[i]["IDPlatnika"]);
                    kwotaDoZaplaty = 0;
                    uidMonit = Guid.NewGuid();

                    // The header is inserted with NrMonitu 1 and Kwota 0, and its currency comes
                    // from the payer's first invoice. Kwota is overwritten with the real total
                    // once the payer's last invoice has been written.
                    CommonInfo.ExecuteNonQuerySQL(
                        String.Format(@"INSERT INTO fktMonity
                                (UID, JK, RokObr, IDKontrahenta, Typ, DataMonitu, NrMonitu, Kwota, IDWaluty, Aktualizacja, Uzytkownik)
                                VaLUES
                                ('{0}', {1}, '{2}', {3}, 'M', '{4:yyyyMMdd}', {5}, {6}, {7}, GETDATE(), '{8}')", 
                                uidMonit, _JK, SqlText(_rokObr), lastIDPlatnika, dtpDataMonitu.Value,
                                    1, 0, dtListaFaktur.Rows[i]["IDWaluty"] == System.DBNull.Value ? "NULL" : ("'" + SqlText(dtListaFaktur.Rows[i]["IDWaluty"]) + "'"),
                                SqlText(CommonInfo.LoginName)));
                }

                Decimal kwotaFaktury = Convert.ToDecimal(dtListaFaktur.Rows[i]["Kwota"]);
                Decimal kwotaWplaty = Convert.ToDecimal(dtListaFaktur.Rows[i]["Zaplacono"]);
                // Running outstanding total for the current payer, reset to zero whenever the
                // payer changes.
                kwotaDoZaplaty += (kwotaFaktury - kwotaWplaty);

                // Each detail row links to the current header through uidMonit and stores the
                // invoice amount plus what is still unpaid on it.
                CommonInfo.ExecuteNonQuerySQL(
                    String.Format(@"insert into fktMonitySzcz 
                        (UID, UID_fktMonity, UID_fktDowodyKsSzcz, Faktura, DataWystawienia, TerminZaplaty, KwotaFaktury, DoZaplaty, IDWaluty, Aktualizacja, Uzytkownik)
                        VALUES
                        (NEWID(), '{0}', NULL, '{1}', '{2:yyyyMMdd}', '{3:yyyyMMdd}', {4}, {5}, {6}, GETDATE(), '{7}')", 
                        uidMonit.ToString(), 
                        SqlText(dtListaFaktur.Rows[i]["NrDokumentu"] as String ?? string.Empty), 
                        (DateTime)dtListaFaktur.Rows[i]["DataWystawienia"],  
                        (DateTime)dtListaFaktur.Rows[i]["TerminZaplaty"], 
                        kwotaFaktury.ToString("0.00", CultureInfo.InvariantCulture), 
                        (kwotaFaktury - kwotaWplaty).ToString("0.00", CultureInfo.InvariantCulture), 
                        dtListaFaktur.Rows[i]["IDWaluty"] == System.DBNull.Value ? "NULL" : ("'" + SqlText(dtListaFaktur.Rows[i]["IDWaluty"]) + "'"),
                        SqlText(CommonInfo.LoginName)));

                //jeśli dodaliśmy ostatnia fakturę do listy - to update Kwota w fktMonity
                if (i + 1 == dtListaFaktur.Rows.Count || lastIDPlatnika != Convert.ToInt32(dtListaFaktur.Rows[i + 1]["IDPlatnika"]))
                {
                    // Runs when this is the last row or the next row belongs to another payer, so
                    // each header gets its total once. The count check comes first so row i+1 is
                    // never read past the end. Invoices of 100 with 30 paid and 50 unpaid give
                    // 70+50=120.
                    CommonInfo.ExecuteNonQuerySQL(
                              String.Format("UPDATE fktMonity SET Kwota={0} WHERE UID='{1}'",
                                    kwotaDoZaplaty.ToString("0.00", CultureInfo.InvariantCulture),
                                    uidMonit.ToString()));
                }

                pbProgress.Increment(1);
                // Lets the progress bar repaint while the loop runs on the UI thread.
                Application.DoEvents();
            };

            // The form closes only after every row is written; the no-data path returns earlier
            // and leaves it open.
            Close();
        }


        /// <summary>
        /// Opens a search over tblKlienci restricted to Rodzaj='F' records that are their own payer
        /// (IDPlatnika null or equal to IDOdbiorcy). The trailing AND in the condition precedes the
        /// &lt;SearchFields&gt; placeholder.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm F = new F_SearchForm())
            {
                F.KeyField = "IDOdbiorcy";
                F.KeyFieldVisble = true;
                F.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                F.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                F.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                F.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                F.DefaultField = "Nazwa";
           
                string extraCondition = string.Empty;
                // tylko platnicy
                extraCondition = "Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND";

                F.SearchQuery = String.Format("SELECT <DisplayFields> FROM tblKlienci WHERE {0} <SearchFields>", extraCondition);
                F.ConnectionString = CommonInfo.ConnectionString;

                if (F.ShowDialog() == DialogResult.OK)
                {
                    // Appends the picked ID with a separating comma, so "12" plus a pick of 7
                    // becomes "12,7", the format SaveData splits.
                    tbKlienci.Text += (tbKlienci.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(F.KeyValue);
                    tbKlienci.Focus();
                }
            }

        }

       
        #region Zdarzenia

        private void F_Monity_AddAuto_Load(object sender, EventArgs e)
        {
            // Defaults to e-mail-only payers, so SaveData uses index 0 unless the user changes it.
            cbTypKlientow.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps configured accelerator keys to exit, save, or payer search. Search runs only while
        /// the client box has focus, and e.Handled is set only for keys found in the table.
        /// </summary>
        private void F_Monity_AddAuto_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        _Zapis.Raz(SaveData);
                        break;
                    case Accelerators.Search:
                        if (tbKlienci.Focused) WyszukajKlienta();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _Zapis.Raz(SaveData);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void btnKlienci_Click(object sender, EventArgs e)
        {
            WyszukajKlienta();
        } 
    }
}
