/*
 * Adds or edits one VAT rate row in tslVAT, keyed by a rate code and a country ID, where an empty
 * rate code means a new row. Load fills the country list, then OpenData builds an SqlDataAdapter
 * with a keyed select and hand-built insert and update commands, fills dt and binds every control
 * through bs. It then either adds a row with defaults or starts editing the loaded one. SaveData
 * validates, stamps the user and time, commits the edit and writes it back through the adapter,
 * then closes with DialogResult.OK. drv, bs, dt and da are shared, so OpenData must succeed before
 * SaveData or CurrVAT run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public partial class F_VAT_Add : Form
    {
        /// <summary>
        /// The row being edited. It is set only at the end of a successful OpenData, and both
        /// SaveData and CurrVAT read it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Rate code passed by the caller; an empty string switches OpenData into add mode.
        /// </summary>
        private String _VAT;
        /// <summary>
        /// Country key; the default empty string matches the first entry of the country list, whose
        /// IDKraju is also empty.
        /// </summary>
        private string _IDKraju;
        /// <summary>
        /// Holds what the select returned plus any row added here; this is the table da.Update
        /// writes back.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtKraje = new DataTable();
        /// <summary>
        /// All controls bind through this source, so its current item is the same row that drv
        /// wraps.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Created in OpenData and reused by SaveData to push changes.
        /// </summary>
        private SqlDataAdapter da = null;

        /// <summary>
        /// Only stores the keys; nothing is loaded until the Load event runs OpenData.
        /// </summary>
        public F_VAT_Add(String VAT, string IDKraju = "")
        {
            InitializeComponent();
            _VAT = VAT;
             _IDKraju = IDKraju;
        }

        /// <summary>
        /// Read by the caller after an OK result to learn the stored code, which may differ from
        /// the one passed in if the user edited it.
        /// </summary>
        public String CurrVAT
        {
            get { return Convert.ToString(drv["VAT"]); }
        }

        /// <summary>
        /// Zapisuje dane
        /// </summary>
        private void SaveData()
        {
            // Raises Validating on every enabled child; tbStawka_Validating cancels when the rate
            // is empty, which lands in the warning branch.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A second check; if it fails the form simply stays open with no message.
                if (Validate())
                {
                    try
                    {
                        // Stamped at save time so both new and edited rows record who saved and
                        // when.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // Ends the BeginEdit or AddNew edit, so the row gets an Added or Modified
                        // state; only then does Update see it.
                        bs.EndEdit();
                        // Added rows go through InsertCommand and Modified rows through
                        // UpdateCommand.
                        da.Update(dt);


                        // Tells the caller the save went through and CurrVAT is valid.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    catch (System.Exception ex)
                    {
                        // The form stays open with the edits intact, so the user can correct them
                        // and save again.
                        MessageBox.Show(ex.Message, "Błąd");
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Otwiera dane
        /// </summary>
        private void OpenData()
        {
            // Controls are bound only when the adapter was built and filled without an exception.
            bool succes = false;

            try
            {
                // For a new rate the key is empty, so this usually returns no rows but still
                // supplies the column schema.
                SqlCommand myCmd = new SqlCommand("select VAT, IDKraju, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac,Aktualizacja, Uzytkownik " +
                                            "from tslVAT WHERE VAT=@VATSel AND IDKraju=@KrajSel", CommonInfo.Conn);
                // A null key is sent as an empty string rather than as a null parameter.
                myCmd.Parameters.Add("@VATSel", SqlDbType.VarChar).Value = (object)_VAT ?? String.Empty;
                myCmd.Parameters.Add("@KrajSel", SqlDbType.NVarChar).Value = (object)_IDKraju ?? String.Empty;

                da = new SqlDataAdapter(myCmd);

                // AddWithKey also loads the primary key and column sizes; the VAT column size sets
                // tbStawka.MaxLength below.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;



                // Insert writes all eight columns from the row's current values.
                SqlCommand ins = new SqlCommand("INSERT INTO tslVAT\r\n                                                        (VAT, IDKraju, Aktualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac,Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@VAT, @IDKraju, @Aktualny, @WymaganeKWiU, @OdwrotneObciazenie, @Podpowiadac,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand upd = new SqlCommand("UPDATE tslVAT SET\r\n                                                        VAT=@VAT, IDKraju=@IDKraju, Aktualny=@Aktualny, WymaganeKWiU=@WymaganeKWiU, OdwrotneObciazenie=@OdwrotneObciazenie, \r\n                                                        Podpowiadac=@Podpowiadac,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE VAT=@VATOryg AND IDKraju=@IDKrajuOryg", da.SelectCommand.Connection);

                // strName is reused so each parameter name matches its source column, e.g.
                // "@Aktualny" reads column Aktualny.
                string strName = "VAT";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.VarChar));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "IDKraju";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "Aktualny";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "WymaganeKWiU";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "OdwrotneObciazenie";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "Podpowiadac";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "Aktualizacja";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.DateTime));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                strName = "Uzytkownik";
                ins.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                ins.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + strName].SourceColumn = strName;

                // The WHERE clause matches on the original VAT value and country, so the rate code
                // itself can be changed by an edit and the update still finds the stored row.
                strName = "VATOryg";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Original;
                upd.Parameters["@" + strName].SourceColumn = "VAT";
                strName = "IDKrajuOryg";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Original;
                upd.Parameters["@" + strName].SourceColumn = "IDKraju";

                // The SET part takes current values, while the WHERE part above takes original
                // ones.
                strName = "VAT";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.VarChar));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "IDKraju";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "Aktualny";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "WymaganeKWiU";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "OdwrotneObciazenie";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "Podpowiadac";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.Bit));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "Aktualizacja";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.DateTime));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;

                strName = "Uzytkownik";
                upd.Parameters.Add(new SqlParameter("@" + strName, SqlDbType.NVarChar));
                upd.Parameters["@" + strName].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + strName].SourceColumn = strName;



                // Only insert and update are set, because this form only adds or edits rows.
                da.InsertCommand = ins;
                da.UpdateCommand = upd;


                // Fill opens and closes the connection itself if it is closed.
                da.Fill(dt);

                succes = true;
            }
            catch (Exception ex)
            {
                // On failure succes stays false, so the form stays open with no bindings and drv
                // is not set.
                MessageBox.Show(ex.Message);
            }

            if (succes)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each change straight into the row, so SaveData needs no
                // extra push from the controls.
                tbStawka.DataBindings.Add("Text", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbStawka.MaxLength = dt.Columns["VAT"].MaxLength;
                chbAktualny.DataBindings.Add("Checked", bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged);
                chbWymaganeKWiU.DataBindings.Add("Checked", bs, "WymaganeKWiU", true, DataSourceUpdateMode.OnPropertyChanged);
                chbOdwrotneObciazenie.DataBindings.Add("Checked", bs, "OdwrotneObciazenie", true, DataSourceUpdateMode.OnPropertyChanged);
                chbPodpowiadac.DataBindings.Add("Checked", bs, "Podpowiadac", true, DataSourceUpdateMode.OnPropertyChanged);
                // The combo is disabled in the designer, so the country normally stays as given to
                // the constructor.
                cbKrajVAT.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);

                // Plain one-way display for the read-only user and timestamp boxes.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Empty code means add mode; any other code means the row was selected for
                // editing.
                if (_VAT.Length == 0)
                {
                    // AddNew creates a row that bs keeps pending until EndEdit in SaveData, and
                    // makes it the current item.
                    bs.AddNew();
                    drv = (DataRowView)(bs.Current);

                    // Defaults for a new rate: active, all flags off, country taken from the
                    // constructor argument.
                    drv["Aktualny"] = true;
                    drv["IDKraju"] = _IDKraju;
                    drv["WymaganeKWIU"] = false;
                    drv["OdwrotneObciazenie"] = false;
                    drv["Podpowiadac"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values were written straight to the row view, so the bound controls are
                    // refreshed to show them (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)(bs.Current);
                    // Opens an edit on the loaded row; SaveData's bs.EndEdit commits it.
                    drv.BeginEdit();
                }

            }
        }

        private void F_VAT_Add_Load(object sender, EventArgs e)
        {
            // The list starts with an entry whose IDKraju is empty, followed by the countries
            // flagged UE=1.
            CommonInfo.OpenSQLDataTable(@"SELECT '' AS IDKraju, ' domyślne dla bieżącej waluty' AS Nazwa UNION ALL
SELECT IDKraju, IDKraju + ' - ' + Nazwa AS Nazwa FROM tslKraje WHERE UE=1", out dtKraje);

            cbKrajVAT.DisplayMember = "Nazwa";
            cbKrajVAT.ValueMember = "IDKRaju";
            // The list is bound before OpenData so that the later SelectedValue binding finds its
            // items.
            cbKrajVAT.DataSource = dtKraje;
            cbKrajVAT.SelectedValue = _IDKraju;

            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does.
        /// </summary>
        private void F_VAT_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not found in the accelerator table are passed on to the control.
            e.Handled = false;

            var key = new AcceleratorKey(e.KeyData);
            var accelerator = Accelerators.Unspecified;

            // Exit closes and Save runs the same path as the Save button; any key found in the
            // table is marked handled, even if it maps to neither.
            if (Parametry.accelHash.ContainsKey(key))
            {
                accelerator = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accelerator)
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

        /// <summary>
        /// btnExit has CausesValidation off, so an empty rate does not block leaving.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbStawka_Validating(object sender, CancelEventArgs e)
        {
            // An empty rate cancels validation. AutoValidate still lets focus move, but SaveData's
            // ValidateChildren will then fail.
            e.Cancel = tbStawka.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbStawka, "Stawka jest polem wymaganym");
            }
        }

        private void tbStawka_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the field passes.
            errorProv.SetError(tbStawka, String.Empty);
        }
    }
}
