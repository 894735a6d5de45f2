/*
 * Adds one accounting voucher row to fktDowodyKs, under the batch keyed by _UIDp and with _UIDd as
 * the new row's key. Load fills the type and scheme combos. Shown then calls OpenData, which reads
 * the batch, period, fiscal year and unit settings, builds an insert-only adapter, adds the single
 * new row and seeds it from an open F_Paczki form, and only then binds the controls to that row.
 * NrDow builds the voucher number whenever the type changes, either from the batch's existing
 * numbers or from the per-type counter in fksNumeracjaDow, and keeps the drawn number in _NrDz so
 * that Exit or another type change can hand it back. SaveData validates every control, inserts the
 * row, and passes the chosen dates, type and scheme back to F_Paczki and F_Dokumenty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The fields below are shared between OpenData, NrDow, the exit button and the validators, so
    /// OpenData must run before any of the others can use them.
    /// </summary>
    public class F_Dokumenty_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The one new row being added. OpenData creates it, and SaveData, NrDow and
        /// dtpDataDow_Enter write into it directly. It stays null until OpenData succeeds.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Period symbol read from the batch. Together with _JK and the type it picks the counter
        /// row in fksNumeracjaDow.
        /// </summary>
        string _OkrSpr;
        string _RokObr;
        /// <summary>
        /// Last type NrDow has processed. An empty string means no type has been handled yet, so
        /// there is no earlier number to release.
        /// </summary>
        string TypD = String.Empty;
        /// <summary>
        /// Batch number, used as the middle part of numbers built by the per-batch scheme.
        /// </summary>
        int _NrPaczki;
        /// <summary>
        /// Unit code read from the batch. It selects the unit settings and scopes the counter rows
        /// and the uniqueness check.
        /// </summary>
        Int16 _JK;
        /// <summary>
        /// Key of the parent batch. It goes into UID_fktPaczki and limits the highest-number
        /// lookups to this batch.
        /// </summary>
        Guid _UIDp;
        /// <summary>
        /// Key given to the new voucher row. The adapter's select also uses it only to fetch the
        /// table schema.
        /// </summary>
        Guid _UIDd;
        /// <summary>
        /// Reporting period bounds. DataKs is clamped into them, and the month of _DataOd prefixes
        /// counter numbers.
        /// </summary>
        System.DateTime _DataOd;
        System.DateTime _DataDo;
        /// <summary>
        /// Fiscal year bounds. All three date validators and the cross-batch uniqueness count use
        /// them; they stay at DateTime default when no year row matches.
        /// </summary>
        System.DateTime _DataOdR;
        System.DateTime _DataDoR;
        /// <summary>
        /// Numbering mode of the unit: 0 for per-batch numbers, 1 for the counter. A null setting
        /// is read as 0.
        /// </summary>
        Byte _NumDow;
        /// <summary>
        /// Automatic reservation flag of the unit. A null setting is read as 0.
        /// </summary>
        Byte _AutRezNum;
        /// <summary>
        /// Number this dialog last drew from the counter. It stays 0 until NrDow runs its counter
        /// branch.
        /// </summary>
        Int32 _NrDz;

        /// <summary>
        /// Adapter created in OpenData. It carries only a select and an insert command.
        /// </summary>
        SqlDataAdapter da;

        /// <summary>
        /// Holds the schema of fktDowodyKs and the single new row. NrDow declares a local dt of its
        /// own, so its lookups never replace this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Binding source over dt. Its Current item is drv, and every bound control reads and
        /// writes through it.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Lookup tables behind the type and scheme combos, filled in Load.
        /// </summary>
        DataTable dtTyp = new DataTable();
        DataTable dtSK = new DataTable();

        private System.ComponentModel.IContainer components;
        private norneVia.gnTextBoxCtrl tbNrDow;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LOkr;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label LPaczka;
        private norneVia.gnDateTimePicker dtpDataOper;
        private System.Windows.Forms.Label lblSymbolWaluty;
        private norneVia.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label2;
        private norneVia.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTyPrzenJPK;
        private norneVia.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label label3;
        private norneVia.gnComboBoxCtrl cbSK;
        private System.Windows.Forms.Button btnRezerwacja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDataDowInfo;
        private System.Windows.Forms.Label lblDataOpInfo;

        /// <summary>
        /// Only stores the two keys. All database reads wait until the form is shown.
        /// </summary>
        public F_Dokumenty_Add(Guid UIDp, Guid UIDd)
        {
            InitializeComponent();
            _UIDp = UIDp;
            _UIDd = UIDd;
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal; for
        /// example O'K becomes O''K. A null input comes back as null.
        /// </summary>
        private static string SqlStr(string s)
        {
            return (s == null) ? s : s.Replace("'", "''");
        }

        #region << Save/Open >>
        /// <summary>
        /// ValidateChildren runs every control's Validating handler. Only the posting date, type
        /// and number handlers can actually fail it, because the other two date handlers reset
        /// Cancel.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren())
            {
                try
                {
                    // The user and timestamp are set again at save time, so they reflect the
                    // moment of the insert rather than the moment the dialog opened.
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;

                    // EndEdit commits the row that AddNew left pending. Only then does dt hold it
                    // as Added, so Update sends it through InsertCommand.
                    bs.EndEdit();

                    // Update runs InsertCommand for the Added row. A SqlException goes to the
                    // shared handler and the dialog stays open, so the user can correct the fields
                    // and save again.
                    da.Update(dt);
                    // The saved dates, type and scheme are handed to the batch form, and OpenData
                    // reads them back as defaults for the next voucher in that batch.
                    Form frm = lanroVio.CommonInfo.FindFormOpen("F_Paczki");
                    if (frm != null)
                    {
                        ((F_Paczki)frm).DataKs = (System.DateTime)dtpDataKs.Value;
                        ((F_Paczki)frm).DataDow = (System.DateTime)dtpDataDow.Value;
                        ((F_Paczki)frm).DataOper = (System.DateTime)dtpDataOper.Value;
                        ((F_Paczki)frm).TypDow = (string)cbTyp.SelectedValue;
                        // An empty scheme text is passed back as an empty string, because
                        // SelectedValue may still hold a value there. F_Dokumenty is updated only
                        // when a scheme was chosen.
                        if (cbSK.Text.Length == 0)
                        {
                            ((F_Paczki)frm).SK = String.Empty;
                        }
                        else
                        {
                            ((F_Paczki)frm).SK = (String)cbSK.SelectedValue;
                        }
                    }

                    if (cbSK.Text.Length > 0)
                    {
                        frm = lanroVio.CommonInfo.FindFormOpen("F_Dokumenty");
                        if (frm != null)
                        {
                            ((F_Dokumenty)frm).SK = (String)cbSK.SelectedValue;
                        }
                    }
                    // OK tells the caller that the insert went through. The exit button instead
                    // closes with Cancel, as set in the designer.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            else
            {
                // Reached when any Validating handler kept Cancel set. The error provider then
                // marks the failing control.
                MessageBox.Show("Sprawdź wprowadzone wartości w polach", "Uwaga");
            }

        }

        /// <summary>
        /// The order of the queries matters. The batch gives _JK and _OkrSpr, the period query
        /// needs _OkrSpr, and the fiscal year query needs _DataOd. A lookup that returns no row
        /// leaves its fields unchanged.
        /// </summary>
        private void OpenData()
        {
            // dtPom is reassigned through the out parameter of each query, so each block below
            // reads only its own result.
            DataTable dtPom = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT JK,OkrSpr,NrPaczki,Opis FROM fktPaczki  WHERE UID='{0}'", _UIDp), out dtPom);

            if (dtPom.Rows.Count > 0)
            {
                _JK = (Int16)dtPom.Rows[0]["JK"];
                _OkrSpr = (String)dtPom.Rows[0]["OkrSpr"];
                LOkr.Text = _OkrSpr;
                _NrPaczki = (int)dtPom.Rows[0]["NrPaczki"];
                LPaczka.Text = ((int)dtPom.Rows[0]["NrPaczki"]).ToString();
                if (dtPom.Rows[0]["Opis"] != System.DBNull.Value)
                {
                    LPaczka.Text += " - " + (String)dtPom.Rows[0]["Opis"];
                }
            }

            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlStr(_OkrSpr)), out dtPom);

            if (dtPom.Rows.Count > 0)
            {
                _DataOd = (DateTime)dtPom.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtPom.Rows[0]["DataDo"];
            }

            // The fiscal year is the tblOkresySpraw row whose range contains the period start. It
            // sets the bounds used by the date checks and by the number uniqueness query. If no
            // row matches, these bounds stay at their defaults.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,Symbol FROM tblOkresySpraw  WHERE '{0}' BETWEEN DataOd AND DataDo", _DataOd.ToString("yyyyMMdd")), out dtPom);


            if (dtPom.Rows.Count > 0)
            {
                _DataOdR = (DateTime)dtPom.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dtPom.Rows[0]["DataDo"];
                _RokObr = (String)dtPom.Rows[0]["Symbol"];
            }

            // IsNull turns missing settings into 0, so a unit with nothing set uses per-batch
            // numbering and has no reservation button.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={0}", _JK), out dtPom);

            if (dtPom.Rows.Count > 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (String)dtPom.Rows[0]["Nazwa"];
                _NumDow = Convert.ToByte(dtPom.Rows[0]["NumDow"]);
                _AutRezNum = Convert.ToByte(dtPom.Rows[0]["AutRezNum"]);
                // The reservation button appears only when counter numbering and automatic
                // reservation are both on for the unit.
                if (_AutRezNum == 1 && _NumDow == 1 ) { btnRezerwacja.Visible = true; }
            }

            // Becomes true only when the adapter is built and Fill succeeds. Otherwise no row is
            // added, the exception text is shown, and drv stays null.
            Boolean _DanePobrane=false;

            try
            {
                // The select asks for the new key, so it serves only as a source of the column
                // schema.
                SqlCommand selectCmd = new SqlCommand(String.Format("select * from fktDowodyKs WHERE UID='{0}'", _UIDd), CommonInfo.Conn);

                da = new SqlDataAdapter(selectCmd);
                // AddWithKey brings the key and column lengths into dt. Shown later reads NrDow
                // MaxLength from it. The select is expected to return no rows, and Fill supplies
                // only the schema for the new row.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only an insert command is built, which is enough because the dialog only ever
                // adds one new row.
                SqlCommand insertCommand = new SqlCommand("INSERT INTO fktDowodyKs" +
                                                        " (UID,UID_fktPaczki,NrEwid,NrDow,Typ,DataKs,DataOperacji,DataDow,Aktualizacja, Uzytkownik)" +
                                                        " VALUES" +
                                                        " (@UID,@UID_fktPaczki,@NrEwid,@NrDow,@Typ,@DataKs,@DataOperacji,@DataDow,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // Each parameter is bound to the column of the same name and takes that column's
                // Current value from the Added row. The list matches the column list of the INSERT
                // one to one.
                string ParamName = "UID";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "UID_fktPaczki";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "NrEwid";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Int));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "NrDow";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DataKs";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DataOperacji";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "DataDow";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + ParamName].SourceVersion = System.Data.DataRowVersion.Current;
                insertCommand.Parameters["@" + ParamName].SourceColumn = ParamName;

                da.InsertCommand = insertCommand;

                // Fill loads the schema, key and column lengths into dt through AddWithKey.
                da.Fill(dt);

                _DanePobrane = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (_DanePobrane)
            {
                // AddNew creates a pending row, and bs.Current then points at it as a DataRowView.
                bs.DataSource = dt;
                bs.AddNew();

                drv = (DataRowView)bs.Current;
                drv["UID"] = _UIDd;
                drv["UID_fktPaczki"] = _UIDp;
                // NrEwid starts at 0 on every insert from this dialog.
                drv["NrEwid"] = 0;

                // When the batch form is open, the values from the previous voucher are carried
                // over as defaults.
                Form frm = lanroVio.CommonInfo.FindFormOpen("F_Paczki");
                if (frm != null)
                {
                    // Each date carried over from the batch form is used only when it is set.
                    // DateTime.MinValue is treated as "not set", and the date falls back to today
                    // without a time part.
                    if (((F_Paczki)frm).DataKs != System.DateTime.MinValue)
                    {
                        drv["DataKs"] = ((F_Paczki)frm).DataKs;
                    }
                    else
                    {
                        drv["DataKs"] = System.DateTime.Now.Date;
                    }
                    if (((F_Paczki)frm).DataDow != System.DateTime.MinValue)
                    {
                        drv["DataDow"] = ((F_Paczki)frm).DataDow;
                    }
                    else
                    {
                        drv["DataDow"] = System.DateTime.Now.Date;
                    }
                    if (((F_Paczki)frm).DataOper != System.DateTime.MinValue)
                    {
                        drv["DataOperacji"] = ((F_Paczki)frm).DataOper;
                    }
                    else
                    {
                        drv["DataOperacji"] = System.DateTime.Now.Date;
                    }
                    // An empty TypDow means no type was carried over, so the number stays empty
                    // until the user picks a type.
                    if (((F_Paczki)frm).TypDow != String.Empty)
                    {
                        drv["Typ"] = ((F_Paczki)frm).TypDow; 
                        TypD = ((F_Paczki)frm).TypDow;
                        // The row change must reach the combo before SelectedValue is set and the
                        // number is generated. NrDow(true) forces generation even though TypD
                        // already equals the selected type.
                        bs.ResetCurrentItem();

                        cbTyp.SelectedValue = TypD;
                        NrDow(true);
                    }
                    // The scheme carried from the batch overrides the default scheme that
                    // NrDow(true) may have just picked for the type.
                    if (((F_Paczki)frm).SK != String.Empty)
                    {
                        cbSK.SelectedValue = ((F_Paczki)frm).SK;
                    }
                }
                else
                {
                    // Without the batch form open, the defaults include the current time of day.
                    // The branch above uses .Date, so it does not.
                    drv["DataKs"] = System.DateTime.Now;
                    drv["DataDow"] = System.DateTime.Now;
                    drv["DataOperacji"] = System.DateTime.Now;
                }
                //Korekta daty księgowania
                if ((System.DateTime)drv["DataKs"] < _DataOd)
                {
                    drv["DataKs"] = _DataOd;
                }
                else if ((System.DateTime)drv["DataKs"] > _DataDo)
                {
                    drv["DataKs"] = _DataDo;
                }

                // These values are written again in SaveData. Here they only fill the read-only
                // boxes.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = System.DateTime.Now;

                // Raises a change notification for the current row after the direct writes to drv
                // above.
                bs.ResetCurrentItem();
            }
        }
        #endregion

        /// <summary>
        /// Builds the voucher number for the type selected in cbTyp and stores it in both the row
        /// and tbNrDow. It is called with Start true once from OpenData, and with false from the
        /// type combo's Leave and SelectedValueChanged handlers.
        /// </summary>
        private void NrDow(Boolean Start)
        {
            // With no type chosen, focus goes back to the combo and nothing is generated. Any
            // exception from Focus is swallowed.
            if (cbTyp.Text.Length == 0)
            {
                try
                { cbTyp.Focus(); }
                catch { }
                return;
            }

            // Runs only when the selected type differs from the last one processed in TypD, or
            // when Start is true. This stops Leave and SelectedValueChanged from drawing a second
            // number for the same type.
            if (((String)cbTyp.SelectedValue != TypD) || (Start) )  //jeżeli typ nie są takie same to znaczy że był zmieniony
            {
                // i holds the candidate sequence number. A value of 0 means no candidate came from
                // the batch.
                Int32 i = 0;

                // This local table shadows the bound field dt, so the lookups below leave the
                // voucher row's table untouched.
                DataTable dt;


                // On a type change under counter numbering, the number drawn for the previous type
                // is handed back. The counter is decremented only if it still equals _NrDz, so a
                // number taken by someone else in between is never released. Start skips this
                // because nothing has been drawn yet.
                if ((_NumDow == 1) && (!Start))
                {
                    if ((_NrDz > 0) || (TypD != String.Empty))
                    {
                        lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr(TypD)), out dt);
                        if ((dt.Rows.Count > 0) && (Convert.ToInt32(dt.Rows[0]["Nr"]) == _NrDz))
                        {
                            // The Numer={3} condition repeats the check in the UPDATE itself, so
                            // the decrement happens only while the counter still holds this
                            // dialog's number.
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow Set Numer=Numer-1 WHERE (JK = {0}) AND(OkrSpr = '{1}') AND (Typ = '{2}')  AND (Numer={3})", _JK, SqlStr(_OkrSpr), SqlStr(TypD), _NrDz));

                        }
                    }
                }

                // TypD must be updated only after the release above, because the release looks up
                // the counter row by the old type.
                TypD = (String)cbTyp.SelectedValue;

                // The type's default scheme is preselected. A type whose SK is null clears the
                // scheme, and a type missing from fksTypyDow leaves the scheme as it was.
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select SK from fksTypyDow WHERE Typ='{0}'", SqlStr(TypD)), out dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["SK"] != System.DBNull.Value)
                    {
                        cbSK.SelectedValue = (String)dt.Rows[0]["SK"];
                    }
                    else
                    {
                        cbSK.SelectedItem = null;
                    }
                }

                // D holds the number text, or only its prefix in the counter scheme.
                String D;

                // _NumDow chooses the scheme. With 0 the number is unique per batch across all
                // types. With 1 it comes from the per-type counter in fksNumeracjaDow. Any other
                // value leaves NrDow unset, and the empty-number validation then blocks saving.
                switch (_NumDow)
                {
                    case 0:
                        // TOP 1 with the descending order on dbo.fk_KolejnyWNrDow returns the
                        // highest value that function gives over this batch's vouchers of every
                        // type. A null result leaves i at 0.
                        lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}'
                                                ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp), out dt);
                        if ((dt.Rows.Count > 0)  && (dt.Rows[0]["KNrDow"] != System.DBNull.Value))
                        {
                            i = Convert.ToInt32( dt.Rows[0]["KNrDow"]);
                        }

                        // Example: type "KP", batch 12, highest existing sequence 4 gives
                        // "KP-12-5". When the batch holds no vouchers, i stays 0 and the result is
                        // "KP-12-1".
                        D = TypD + "-" + Convert.ToString(_NrPaczki) + "-" + Convert.ToString(i + 1);
                        drv["NrDow"] = D;
                        tbNrDow.Text = D;
                    break;

                    case 1:
                        // Unlike the per-batch scheme, this lookup is limited to the selected type
                        // within the batch.
                        lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki = '{0}')
                                AND (Typ='{1}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp, SqlStr(TypD)), out dt);

                        if ((dt.Rows.Count > 0) && (dt.Rows[0]["KNrDow"] != System.DBNull.Value))
                        {
                            i = Convert.ToInt32(dt.Rows[0]["KNrDow"]);
                        }

                        // The prefix takes its month from the start of the reporting period, not
                        // from any of the entered dates. Example: period from 1 March with type
                        // "KP" gives "03-KP-".
                        D = _DataOd.Month.ToString("00") + "-" + TypD + "-";
                        // A candidate taken from this batch is dropped (i = 0) if the same full
                        // number already exists anywhere in this unit within the fiscal year. The
                        // counter then decides the number.
                        if (i > 0)
                        {
                            // The highest existing value in the batch becomes the next candidate;
                            // for example 4 becomes 5.
                            i++;
                            // Counts vouchers that already carry this exact number in any batch of
                            // the same unit whose period ends inside the fiscal year bounds.
                            lanroVio.CommonInfo.OpenSQLDataTable(
                                         String.Format(@"SELECT il=count(*)  FROM fktDowodyKs  d  INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID	
                                    INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol
                                    WHERE(d.NrDow = '{0}') AND(p.JK = {1})  AND (o.DataDo BETWEEN '{2}' AND '{3}')", SqlStr(D + Convert.ToString(i)), _JK, _DataOdR.ToString("yyyyMMdd"), _DataDoR.ToString("yyyyMMdd")), out dt);

                            if ((dt.Rows.Count > 0) && (Convert.ToInt32(dt.Rows[0]["il"]) > 0)) i = 0;
                        }

                        // Reads the counter row for the unit, period and type. A null Numer is
                        // read as 0.
                        lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr(TypD)), out dt);

                        Int32 n;
                        // When no counter row exists yet, one is created holding the number about
                        // to be used, which is at least 1.
                        if (dt.Rows.Count == 0)
                        {
                            // With no candidate from the batch, a new counter starts at 1;
                            // otherwise it starts at the candidate.
                            if (i == 0)
                            {
                                i = 1;
                                n = i;
                            }
                            else
                            {
                                n = i;
                            }

                            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(@"INSERT INTO fksNumeracjaDow (JK,OkrSpr,Typ,Numer)
                                        Values( {0},'{1}','{2}',{3})", _JK, SqlStr(_OkrSpr), SqlStr(TypD), n));

                        }
                        else
                        {
                            // The counter and the batch maximum are reconciled: the counter never
                            // moves backwards. Example: counter 7 and candidate 5 give number 5
                            // with the counter left at 7. Counter 7 and no candidate give 8, which
                            // is stored.
                            n = Convert.ToInt32(dt.Rows[0]["Nr"]);
                            // Example: counter 3 and no candidate gives i = 4. The next line then
                            // raises the stored counter to 4.
                            if (i == 0)
                            { i = n + 1; }

                            // The counter only ever grows. A candidate above the counter pulls it
                            // up, for example counter 3 and candidate 6 store 6.
                            if (n < i) { n = i; }

                            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fksNumeracjaDow Set Numer={0} WHERE (JK = {1}) AND(OkrSpr = '{2}') AND (Typ = '{3}')", n, _JK, SqlStr(_OkrSpr), SqlStr(TypD)));
                        }

                        // Example: prefix "03-KP-" and i = 6 give "03-KP-6".
                        drv["NrDow"] = D + Convert.ToString(i);
                        tbNrDow.Text =D + Convert.ToString(i);
                        // The number drawn is remembered so that Exit or a later type change can
                        // give it back to the counter.
                        _NrDz = i;
                        break;

                }

            }
        }



        /// <summary>
        /// Load runs before Shown, so both combos hold their lists before OpenData sets
        /// cbTyp.SelectedValue. Each type is shown as "type - name".
        /// </summary>
        private void F_Dokumenty_Add_Load(object sender, System.EventArgs e)
        {
            lanroVio.CommonInfo.OpenSQLDataTable("select Napis=IsNull(Typ,'')+' - '+IsNull(Nazwa,''), * from fksTypyDow ORDER BY Typ", out dtTyp);
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
            // Clearing the selection leaves no type chosen at start. The cbTyp_Validating rule
            // then forces the user to pick one.
            cbTyp.SelectedItem = null;

            // Each scheme is shown as "name (SK)" and selected by its SK value. The scheme starts
            // empty unless OpenData or NrDow sets it.
            lanroVio.CommonInfo.OpenSQLDataTable("select Napis=IsNull(Nazwa,'')+' ('+IsNull(SK,'')+')', *  from fksAutomaty ORDER BY Nazwa", out dtSK);
            cbSK.DisplayMember = "Napis";
            cbSK.ValueMember = "SK";
            cbSK.DataSource = dtSK;
            cbSK.SelectedItem = null;
        }




        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Only keys found in
        /// Parametry.accelHash are marked Handled; any other key passes through to the control.
        /// </summary>
        private void F_Dokumenty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    // exit the form 
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    // save data
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Save runs the same path as the Save accelerator.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes with the Cancel result set in the designer, so the caller can tell that nothing
        /// was inserted.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Leaving without saving gives back the number drawn from the counter, under the same
            // "still equals _NrDz" rule as a type change. The button has CausesValidation off, so
            // this runs even with invalid fields.
            if (_NumDow == 1)
            {
                if ((_NrDz > 0) || (TypD != String.Empty))
                {
                    DataTable dt;
                    lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr(TypD)), out dt);
                    if ((dt.Rows.Count > 0) && (Convert.ToInt32(dt.Rows[0]["Nr"]) == _NrDz))
                    {
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow Set Numer=Numer-1 WHERE (JK = {0}) AND(OkrSpr = '{1}') AND (Typ = '{2}')  AND (Numer={3})", _JK, SqlStr(_OkrSpr), SqlStr(TypD), _NrDz));

                    }
                }
            }
            Close();
        }

        /// <summary>
        /// Loading in Shown rather than Load means the form is already visible while the queries
        /// run.
        /// </summary>
        private void F_Dokumenty_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            // The bindings are added only after OpenData has created the new row, so the controls
            // attach to that row. OnPropertyChanged writes every change into the row straight
            // away.
            dtpDataDow.DataBindings.Add("Value", bs, "DataDow", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataKs.DataBindings.Add("Value", bs, "DataKs", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataOper.DataBindings.Add("Value", bs, "DataOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDow.DataBindings.Add("Text", bs, "NrDow", true, DataSourceUpdateMode.OnPropertyChanged);
            // The column length comes from the AddWithKey schema, so typing can never go past the
            // database column size.
            tbNrDow.MaxLength = dt.Columns["NrDow"].MaxLength;

            // These two boxes are read-only and bound with the default update mode. They only show
            // the user and timestamp stored in the row.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            // Focus starts on the operation date, the first field in the tab order.
            dtpDataOper.Focus();
        }

        /// <summary>
        /// Catches type changes made without firing the focused SelectedValueChanged path. The TypD
        /// check inside NrDow turns a repeat call for the same type into a no-op.
        /// </summary>
        private void cbTyp_Leave(object sender, EventArgs e)
        {
            NrDow(false);
        }

        private void cbTyp_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only changes made by the user are acted on. Changes made by code or by data binding
            // happen while the combo is not focused, and they would otherwise draw numbers.
            if (cbTyp.Focused)
            {
                NrDow(false);
            }
        }

        /// <summary>
        /// This runs every time the field gets focus, including by tabbing, so a hand-typed
        /// document date is replaced again each time the user enters the field.
        /// </summary>
        private void dtpDataDow_Enter(object sender, EventArgs e)
        {
            // Entering the document date copies the operation date into it, overwriting the
            // current value. ReadValue pushes the new value into the picker, because the row was
            // changed directly.
            drv["DataDow"] = drv["DataOperacji"];
            dtpDataDow.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// The local drv shadows the field and reads the same current row from bs.
        /// </summary>
        private void btnRezerwacja_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null) { return; }

            // Without a chosen type there is no counter row to reserve from, so the click does
            // nothing.
            if (drv["Typ"] != System.DBNull.Value)
            {
                DataTable DTpom;
                lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID  FROM fksNumeracjaDow
                        WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, SqlStr(_OkrSpr), SqlStr((String)drv["Typ"])), out DTpom);

                if ((DTpom.Rows.Count > 0) && (DTpom.Rows[0]["UID"] != System.DBNull.Value))
                {
                    // The reservation dialog is opened only when a counter row already exists for
                    // the unit, the period and the current type.
                    using (F_NumDow_Add frm = new F_NumDow_Add((System.Guid)DTpom.Rows[0]["UID"], _JK, _OkrSpr))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void dtpDataOper_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Operation and document dates outside the fiscal year only show a warning label.
            // Cancel is reset so that focus and saving are not blocked.
            e.Cancel = (((System.DateTime)dtpDataOper.Value < _DataOdR) || ((System.DateTime)dtpDataOper.Value > _DataDoR));

            if (e.Cancel)
            {
                lblDataOpInfo.Text = "Data operacji spoza roku obrotowego!";
                e.Cancel = false;
            }
            else
            {
                lblDataOpInfo.Text = String.Empty;
            }
        }

        private void dtpDataOper_Validated(object sender, System.EventArgs e)
        {
        }

        private void dtpDataKs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A posting date outside the fiscal year does block validation. ValidateChildren in
            // SaveData then fails, so the voucher cannot be saved.
            e.Cancel = (((System.DateTime)dtpDataKs.Value < _DataOdR) || ((System.DateTime)dtpDataKs.Value > _DataDoR));

            if (e.Cancel)
            {
                errorProv.SetError(dtpDataKs, "Data księgowania spoza roku obrotowego");
            }
        }

        private void dtpDataKs_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(dtpDataKs, String.Empty);
        }

        /// <summary>
        /// Same warn-only rule as the operation date: the label shows the problem and saving goes
        /// on.
        /// </summary>
        private void dtpDataDow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (((System.DateTime)dtpDataDow.Value < _DataOdR) || ((System.DateTime)dtpDataDow.Value > _DataDoR));

            if (e.Cancel)
            {
                lblDataDowInfo.Text = "Data sporządzenia dowodu spoza roku obrotowego";
                e.Cancel = false;
            }
            else
            {
                lblDataDowInfo.Text = String.Empty;
            }
        }


        private void dtpDataDow_Validated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// SelectedItem is null from Load until a type is picked or carried over, so this blocks
        /// saving a voucher with no type.
        /// </summary>
        private void cbTyp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbTyp.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbTyp, "Typ dowodu musi być wybrany");
            }
        }

        /// <summary>
        /// Clears the marker once a type is chosen.
        /// </summary>
        private void cbTyp_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbTyp, String.Empty);
        }

        /// <summary>
        /// The number is empty while no type has been chosen or when the unit's numbering mode is
        /// neither 0 nor 1. In both cases saving is blocked until a number is typed or generated.
        /// </summary>
        private void tbNrDow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbNrDow.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNrDow, "Numer dowodu musi być wpisany");
            }
        }

        /// <summary>
        /// Clears the marker once a number is present.
        /// </summary>
        private void tbNrDow_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNrDow, String.Empty);
        }

        /// <summary>
        /// Releases the designer components, including the error provider.
        /// </summary>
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
        /// Designer layout. AutoValidate EnableAllowFocusChange lets focus leave a control whose
        /// validation failed, so errors only stop ValidateChildren in SaveData. CancelButton maps
        /// Esc to the exit button, which has validation turned off. The type combo is a drop-down
        /// list, so only values from fksTypyDow can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dokumenty_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.LPaczka = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTyPrzenJPK = new System.Windows.Forms.Label();
            this.btnRezerwacja = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDataOpInfo = new System.Windows.Forms.Label();
            this.lblDataDowInfo = new System.Windows.Forms.Label();
            this.cbSK = new norneVia.gnComboBoxCtrl();
            this.cbTyp = new norneVia.gnComboBoxCtrl();
            this.dtpDataKs = new norneVia.gnDateTimePicker();
            this.dtpDataDow = new norneVia.gnDateTimePicker();
            this.dtpDataOper = new norneVia.gnDateTimePicker();
            this.tbNrDow = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(368, 456);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 21;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(36, 456);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 19;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(30, 234);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(181, 17);
            this.lblNazwa.TabIndex = 14;
            this.lblNazwa.Text = "Numer dowodu księgowego";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(652, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(50, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(590, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // LOkr
            // 
            this.LOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(50, 35);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(590, 17);
            this.LOkr.TabIndex = 3;
            this.LOkr.Text = "okr";
            // 
            // LPaczka
            // 
            this.LPaczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LPaczka.Location = new System.Drawing.Point(50, 64);
            this.LPaczka.Name = "LPaczka";
            this.LPaczka.Size = new System.Drawing.Size(590, 17);
            this.LPaczka.TabIndex = 5;
            this.LPaczka.Text = "paczka";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(30, 106);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(92, 17);
            this.lblSymbolWaluty.TabIndex = 6;
            this.lblSymbolWaluty.Text = "Data operacji";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(30, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Data sporządzenia dowodu";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(30, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "Księgować pod datą";
            // 
            // lblTyPrzenJPK
            // 
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyPrzenJPK.Location = new System.Drawing.Point(30, 200);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new System.Drawing.Size(163, 17);
            this.lblTyPrzenJPK.TabIndex = 12;
            this.lblTyPrzenJPK.Text = "Typ dowodu księgowego";
            // 
            // btnRezerwacja
            // 
            this.btnRezerwacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRezerwacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRezerwacja.Location = new System.Drawing.Point(566, 229);
            this.btnRezerwacja.Name = "btnRezerwacja";
            this.btnRezerwacja.Size = new System.Drawing.Size(150, 26);
            this.btnRezerwacja.TabIndex = 16;
            this.btnRezerwacja.Text = "Rezerwacja numerów";
            this.btnRezerwacja.UseVisualStyleBackColor = true;
            this.btnRezerwacja.Visible = false;
            this.btnRezerwacja.Click += new System.EventHandler(this.btnRezerwacja_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(30, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Schemat księgowań";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(1, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(1, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "okr.spr.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(1, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "paczka";
            // 
            // lblDataOpInfo
            // 
            this.lblDataOpInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataOpInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDataOpInfo.Location = new System.Drawing.Point(352, 101);
            this.lblDataOpInfo.Name = "lblDataOpInfo";
            this.lblDataOpInfo.Size = new System.Drawing.Size(409, 26);
            this.lblDataOpInfo.TabIndex = 25;
            this.lblDataOpInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataDowInfo
            // 
            this.lblDataDowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataDowInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDataDowInfo.Location = new System.Drawing.Point(352, 130);
            this.lblDataDowInfo.Name = "lblDataDowInfo";
            this.lblDataDowInfo.Size = new System.Drawing.Size(409, 26);
            this.lblDataDowInfo.TabIndex = 26;
            this.lblDataDowInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSK
            // 
            this.cbSK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSK.FormattingEnabled = true;
            this.cbSK.Items.AddRange(new object[] {
            ""});
            this.cbSK.Location = new System.Drawing.Point(217, 260);
            this.cbSK.Name = "cbSK";
            this.cbSK.Size = new System.Drawing.Size(500, 28);
            this.cbSK.TabIndex = 18;
            // 
            // cbTyp
            // 
            this.cbTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            ""});
            this.cbTyp.Location = new System.Drawing.Point(216, 194);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(500, 28);
            this.cbTyp.TabIndex = 13;
            this.cbTyp.SelectedValueChanged += new System.EventHandler(this.cbTyp_SelectedValueChanged);
            this.cbTyp.Leave += new System.EventHandler(this.cbTyp_Leave);
            this.cbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.cbTyp_Validating);
            this.cbTyp.Validated += new System.EventHandler(this.cbTyp_Validated);
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(217, 162);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 11;
            this.dtpDataKs.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataKs.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataKs_Validating);
            this.dtpDataKs.Validated += new System.EventHandler(this.dtpDataKs_Validated);
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(216, 130);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 9;
            this.dtpDataDow.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataDow.Enter += new System.EventHandler(this.dtpDataDow_Enter);
            this.dtpDataDow.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDow_Validating);
            this.dtpDataDow.Validated += new System.EventHandler(this.dtpDataDow_Validated);
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(216, 98);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOper.TabIndex = 7;
            this.dtpDataOper.Value = new System.DateTime(2021, 7, 19, 0, 0, 0, 0);
            this.dtpDataOper.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOper_Validating);
            this.dtpDataOper.Validated += new System.EventHandler(this.dtpDataOper_Validated);
            // 
            // tbNrDow
            // 
            this.tbNrDow.AllowNegativeSign = false;
            this.tbNrDow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNrDow.AutoSelectText = false;
            this.tbNrDow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDow.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDow.Location = new System.Drawing.Point(216, 228);
            this.tbNrDow.Name = "tbNrDow";
            this.tbNrDow.Size = new System.Drawing.Size(300, 26);
            this.tbNrDow.TabIndex = 15;
            this.tbNrDow.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDow_Validating);
            this.tbNrDow.Validated += new System.EventHandler(this.tbNrDow_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(410, 453);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 22;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(116, 453);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 20;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Dokumenty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 504);
            this.Controls.Add(this.lblDataDowInfo);
            this.Controls.Add(this.lblDataOpInfo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbSK);
            this.Controls.Add(this.btnRezerwacja);
            this.Controls.Add(this.lblTyPrzenJPK);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.dtpDataKs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDataDow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDataOper);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.LPaczka);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNrDow);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Dokumenty_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy dowód księgowy";
            this.Load += new System.EventHandler(this.F_Dokumenty_Add_Load);
            this.Shown += new System.EventHandler(this.F_Dokumenty_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dokumenty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
