/*
 * Edits one fktTransmisjaWyc_alg row through a DataTable and a SqlDataAdapter whose INSERT and
 * UPDATE are built from the Kolumny list. On Load, OpenData fills the choice lists, fetches the
 * row or adds a new one, binds every control and opens an edit on the row. SaveData validates the
 * fields, turns cleared choices into NULL or false, stamps the user and time, and lets the adapter
 * write the row. For an insert, the new identity is read back into the row, which is where CurrID
 * gets it. The layout is built in code by Row and Next, which place controls at the running height
 * _y.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Adds or edits one rule (fktTransmisjaWyc_alg) by which an imported bank-statement line
    /// finds its account: the line is matched by statement format (Sposób), operation type, the
    /// counterpart's account number, SWIFT, GVC code and words in the operation and counterpart
    /// descriptions (two words joined by "i" or "lub"); the rule gives the account, side,
    /// settlement symbol and the employee, partner or office. ID -1 adds a rule, copying the rule
    /// ID2Clone when that is not -1; CurrID gives the saved rule back to F_AlgBanki, which reloads
    /// its list after OK.
    /// </summary>
    public class F_AlgBanki_Add : Form
    {
        /// <summary>
        /// The unit key: it filters the statement formats and the next-Lp query, and is written
        /// into every new rule.
        /// </summary>
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly int _ID;
        /// <summary>
        /// -1 means start from defaults; any other value names a rule whose columns seed a new one.
        /// </summary>
        private readonly int _ID2Clone;
        /// <summary>
        /// Holds the edited row: the one fetched by _ID, or the one added for a new rule.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited. It is set in OpenData and read by CurrID, Pracownik, SaveData and
        /// the clear-employee button.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;

        /// <summary>
        /// One list drives the INSERT column and parameter names, the UPDATE SET clause, the
        /// parameter types and the copy from the clone source. ID is not in it, so the database
        /// assigns it on insert and it appears only in the UPDATE's WHERE. Every name must exist in
        /// the table, because dt.Columns[k] is read for its type.
        /// </summary>
        private static readonly string[] Kolumny = { "JK", "Lp", "Sposob", "Konto", "Strona", "ROR", "Typ", "NumerRachunku", "SWIFT", "GVC",
            "Oper1", "OperT", "Oper2", "Kontr1", "KontrT", "Kontr2", "UID_tblPracownicy", "IDKontrahenta", "IDUrzedu", "Aktualizacja", "Uzytkownik" };

        private IContainer components;
        private gnTextBoxCtrl tbLp;
        private gnComboBoxCtrl cbSposob;
        private gnComboBoxCtrl cbTyp;
        private gnTextBoxCtrl tbNumerRachunku;
        private gnTextBoxCtrl tbSWIFT;
        private gnTextBoxCtrl tbGVC;
        private gnTextBoxCtrl tbOper1;
        private gnComboBoxCtrl cbOperT;
        private gnTextBoxCtrl tbOper2;
        private gnTextBoxCtrl tbKontr1;
        private gnComboBoxCtrl cbKontrT;
        private gnTextBoxCtrl tbKontr2;
        private gnTextBoxCtrl tbKonto;
        private gnComboBoxCtrl cbStrona;
        private gnComboBoxCtrl cbROR;
        private Button btnPracownik;
        private Label lblPracownik;
        private gnTextBoxCtrl tbIDKontrahenta;
        private gnTextBoxCtrl tbIDUrzedu;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_AlgBanki_Add(F_AlgBanki parent, short JK, string RokObr, int ID, int ID2Clone)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _ID = ID;
            _ID2Clone = ID2Clone;
        }

        /// <summary>
        /// After an insert, the SELECT that follows the INSERT, together with FirstReturnedRecord,
        /// has written the new ID into this row.
        /// </summary>
        public int CurrID { get { return Convert.ToInt32(drv["ID"]); } }

        /// <summary>
        /// Builds an ID/Nazwa table from alternating value and text arguments. The ID column takes
        /// the type of the first value, so (byte)1 gives a byte column that can match a tinyint
        /// field in SelectedValue binding. For example, Lista(false, "i", true, "lub") gives the
        /// rows (false, "i") and (true, "lub"). An unpaired last argument is skipped by the i + 1
        /// bound.
        /// </summary>
        private static DataTable Lista(params object[] valueText)
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", valueText[0].GetType());
            t.Columns.Add("Nazwa", typeof(string));
            for (int i = 0; i + 1 < valueText.Length; i += 2) t.Rows.Add(valueText[i], valueText[i + 1]);
            return t;
        }

        /// <summary>
        /// SelectedItem is cleared so that no entry looks chosen until the data binding sets one.
        /// </summary>
        private static void Wypelnij(ComboBox cb, DataTable t, string value, string display)
        {
            cb.DisplayMember = display;
            cb.ValueMember = value;
            cb.DataSource = t;
            cb.SelectedItem = null;
        }

        /// <summary>
        /// The lists are filled before any binding, so that a bound SelectedValue finds its item
        /// when the row is attached.
        /// </summary>
        private void OpenData()
        {
            Wypelnij(cbSposob, SlownikiSql.Table("SELECT ID, Nazwa FROM fktTransmisjaWyc_par WHERE JK=@JK ORDER BY Nazwa", "@JK", _JK), "ID", "Nazwa");
            Wypelnij(cbTyp, Lista((byte)1, "Kredyt(uznanie)", (byte)2, "Storno kredytu", (byte)3, "Debet(obciążenie)", (byte)4, "Storno debetu"), "ID", "Nazwa");
            Wypelnij(cbOperT, Lista(false, "i", true, "lub"), "ID", "Nazwa");
            Wypelnij(cbKontrT, Lista(false, "i", true, "lub"), "ID", "Nazwa");
            Wypelnij(cbStrona, Lista((byte)1, "Wn", (byte)0, "Ma"), "ID", "Nazwa");
            DataTable dtROR;
            CommonInfo.OpenSQLDataTable("SELECT ROR, Napis=ROR+' - '+IsNull(Nazwa,'') FROM fksWykazROR ORDER BY ROR", out dtROR);
            Wypelnij(cbROR, dtROR, "ROR", "Napis");
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fktTransmisjaWyc_alg WHERE ID=@ID", CommonInfo.Conn);
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = _ID;
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the key and the column lengths into dt; Bind uses those
                // lengths as TextBox.MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fktTransmisjaWyc_alg (" + string.Join(", ", Kolumny) + ") VALUES (@" + string.Join(", @", Kolumny) + ");\r\n" +
                    "SELECT ID FROM fktTransmisjaWyc_alg WHERE ID = SCOPE_IDENTITY()", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fktTransmisjaWyc_alg SET " + string.Join(", ", Array.ConvertAll(Kolumny, k => k + "=@" + k)) + " WHERE ID=@ID", CommonInfo.Conn);
                da.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                // Parameters are added only after Fill, because each SqlDbType is chosen from dt's
                // column types, which exist only once the schema is loaded.
                da.Fill(dt);
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                    foreach (string k in Kolumny)
                        c.Parameters.Add("@" + k, Typ(dt.Columns[k].DataType), 0, k);
                // Copies the ID returned by the insert's SELECT into the inserted row.
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            }
            catch (SqlException ex)
            {
                // On an SQL error, the method returns before the binding source and the bindings
                // are set up.
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_ID == -1)
            {
                // If the clone source has no row, the defaults in the else branch are used
                // instead.
                DataTable wzor = _ID2Clone == -1 ? null : SlownikiSql.Table("SELECT * FROM fktTransmisjaWyc_alg WHERE ID=@ID", "@ID", _ID2Clone);
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                if (wzor != null && wzor.Rows.Count > 0)
                {
                    // Copies every listed column, JK, Lp and the stamps included; the lines after
                    // the if overwrite those.
                    foreach (string k in Kolumny) drv[k] = wzor.Rows[0][k];
                }
                else
                {
                    // Defaults: credit type, Wn side, and "i" for both joining words.
                    drv["Typ"] = (byte)1;
                    drv["Strona"] = (byte)1;
                    drv["OperT"] = false;
                    drv["KontrT"] = false;
                }
                drv["JK"] = _JK;
                // The next Lp is the unit's highest Lp plus 10. For example, a highest Lp of 40
                // gives 50, and a unit with no rules gives 10.
                drv["Lp"] = Convert.ToInt32(SlownikiSql.Scalar("SELECT IsNull(MAX(Lp),0)+10 FROM fktTransmisjaWyc_alg WHERE JK=@JK", "@JK", _JK));
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                drv.EndEdit();
            }
            drv = (DataRowView)bs.Current;
            Bind(tbLp, "Text", "Lp");
            Bind(cbSposob, "SelectedValue", "Sposob");
            Bind(cbTyp, "SelectedValue", "Typ");
            Bind(tbNumerRachunku, "Text", "NumerRachunku");
            Bind(tbSWIFT, "Text", "SWIFT");
            Bind(tbGVC, "Text", "GVC");
            Bind(tbOper1, "Text", "Oper1");
            Bind(cbOperT, "SelectedValue", "OperT");
            Bind(tbOper2, "Text", "Oper2");
            Bind(tbKontr1, "Text", "Kontr1");
            Bind(cbKontrT, "SelectedValue", "KontrT");
            Bind(tbKontr2, "Text", "Kontr2");
            Bind(tbKonto, "Text", "Konto");
            Bind(cbStrona, "SelectedValue", "Strona");
            Bind(cbROR, "SelectedValue", "ROR");
            Bind(tbIDKontrahenta, "Text", "IDKontrahenta");
            Bind(tbIDUrzedu, "Text", "IDUrzedu");
            // Plain bindings without formatting for the two read-only stamp boxes; they change
            // only through the row.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            Pracownik();
            drv.BeginEdit();
        }

        /// <summary>
        /// Maps a column's CLR type to the parameter type. Every type not listed here is sent as
        /// NVarChar.
        /// </summary>
        private static SqlDbType Typ(Type t)
        {
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(byte)) return SqlDbType.TinyInt;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(int)) return SqlDbType.Int;
            return SqlDbType.NVarChar;
        }

        /// <summary>
        /// Formatting is on, so DBNull shows as empty text and typed text is converted back to the
        /// column type. OnPropertyChanged writes to the row on every change, not only when the
        /// control is validated.
        /// </summary>
        private void Bind(Control c, string property, string column)
        {
            c.DataBindings.Add(property, bs, column, true, DataSourceUpdateMode.OnPropertyChanged);
            if (c is TextBox && dt.Columns[column].DataType == typeof(string)) ((TextBox)c).MaxLength = dt.Columns[column].MaxLength;
        }

        /// <summary>
        /// Shows "NrEto - Nazwisko Imie" for the row's employee UID, or an empty label when the UID
        /// is DBNull.
        /// </summary>
        private void Pracownik()
        {
            lblPracownik.Text = drv["UID_tblPracownicy"] == DBNull.Value ? string.Empty : Convert.ToString(SlownikiSql.Scalar(
                "SELECT convert(varchar(10),NrEto)+' - '+IsNull(Nazwisko,'')+' '+IsNull(Imie,'') FROM tblPracownicy WHERE UID=@UID", "@UID", drv["UID_tblPracownicy"]));
        }

        private void WybierzPracownika()
        {
            F_SearchForm sf = new F_SearchForm
            {
                SearchQuery = "SELECT <DisplayFields> FROM tblPracownicy WHERE <SearchFields> ORDER BY Nazwisko, Imie",
                KeyField = "UID",
                KeyFieldVisble = false,
                Fields4Filter = new[] { "Nr Eto", "Nazwisko", "Imie" },
                Fields4FilterType = new[] { "N", "S", "S" },
                FieldsNames = new[] { "NrEto", "Nazwisko", "Imie" },
                DefaultField = "Nazwisko",
                ConnectionString = CommonInfo.ConnectionString
            };
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // A null KeyValue from the search clears the employee.
                drv["UID_tblPracownicy"] = sf.KeyValue ?? DBNull.Value;
                Pracownik();
            }
        }

        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled control, so the Lp, ID, type/side
            // and Konto checks all run even for controls that were never visited.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate()) return;
            try
            {
                // Cleared choices are stored as NULL; "i" is kept for an unset joining word.
                if (cbSposob.SelectedItem == null) drv["Sposob"] = DBNull.Value;
                if (cbROR.SelectedItem == null) drv["ROR"] = DBNull.Value;
                if (cbOperT.SelectedItem == null) drv["OperT"] = false;
                if (cbKontrT.SelectedItem == null) drv["KontrT"] = false;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Ends the pending edit so the row is Added or Modified before the adapter looks
                // at it.
                bs.EndEdit();
                // The adapter runs InsertCommand for an added row and UpdateCommand for a modified
                // one. On an SqlException, the form stays open with the edits kept.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// An empty box passes, except for Lp; any other text must parse as an int. For example,
        /// "12a" fails everywhere, while "" fails only in tbLp.
        /// </summary>
        private void Liczba_Validating(object sender, CancelEventArgs e)
        {
            gnTextBoxCtrl tb = (gnTextBoxCtrl)sender;
            int n;
            e.Cancel = tb.TextLength > 0 && !int.TryParse(tb.Text, out n);
            if (!e.Cancel && tb == tbLp) e.Cancel = tb.TextLength == 0;
            if (e.Cancel) errorProv.SetError(tb, "Wpisz liczbę całkowitą");
        }

        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            // cbTyp's check also covers cbStrona, which has no Validating handler of its own.
            e.Cancel = cbTyp.SelectedItem == null || cbStrona.SelectedItem == null;
            if (e.Cancel) errorProv.SetError(cbTyp, "Typ operacji i strona muszą być wybrane");
        }

        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKonto.Text.Trim().Length == 0;
            if (e.Cancel) errorProv.SetError(tbKonto, "Konto musi być podane");
        }

        /// <summary>
        /// KeyPreview is set, so the form sees accelerator keys before the focused control. Search
        /// opens the employee picker only when btnPracownik has focus.
        /// </summary>
        private void F_AlgBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Search: if (btnPracownik.Focused) WybierzPracownika(); break;
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top of the next row. Row and Next place controls at it, InitializeComponent moves it
        /// down after each line, and its final value sets ClientSize.
        /// </summary>
        private int _y = 12;

        /// <summary>
        /// Adds a caption label at the left and the control at x. The tab order follows the order
        /// of addition, because Controls.Count also counts the labels.
        /// </summary>
        private T Row<T>(string caption, T control, int width, int x = 200) where T : Control
        {
            Controls.Add(new Label { Text = caption, Location = new Point(15, _y + 3), AutoSize = true });
            control.Location = new Point(x, _y);
            control.Size = new Size(width, 23);
            control.TabIndex = Controls.Count;
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Places a further control on the current row with no caption.
        /// </summary>
        private T Next<T>(T control, int x, int width) where T : Control
        {
            control.Location = new Point(x, _y);
            control.Size = new Size(width, 23);
            control.TabIndex = Controls.Count;
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Save and Zakończ are moved to the top right after being placed. Zakończ and the "X"
        /// button do not cause validation, so they work while a field is invalid.
        /// EnableAllowFocusChange lets focus leave an invalid field; the checks are enforced by
        /// ValidateChildren in SaveData.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            SuspendLayout();
            Controls.Add(new Label { Text = "Warunki - wiersz wyciągu:", Location = new Point(15, _y), AutoSize = true, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) });
            _y += 28;
            tbLp = Row("Lp", new gnTextBoxCtrl { Name = "tbLp" }, 80); _y += 30;
            cbSposob = Row("Sposób (format wyciągu)", new gnComboBoxCtrl { Name = "cbSposob" }, 350); _y += 30;
            cbTyp = Row("Typ operacji", new gnComboBoxCtrl { Name = "cbTyp" }, 200); _y += 30;
            tbNumerRachunku = Row("Rachunek kontrahenta", new gnTextBoxCtrl { Name = "tbNumerRachunku" }, 350); _y += 30;
            tbSWIFT = Row("SWIFT", new gnTextBoxCtrl { Name = "tbSWIFT" }, 150);
            Controls.Add(new Label { Text = "GVC", Location = new Point(370, _y + 3), AutoSize = true });
            tbGVC = Next(new gnTextBoxCtrl { Name = "tbGVC" }, 420, 80); _y += 30;
            tbOper1 = Row("Opis operacji zawiera", new gnTextBoxCtrl { Name = "tbOper1" }, 220);
            cbOperT = Next(new gnComboBoxCtrl { Name = "cbOperT" }, 430, 60);
            tbOper2 = Next(new gnTextBoxCtrl { Name = "tbOper2" }, 500, 220); _y += 30;
            tbKontr1 = Row("Opis kontrahenta zawiera", new gnTextBoxCtrl { Name = "tbKontr1" }, 220);
            cbKontrT = Next(new gnComboBoxCtrl { Name = "cbKontrT" }, 430, 60);
            tbKontr2 = Next(new gnTextBoxCtrl { Name = "tbKontr2" }, 500, 220); _y += 38;
            Controls.Add(new Label { Text = "Wynik - księgowanie:", Location = new Point(15, _y), AutoSize = true, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) });
            _y += 28;
            tbKonto = Row("Konto", new gnTextBoxCtrl { Name = "tbKonto" }, 200);
            Controls.Add(new Label { Text = "Strona", Location = new Point(420, _y + 3), AutoSize = true });
            cbStrona = Next(new gnComboBoxCtrl { Name = "cbStrona" }, 480, 70); _y += 30;
            cbROR = Row("Rozrachunek (ROR)", new gnComboBoxCtrl { Name = "cbROR" }, 350); _y += 30;
            btnPracownik = Row("Pracownik", new Button { Name = "btnPracownik", Text = "Wybierz..." }, 100);
            lblPracownik = Next(new Label { Name = "lblPracownik", AutoSize = false }, 310, 300);
            Button btnBezPracownika = Next(new Button { Text = "X", CausesValidation = false }, 620, 30); _y += 30;
            tbIDKontrahenta = Row("ID kontrahenta", new gnTextBoxCtrl { Name = "tbIDKontrahenta" }, 100);
            Controls.Add(new Label { Text = "ID urzędu", Location = new Point(320, _y + 3), AutoSize = true });
            tbIDUrzedu = Next(new gnTextBoxCtrl { Name = "tbIDUrzedu" }, 400, 100); _y += 40;
            tbUzytkownik = Row("Aktualizował:", new gnTextBoxCtrl { ReadOnly = true, TabStop = false }, 180);
            tbAktualizacja = Next(new gnTextBoxCtrl { ReadOnly = true, TabStop = false }, 400, 180);
            btnSave = Next(new Button { Name = "btnSave", Text = "Zapisz" }, 740, 100);
            btnSave.Location = new Point(740, 12);
            btnSave.Height = 27;
            btnExit = Next(new Button { Name = "btnExit", Text = "Zakończ", CausesValidation = false, DialogResult = DialogResult.Cancel }, 740, 100);
            btnExit.Location = new Point(740, 45);
            btnExit.Height = 27;
            foreach (ComboBox cb in new ComboBox[] { cbSposob, cbTyp, cbOperT, cbKontrT, cbStrona, cbROR }) cb.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (gnTextBoxCtrl tb in new[] { tbLp, tbIDKontrahenta, tbIDUrzedu })
            {
                tb.Validating += Liczba_Validating;
                tb.Validated += (s, e) => errorProv.SetError((Control)s, string.Empty);
            }
            cbTyp.Validating += cbTyp_Validating;
            cbTyp.Validated += (s, e) => errorProv.SetError(cbTyp, string.Empty);
            tbKonto.Validating += tbKonto_Validating;
            tbKonto.Validated += (s, e) => errorProv.SetError(tbKonto, string.Empty);
            btnPracownik.Click += (s, e) => WybierzPracownika();
            btnBezPracownika.Click += (s, e) => { drv["UID_tblPracownicy"] = DBNull.Value; Pracownik(); };
            btnSave.Click += (s, e) => SaveData();
            btnExit.Click += (s, e) => Close();
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(855, _y + 40);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_AlgBanki_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Algorytm transmisji wyciągów bankowych   dodawanie / edycja";
            Load += (s, e) => OpenData();
            KeyDown += F_AlgBanki_Add_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
