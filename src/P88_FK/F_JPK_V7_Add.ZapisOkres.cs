/*
 * Saves a JPK_V7 declaration entered on this form and keeps its period fields consistent. The
 * monthly (V7M) or quarterly (V7K) declaration object is serialized to a temporary XML file with
 * the namespaces for schema version 21 or 22. ZapiszJpkV7 then inserts that text into
 * tblDeklaracje, and the dialog closes with OK once an ID comes back. The year and month text
 * boxes, the period combo cbOkrOd, the version in _Wersja and the P_62 value from the previous
 * stored declaration are refreshed together when the user leaves these fields. Checkbox choices
 * are restored when the form is shown and stored again when it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using norneVia;

namespace P88_FK
{
    public partial class F_JPK_V7_Add : Form
    {
        /// <summary>
        /// Serializes the declaration with the version-21 classes from JPK_V7M_1 and stores it.
        /// When rb7M is checked, DeklaracjaV7 is cast to JPK_V7M; otherwise DeklaracjaV7K is cast
        /// to JPK_V7K. Each type gets its own default namespace, and both share the "etd" prefix.
        /// Any exception, such as a failed cast or an IO error passed up from ZapiszJpkV7, is shown
        /// in a message box and the form stays open.
        /// </summary>
        private void ZapiszDeklaracje21()
        {
            // The XML goes to the temp file name with its extension changed to .xml. ZapiszJpkV7
            // reads this same path back and deletes it after a successful insert.
            string filename = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                // The writer is closed when the using block ends, so the file is complete before
                // ZapiszJpkV7 reads it.
                using(StreamWriter sw = new StreamWriter(filename))
                {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    if (rb7M.Checked)
                    {
                        namespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                        namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(JPK_V7M_1.JPK_V7M));
                        s.Serialize(sw, (JPK_V7M_1.JPK_V7M)DeklaracjaV7, namespaces);
                    }
                    else
                    {
                        namespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                        namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(JPK_V7M_1.JPK_V7K));
                        s.Serialize(sw, (JPK_V7M_1.JPK_V7K)DeklaracjaV7K, namespaces);
                    }
                    sw.Flush();
                }

                // ZapiszJpkV7 returns -1 when a SQL error was already reported. The dialog
                // therefore closes with OK only after a row was inserted.
                _ID = ZapiszJpkV7(filename);
                if (_ID >= 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            
            }
            catch(Exception Ex)
            {
                MessageBox.Show("Błąd: " + Ex.Message);
            }
        
        }

        /// <summary>
        /// Follows the same flow as ZapiszDeklaracje21, but with the version-22 classes from
        /// JPK_V7M_2 and their own namespace URIs. Both methods set _ID and close the form in the
        /// same way.
        /// </summary>
        private void ZapiszDeklaracje22()
        {
            string filename = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                using (StreamWriter sw = new StreamWriter(filename))
                {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    if (rb7M.Checked)
                    {
                        namespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
                        namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(JPK_V7M_2.JPK_V7M));
                        s.Serialize(sw, (JPK_V7M_2.JPK_V7M)DeklaracjaV7, namespaces);
                    }
                    else
                    {
                        namespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
                        namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(JPK_V7M_2.JPK_V7K));
                        s.Serialize(sw, (JPK_V7M_2.JPK_V7K)DeklaracjaV7K, namespaces);
                    }

                    sw.Flush();
                }

                _ID = ZapiszJpkV7(filename);
                if (_ID >= 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch(Exception Ex)
            {
                MessageBox.Show("Błąd: " + Ex.Message);
            }
        }

        /// <summary>
        /// Inserts one tblDeklaracje row holding the XML from fileName and returns its new ID, or
        /// -1 after a reported SqlException. The select matches ID=-1, so Fill loads the schema
        /// (with keys, due to AddWithKey) into an empty table. The new row is added through a
        /// BindingSource and sent by Update through the hand-built InsertCommand. Exceptions other
        /// than SqlException, for example from File.ReadAllText, reach the caller.
        /// </summary>
        private int ZapiszJpkV7(string fileName)
        {
            int id = -1;
            BindingSource bsCommon = new BindingSource();
            DataTable dtCommon = new DataTable();
            string SQLCommon = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                            from tblDeklaracje WHERE ID=-1";
            SqlDataAdapter daCommon;
            try
            {
                daCommon = new SqlDataAdapter(new SqlCommand(SQLCommon, lanroVio.CommonInfo.Conn));
                daCommon.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Plik is fixed to 'NIE DOTYCZY'. Every other value comes from the new row through
                // each parameter's source column.
                SqlCommand updCommand = new SqlCommand(@"insert into tblDeklaracje
                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                        VALUES
                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, 'NIE DOTYCZY', @Zawartosc, @Aktualizacja, @Uzytkownik)",
                      lanroVio.CommonInfo.Conn);
                string cName = "Modul";
                // Each parameter names its source column, and DataRowVersion.Current makes Update
                // take the value set on the row below. The column name must appear in the select
                // list above so that the table has it.
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.VarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "JK";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.SmallInt, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "DataW";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.DateTime, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "TypDok";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.VarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Typ";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.VarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Wersja";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.TinyInt, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Cel";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.VarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Okres";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.VarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Zawartosc";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.NVarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.DateTime, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                cName = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + cName, SqlDbType.NVarChar, 0, ParameterDirection.Input, 0, 0, cName, DataRowVersion.Current, false, null, "", "", ""));

                daCommon.InsertCommand = updCommand;

                daCommon.Fill(dtCommon);

                bsCommon.DataSource = dtCommon;

                try
                {
                    // AddNew makes the new row the current item, which is why the row is read back
                    // from bsCommon.Current next.
                    bsCommon.AddNew();
                    DataRowView drvCommon;

                    drvCommon = (DataRowView)bsCommon.Current;
                    drvCommon.BeginEdit();

                    drvCommon["JK"] = _JK;
                    drvCommon["Modul"] = "P88-FK";
                    if (rb7M.Checked)
                    {
                        drvCommon["Typ"] = "JPK_V7M";
                        // The monthly form stores _Wersja as set by UstawWersje, 21 or 22.
                        drvCommon["Wersja"] = _Wersja;
                    }
                    else
                    {
                        drvCommon["Typ"] = "JPK_V7K";
                        // The quarterly form maps the version: 21 gives 15 and any other value
                        // gives 16, matching the labels UstawWersje shows.
                        drvCommon["Wersja"] = _Wersja == 21 ? 15 : 16;
                    }
                    // Builds the period key as year, "M" and two-digit month. For example, year
                    // "2022" and month "3" give "2022M03", while "11" gives "2022M11". PoprzKwota
                    // searches with keys of the same shape.
                    drvCommon["Okres"] = tbRok.Text.Trim() + "M" + (tbMies.Text.Length == 1 ? "0" : "") + tbMies.Text.Trim();
                    drvCommon["DataW"] = DateTime.Now;
                    drvCommon["TypDok"] = "J";
                    // Cel is 1 when cel1 is checked, 21 for korE, 22 for korD and otherwise 20.
                    // The first checked box in that order decides.
                    if (cel1.Checked) drvCommon["Cel"] = 1;
                    else if (korE.Checked) drvCommon["Cel"] = 21;
                    else if (korD.Checked) drvCommon["Cel"] = 22;
                    else drvCommon["Cel"] = 20;
                    // The file written by the caller is read back as UTF-8 and stored as text in
                    // Zawartosc.
                    drvCommon["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    drvCommon["Aktualizacja"] = DateTime.Now;
                    drvCommon["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    bsCommon.EndEdit();

                    // The temp file is deleted only after a successful Update. The ID, the
                    // session's last identity (the insert returns no row), is read only if Update
                    // did not throw.
                    daCommon.Update(dtCommon);
                    File.Delete(fileName);
                    id = Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", lanroVio.CommonInfo.Conn).ExecuteScalar());
                }
                catch(SqlException SqlEx)
                {
                    // Reports SQL errors from the insert. In that case id stays -1 and the temp
                    // file is left in place.
                    MessageBox.Show(SqlEx.Message);
                }
            }
            catch(SqlException SqlEx)
            {
                // Covers SQL errors from building the adapter or from Fill, shown with a stop
                // icon.
                MessageBox.Show(SqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return id;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once the form is visible. It loads dictionaries through Slowniki, restores the
        /// saved choices and then fills the period.
        /// </summary>
        private void F_JPK_V7_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();

            // Only a stored "0" switches to the quarterly form. A missing or other value keeps the
            // designer's choice.
            string value = frmSettings.GetSettingValue("JPK_V7M", String.Empty);
            if (value.Length > 0)
                if(value == "0")
                {
                    rb7M.Checked = false;
                    rb7K.Checked = true;
                }

            // Boxes 55–59 and 63–67 are ticked only for a stored "1" and are never unticked here.
            // A "0" or missing value leaves the designer state.
            value = frmSettings.GetSettingValue("JPK_V755", "0");
            if (value == "1")
                ch55.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V756", "0");
            if (value == "1")
                ch56.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V757", "0");
            if (value == "1")
                ch57.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V758", "0");
            if (value == "1")
                ch58.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V759", "0");
            if (value == "1")
                ch59.Checked = true;

            // ch62 works the other way round: only a stored "9" unticks it, and the default "1"
            // leaves it as designed.
            value = frmSettings.GetSettingValue("JPK_V762", "1");
            if (value == "9")
                ch62.Checked = false;

            value = frmSettings.GetSettingValue("JPK_V763", "0");
            if (value == "1")
                ch63.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V764", "0");
            if (value == "1")
                ch64.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V765", "0");
            if (value == "1")
                ch65.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V766", "0");
            if (value == "1")
                ch66.Checked = true;

            value = frmSettings.GetSettingValue("JPK_V767", "0");
            if (value == "1")
                ch67.Checked = true;

            // UstawieniaOkr runs after the radio buttons are restored, because PoprzKwota inside
            // it builds its query from rb7K and rb7M.
            UstawieniaOkr();

            tbMies.Focus();

            // _Start is cleared last, after all the control changes above.
            _Start = false;
        }

        /// <summary>
        /// Looks the pressed keys up in the shared accelerator table. Exit closes the form, Save
        /// calls SaveData and Search does nothing. Any key found in the table is marked handled;
        /// other keys pass on.
        /// </summary>
        private void F_JPK_V7_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accel = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case lanroVio.Accelerators.Exit: Close(); break;
                    case lanroVio.Accelerators.Save: SaveData(); break;
                    case lanroVio.Accelerators.Search: { } break;
                    default: break;
                }
                e.Handled = true; return;
            }
        }

        private void tbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRok, String.Empty);
        }

        private void tbRok_Validating(object sender, CancelEventArgs e)
        {
            // An empty year cancels validation, which keeps focus in the box.
            e.Cancel = (tbRok.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbRok, "Poaj rok");
                return;
            }
            int iRok = tbRok.TextAsInt();
            // Accepts years from 2020 up to the current calendar year.
            e.Cancel = (iRok < 2020 || iRok > DateTime.Now.Year);
            if (e.Cancel)
            {
                errorProv.SetError(tbRok, "Nieprawidłowy rok");
                return;
            }
        }
        private void tbMies_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMies, String.Empty);
        }

        /// <summary>
        /// Empty, non-numeric or out-of-range text cancels validation. Convert.ToInt32 throws for
        /// non-numeric text; this is caught and turned into 0, which fails the 1..12 test. For
        /// example, both "13" and "ab" show the error.
        /// </summary>
        private void tbMies_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            e.Cancel = (tbMies.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbMies, "Podaj miesiąc");
                return;
            }
            int iMies = 0;
            try
            {
                iMies = Convert.ToInt32(tbMies.Text);
            }
            catch
            {
                iMies = 0;
            }
            if ((iMies == 0) || (iMies < 1 || iMies > 12))
            {
                e.Cancel = true;
                errorProv.SetError(tbMies, "Nieprawidłowy miesiąc");
                return;
            }
        }

        /// <summary>
        /// Picks the schema version from the year alone; miesiac is not read. From 2022 on, _Wersja
        /// is 22, the radio labels get "(22)" and "(16)", and ch540, ch560, ch660 and lblP660 are
        /// enabled. Earlier years get 21 with "(21)" and "(15)", and those boxes are unticked as
        /// well as disabled. The P_55–P_58 captions are reworded for each version.
        /// </summary>
        public void UstawWersje(int miesiac, int rok)
        {
            if(rok >= 2022)
            {
                _Wersja = 22;
                // Each radio label is its Tag text plus the version suffix, so Tag must hold the
                // base label as a string.
                rb7M.Text = (string)rb7M.Tag + "(22)";
                rb7K.Text = (string)rb7K.Tag + "(16)";
                ch540.Enabled = true;
                ch560.Enabled = true;
                ch55.Text = @"P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "P_57. Zwrot na rachunek rozliczeniowy podatnika w terminie 60 dni";
                ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
                ch660.Enabled = true;
                lblP660.Enabled = true;
            }
            else
            {
                _Wersja = 21;
                rb7M.Text = (string)rb7M.Tag + "(21)";
                rb7K.Text = (string)rb7K.Tag + "(15)";
                ch540.Enabled = false;
                ch540.Checked = false;
                ch560.Enabled = false;
                ch560.Checked = false;
                ch55.Text = @"P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
                ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
                ch660.Enabled = false;
                ch660.Checked = false;
                lblP660.Enabled = false;
            }
                
        }

        /// <summary>
        /// Fills the period on startup. It defaults to today's month and year, but uses the DataDo
        /// of the fksOkresySpraw row for the current context symbol when one exists. The text boxes
        /// are set before UstawWersje, PodpOkr and PoprzKwota, because the last two parse them
        /// back.
        /// </summary>
        private void UstawieniaOkr()
        {
            int m = DateTime.Now.Month,
                y = DateTime.Now.Year;

            string Sym = lanroVio.CommonInfo.CurrentStringContext;

            DataTable dtday = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT DataDo from fksOkresySpraw WHERE Symbol='{0}'", (Sym ?? "").Replace("'", "''")), out dtday);

            if (dtday.Rows.Count > 0)
            {
                // Only the first row is used if several rows match.
                m = ((DateTime)(dtday.Rows[0]["DataDo"])).Month;
                y = ((DateTime)(dtday.Rows[0]["DataDo"])).Year;
            }

            tbMies.Text = m.ToString();
            tbRok.Text = y.ToString();
            UstawWersje(m, y);
            PodpOkr();
            PoprzKwota();
        }

        /// <summary>
        /// Shows in tbKwota the P_62 value of the latest earlier declaration stored for this JK. It
        /// parses the year and month, builds a type and a period key, and looks for the row with
        /// the greatest Okres below that key. The quarterly form looks only in the last month of a
        /// quarter.
        /// </summary>
        private void PoprzKwota()
        {

            string NazDekPop = "";
            int iMies = 0;
            int iRok = 0;

            int iKwart = 1;


            string Typ = "";

            try
            {
                iRok = Convert.ToInt32(tbRok.Text);
            }
            catch
            {
                iRok = 0;
            }

            try
            {
                iMies = Convert.ToInt32(tbMies.Text);
            }
            catch
            {
                iMies = 0;
            }

            // Years outside 2020..2100, months outside 1..12 and unparsable text (turned into 0)
            // return before tbKwota is cleared, so the old value stays.
            if (iMies < 1 || iMies > 12 || iRok < 2020 || iRok > 2100)
            {
                return;
            }

            if (rb7K.Checked)
            {
                // Derives the quarter from the month: 1–3 gives 1, 4–6 gives 2, 7–9 gives 3 and
                // 10–12 gives 4. For example, month 8 gives 3.
                if (iMies > 9)
                    iKwart = 4;
                else
                if (iMies > 6)
                    iKwart = 3;
                else
                if (iMies > 3)
                    iKwart = 2;

                // July 2020 searches type VAT-7K with key "20K3", built from the last two digits
                // of the year, "K" and the quarter.
                if (iRok == 2020 && iMies == 7)
                {
                    Typ = "VAT-7K";
                    NazDekPop = iRok.ToString().Trim().Substring(2, 2) + "K" + iKwart.ToString().Trim();
                }
                else
                {
                    // Other periods use key yyyyMmm; for example, 2022 and month 6 give "2022M06".
                    Typ = "JPK_" + _TypD;
                    NazDekPop = iRok.ToString().Trim() + "M";
                    if (iMies < 10)
                        NazDekPop = NazDekPop + "0" + iMies.ToString().Trim();
                    else
                        NazDekPop = NazDekPop + iMies.ToString().Trim();
                }
            }
            else
            {
                // In the monthly form, July 2020 searches VAT-7 with "20M07". Other periods use
                // "JPK_" + _TypD with keys such as "2021M05".
                if (iRok == 2020 && iMies == 7)
                {
                    Typ = "VAT-7";
                    NazDekPop = iRok.ToString().Trim().Substring(2, 2) + "M";
                }
                else
                {
                    Typ = "JPK_" + _TypD;
                    NazDekPop = iRok.ToString().Trim() + "M";
                }

                if (iMies < 10)
                    NazDekPop = NazDekPop + "0" + iMies.ToString().Trim();
                else
                    NazDekPop = NazDekPop + iMies.ToString().Trim();
            }

            tbKwota.Text = "";
            // The monthly form always queries. The quarterly form queries only for months 3, 6, 9
            // and 12, where the month closes iKwart. Because tbKwota is cleared first, the other
            // months leave it empty.
            if (rb7M.Checked || (rb7K.Checked && 
                ((iKwart == 1 && iMies == 3) 
                || (iKwart == 2 && iMies == 6)
                || (iKwart == 3 && iMies == 9)
                || (iKwart == 4 && iMies == 12))))
            {
                DataTable dt = new DataTable();
                string xml = string.Empty;
                // Okres is compared as text, which orders yyyyMmm keys by period because the month
                // always has two digits. Among rows for the same period, the highest Cel comes
                // first.
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Wersja,Zawartosc FROM tblDeklaracje WHERE  (Modul='P88-FK') AND (JK={0}) AND (Typ='{1}') AND (Okres<'{2}') ORDER BY Okres DESC,Cel DESC",
                    _JK, Typ.Replace("'", "''"), NazDekPop), out dt);
                // A row is used only when Wersja is above 18 and Zawartosc is not null; otherwise
                // tbKwota stays empty.
                if (dt.Rows.Count>0 && dt.Rows[0]["Wersja"]!=DBNull.Value 
                    && Convert.ToByte(dt.Rows[0]["Wersja"])>18 
                    && dt.Rows[0]["Zawartosc"]!=DBNull.Value)
                {
                    xml = (string)dt.Rows[0]["Zawartosc"];
                    if(xml!=string.Empty && xml.Length>0)
                    {
                        decimal Kwota = 0;
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        doc.LoadXml(xml);
                        string xNode = "P_62";
                        // Takes the first element named P_62 in document order.
                        System.Xml.XmlNodeList xn = doc.GetElementsByTagName(xNode);

                        if (xn.Count > 0)
                        {
                            try
                            {
                                // Parses with the invariant culture, so "1234.56" reads as
                                // 1234.56. If parsing fails, Kwota stays 0 and "0" is shown. The
                                // result is displayed in the current culture's format.
                                decimal.TryParse(xn[0].InnerText,System.Globalization.NumberStyles.Any,
                                    System.Globalization.CultureInfo.InvariantCulture, out Kwota);
                                tbKwota.Text = Kwota.ToString();
                            }
                            catch
                            {
                                
                            }
                        }

                    }
                }
                
            }
        }

        /// <summary>
        /// Selects in cbOkrOd the fksOkresySpraw period whose DataDo falls in the year and month
        /// from the text boxes. It returns with no change when either value is zero or unparsable,
        /// or when no period matches. With several matches the first row is used.
        /// </summary>
        private void PodpOkr()
        {
            int m = 0, y = 0;
            DataTable dtday = new DataTable();
            try
            {
                y = Convert.ToInt32(tbRok.Text);
            }
            catch
            {
                y = 0;
            }
            if (y == 0) return;
            try
            {
                m = Convert.ToInt32(tbMies.Text);
            }
            catch
            {
                m = 0;
            }
            if (m == 0) return;

            dtday = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format("SELECT Symbol FROM fksOkresySpraw WHERE (Year(DataDo)={0}) AND (Month(DataDo)={1})", y, m),
                out dtday);
            if (dtday.Rows.Count > 0)
            {
                if (cbOkrOd.Text.Length > 0)
                {
                    // When the combo already shows text, SelectedValue is reassigned only if it
                    // differs from the found symbol.
                    if ((string)cbOkrOd.SelectedValue != (string)dtday.Rows[0]["Symbol"])
                    {
                        cbOkrOd.SelectedValue = (string)dtday.Rows[0]["Symbol"];
                    }
                }
                else
                {
                    cbOkrOd.SelectedValue = (string)dtday.Rows[0]["Symbol"];
                }
            } 
        }

        /// <summary>
        /// Stores the form's choices as "1" or "0" settings, which F_JPK_V7_Add_Shown reads back on
        /// the next opening.
        /// </summary>
        private void F_JPK_V7_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue("JPK_V7M", rb7M.Checked ? "1" : "0");

            frmSettings.SetSettingValue("JPK_V755", ch55.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V756", ch56.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V757", ch57.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V758", ch58.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V759", ch59.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V762", ch62.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V763", ch63.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V764", ch64.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V765", ch65.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V766", ch66.Checked ? "1" : "0");
            frmSettings.SetSettingValue("JPK_V767", ch67.Checked ? "1" : "0");
        }

        /// <summary>
        /// xPoprz holds the text captured on Enter. Leaving without a change therefore skips the
        /// period lookup and the amount query.
        /// </summary>
        private void tbMies_Leave(object sender, EventArgs e)
        {
            if (xPoprz != tbMies.Text)
            {
                PodpOkr();
                PoprzKwota();
            }
        }

        private void tbRok_Leave(object sender, EventArgs e)
        {
            if (xPoprz != tbRok.Text)
            {
                // A changed year can change the schema version, so UstawWersje runs before the
                // period and amount are refreshed.
                UstawWersje(tbMies.TextAsInt(), tbRok.TextAsInt());
                PodpOkr();
                PoprzKwota();
            }
        }

        /// <summary>
        /// Reads the DataDo of the chosen period from dtOkrOd at the combo's SelectedIndex, so
        /// dtOkrOd rows must be in the same order as the combo items. The version follows that
        /// year. The text boxes and amount are refreshed only when they differ; for example, a
        /// March DataDo with tbMies "03" rewrites it to "3", because "3" differs from "03".
        /// </summary>
        private void cbOkrOd_Leave(object sender, EventArgs e)
        {
            DateTime d;
            int m = 0;
            int y = 0;
            if (cbOkrOd.Text.Length > 0)
            {
                d = (DateTime)dtOkrOd.Rows[cbOkrOd.SelectedIndex]["DataDo"];
                m = d.Month;
                y = d.Year;
                UstawWersje(m, y);
                if (y.ToString() != tbRok.Text || m.ToString() != tbMies.Text)
                {
                    tbRok.Text = y.ToString();
                    tbMies.Text = m.ToString();
                    PoprzKwota();
                }
            }
        }

        /// <summary>
        /// Captures the starting text for the change check in tbMies_Leave. tbRok_Enter does the
        /// same for the year, sharing xPoprz.
        /// </summary>
        private void tbMies_Enter(object sender, EventArgs e)
        {
            xPoprz = tbMies.Text;
        }

        private void tbRok_Enter(object sender, EventArgs e)
        {
            xPoprz = tbRok.Text;
        }

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
