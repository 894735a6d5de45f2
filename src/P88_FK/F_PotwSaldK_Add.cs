/*
 * Edits one fktPotwSald row chosen by ID, or adds one when the ID is -1, in a fixed-size dialog.
 * The constructor lays out the controls and wires the events. OpenData runs on Load: it builds the
 * adapter with its INSERT and UPDATE commands, fills dt and binds the controls to the row through
 * bs. SaveData needs that state: it validates, stamps the row, writes it through the same adapter
 * and closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// One balance confirmation of a partner (fktPotwSald): the year, the day of the
    /// confirmation, the balance it confirms (KwotaP) and the one in the books (KwotaR), remarks.
    /// An ID of -1 adds a new one for the unit and partner given.
    /// </summary>
    public class F_PotwSaldK_Add : Form
    {
        /// <summary>
        /// -1 means a new row, filled with _JK and _IDKontr in OpenData.
        /// </summary>
        private readonly int _ID;
        private readonly short _JK;
        private readonly int _IDKontr;
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// The row being edited, set in OpenData and stamped by SaveData.
        /// </summary>
        private DataRowView drv;
        private readonly BindingSource bs = new BindingSource();
        private readonly ErrorProvider errorProv = new ErrorProvider();

        private readonly gnComboBoxCtrlEx cbRok = new gnComboBoxCtrlEx();
        private readonly gnDateTimePicker dtpDataP = new gnDateTimePicker { AllowNull = false };
        private readonly gnTextBoxCtrl tbKwotaP = new gnTextBoxCtrl(), tbKwotaR = new gnTextBoxCtrl(), tbUwagi = new gnTextBoxCtrl();
        private readonly Button btnSave = new Button { Text = "Zapisz", Width = 90 }, btnExit = new Button { Text = "Zakończ", Width = 90, DialogResult = DialogResult.Cancel, CausesValidation = false };

        public F_PotwSaldK_Add(int ID, short JK, int IDKontrahenta)
        {
            _ID = ID;
            _JK = JK;
            _IDKontr = IDKontrahenta;
            Name = "F_PotwSaldK_Add";
            Text = "Potwierdzenie salda";
            Width = 480;
            Height = 250;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            KeyPreview = true;
            AnalizyEkran.Pole(this, "Rok obrotowy:", cbRok, 10, 10, 120);
            AnalizyEkran.Pole(this, "Data:", dtpDataP, 10, 40, 120);
            AnalizyEkran.Pole(this, "Saldo potwierdzone:", tbKwotaP, 10, 70, 120);
            AnalizyEkran.Pole(this, "Saldo w księgach:", tbKwotaR, 10, 100, 120);
            AnalizyEkran.Pole(this, "Uwagi:", tbUwagi, 10, 130, 320);
            tbKwotaP.AllowInputCharacters = tbKwotaR.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            btnSave.Location = new System.Drawing.Point(250, 170);
            btnExit.Location = new System.Drawing.Point(350, 170);
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            CancelButton = btnExit;
            errorProv.ContainerControl = this;
            btnSave.Click += (s, e) => SaveData();
            Load += (s, e) => OpenData();
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close);
        }

        private void OpenData()
        {
            AnalizyEkran.Lata(cbRok, CommonInfo.CurrentStringContext2);
            // AddWithKey makes Fill bring the table's key and column constraints as well as its
            // columns. With no matching row, dt gets the columns and no rows.
            da = new SqlDataAdapter(DokumentySql.Command("SELECT * FROM fktPotwSald WHERE ID = @p0", _ID)) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            SqlCommand ins = new SqlCommand(@"INSERT INTO fktPotwSald (JK, IDKontrahenta, RokObr, DataP, KwotaP, KwotaR, Uwagi, Aktualizacja, Uzytkownik)
                VALUES (@JK, @IDKontrahenta, @RokObr, @DataP, @KwotaP, @KwotaR, @Uwagi, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
            SqlCommand upd = new SqlCommand(@"UPDATE fktPotwSald SET RokObr = @RokObr, DataP = @DataP, KwotaP = @KwotaP, KwotaR = @KwotaR, Uwagi = @Uwagi,
                Aktualizacja = @Aktualizacja, Uzytkownik = @Uzytkownik WHERE ID = @ID", CommonInfo.Conn);
            // A parameter is made only for a name the command text contains, so INSERT gets no @ID
            // and UPDATE gets no @JK or @IDKontrahenta. SourceColumn ties each parameter to the
            // row's column of that name, which da.Update reads. The type follows the name: ID and
            // IDKontrahenta Int, JK SmallInt, Kwota* Money, Data* and Aktualizacja DateTime, the
            // rest NVarChar; "KwotaR", for example, gets Money.
            foreach (SqlCommand c in new[] { ins, upd })
                foreach (string kol in new[] { "JK", "IDKontrahenta", "RokObr", "DataP", "KwotaP", "KwotaR", "Uwagi", "Aktualizacja", "Uzytkownik", "ID" })
                    if (c.CommandText.Contains("@" + kol))
                        c.Parameters.Add(new SqlParameter("@" + kol, kol == "ID" || kol == "IDKontrahenta" ? SqlDbType.Int : kol == "JK" ? SqlDbType.SmallInt
                            : kol.StartsWith("Kwota") ? SqlDbType.Money : kol.StartsWith("Data") || kol == "Aktualizacja" ? SqlDbType.DateTime : SqlDbType.NVarChar) { SourceColumn = kol });
            da.InsertCommand = ins;
            da.UpdateCommand = upd;
            da.Fill(dt);
            bs.DataSource = dt;
            // EndEdit commits the new row to dt, so bs.Current below is that row and da.Update
            // will insert it. RokObr falls back to an empty string when there is no current year.
            if (_ID == -1)
            {
                drv = (DataRowView)bs.AddNew();
                drv["JK"] = _JK;
                drv["IDKontrahenta"] = _IDKontr;
                drv["RokObr"] = CommonInfo.CurrentStringContext2 ?? "";
                drv["DataP"] = DateTime.Today;
                drv.EndEdit();
            }
            else if (bs.Count == 0)
            {
                Close();
                return;
            }
            drv = (DataRowView)bs.Current;
            // Year, date and remarks reach the row on every change. The amounts reach it only when
            // their box validates, and they are shown as N2 (two decimals).
            cbRok.DataBindings.Add("SelectedValue", bs, "RokObr", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataP.DataBindings.Add("Value", bs, "DataP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKwotaP.DataBindings.Add("Text", bs, "KwotaP", true, DataSourceUpdateMode.OnValidation, "", "N2");
            // The check comes after the binding: under Mono a binding's own check would clear it.
            tbKwotaP.Validating += (s, e) =>
            {
                // An empty confirmed balance cancels validation. Focus stays in the box and
                // ValidateChildren in SaveData fails.
                e.Cancel = tbKwotaP.TextLength == 0;
                errorProv.SetError(tbKwotaP, e.Cancel ? "Podaj saldo" : "");
            };
            tbKwotaR.DataBindings.Add("Text", bs, "KwotaR", true, DataSourceUpdateMode.OnValidation, "", "N2");
            // An empty amount is no amount (Mono's binding does not parse "" by the null value and
            // would keep the dialog from saving).
            tbKwotaR.DataBindings[0].Parse += (s, e) => { if (e.Value as string == "") e.Value = DBNull.Value; };
            tbUwagi.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void SaveData()
        {
            // Runs Validating on the enabled controls, so an empty KwotaP stops the save here.
            if (!ValidateChildren(ValidationConstraints.Enabled))
                return;
            try
            {
                // The stamps go in before EndEdit, so the same write saves them.
                drv["Aktualizacja"] = DateTime.Now;
                drv["Uzytkownik"] = CommonInfo.LoginName ?? "";
                // Commits the pending edit of the current row. Without it, da.Update would not see
                // the last changes.
                bs.EndEdit();
                // Inserts an added row through InsertCommand and writes a modified row through
                // UpdateCommand.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On an SQL error the dialog stays open and the edits stay in dt.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
