/*
 * Saves the edited JPK_V7 declaration. The declaration object is serialized to a temporary XML
 * file, that text is written into its tblDeklaracje row, and the form is closed with
 * DialogResult.OK. ZapiszDeklaracje picks the schema classes and XML namespaces from _TypD and
 * _Wersja, then calls ZapiszV7. ZapiszV7 loads the row by _ID through a SqlDataAdapter, fills Cel,
 * Zawartosc, Aktualizacja and Uzytkownik, and writes them back with a parameterized UPDATE.
 * Database errors are shown inside ZapiszV7 and rethrown as ApplicationException so the caller can
 * keep the form open. UstawWersje switches several checkboxes and labels between the version 22
 * layout and the other one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using lanroVio;

namespace P88_FK
{
    public partial class F_JPK_V7_Edit : Form
    {
        /// <summary>
        /// Serializes the declaration, stores it and closes the form on success. On any failure the
        /// form stays open with the user's edits intact.
        /// </summary>
        private void ZapiszDeklaracje()
        {
            string fileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                using (StreamWriter sWriter = new StreamWriter(fileName))
                {
                    // The empty prefix makes the form namespace the document's default namespace,
                    // and "etd" gives the shared type definitions a fixed prefix in the output.
                    XmlSerializerNamespaces Namespaces = new XmlSerializerNamespaces();
                    // Type "M" serializes DeklaracjaV7 as JPK_V7M, from JPK_V7M_1 for version 21
                    // or JPK_V7M_2 for version 22. Any other type serializes DeklaracjaV7K as
                    // JPK_V7K for versions 15 or 16. If the stored object is of another class, the
                    // cast throws InvalidCastException, which the general catch below reports.
                    if (this._TypD == "M")
                    {
                        if (_Wersja == 21)
                        {
                            Namespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                            Namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
                            XmlSerializer tSerializer = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7M));
                            tSerializer.Serialize(sWriter, (JPK_V7M_1.JPK_V7M)DeklaracjaV7, Namespaces);
                        }
                        else if (_Wersja == 22)
                        {
                            Namespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
                            Namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                            XmlSerializer tSerializer = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7M));
                            tSerializer.Serialize(sWriter, (JPK_V7M_2.JPK_V7M)DeklaracjaV7, Namespaces);
                        }
                    }
                    else
                    {
                        if (_Wersja == 15)
                        {
                            Namespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                            Namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
                            XmlSerializer tSerializer = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7K));
                            tSerializer.Serialize(sWriter, (JPK_V7M_1.JPK_V7K)DeklaracjaV7K, Namespaces);
                        }
                        else if (_Wersja == 16)
                        {
                            Namespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
                            Namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                            XmlSerializer tSerializer = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7K));
                            tSerializer.Serialize(sWriter, (JPK_V7M_2.JPK_V7K)DeklaracjaV7K, Namespaces);
                        }
                    }
                    sWriter.Flush();
                }
                // Called after the using block, so the writer is disposed and the file is complete
                // before ZapiszV7 reads it back.
                ZapiszV7(fileName);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (ApplicationException)
            {
                // ZapiszV7 has already shown the database error; the form stays open.
            }
            catch (Exception ex)
            {
                // Other failures land here, for example serialization errors or a missing
                // declaration row, and are shown with a prefixed message.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }


        /// <summary>
        /// Loads the tblDeklaracje row whose ID is _ID, sets its fields from the form and the XML
        /// file, and saves it through the adapter's UPDATE. The temporary file is deleted only
        /// after that save succeeds.
        /// </summary>
        private void ZapiszV7(string fileName)
        {
            BindingSource tS = new BindingSource();
            DataTable tDataTable = new DataTable();
            SqlDataAdapter tA;
            string SelectSt = "select ID, Cel, Zawartosc, Aktualizacja, Uzytkownik \r\n" +
                            "                            from tblDeklaracje WHERE ID=@ID";
            try
            {
                SqlCommand tSelect = new SqlCommand(SelectSt, CommonInfo.Conn);
                tSelect.Parameters.Add("@ID", SqlDbType.Int).Value = this._ID;
                tA = new SqlDataAdapter(tSelect);
                // AddWithKey also loads the table's key information into tDataTable along with the
                // row data.
                tA.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string UpdateSt = "UPDATE tblDeklaracje\r\n" +
                       "                       SET Cel=@Cel, Zawartosc=@Zawartosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                       "                       WHERE ID=@ID";
                SqlCommand tC = new SqlCommand(UpdateSt, CommonInfo.Conn);
                string tS1 = "ID";
                // Each parameter takes the Current version of its same-named column. This makes
                // the UPDATE send the edited values, and @ID in the WHERE clause matches the
                // loaded row because ID is never changed here.
                tC.Parameters.Add(new SqlParameter("@" + tS1, SqlDbType.Int));
                tC.Parameters["@" + tS1].SourceVersion = DataRowVersion.Current;
                tC.Parameters["@" + tS1].SourceColumn = tS1;
                tS1 = "Cel";
                tC.Parameters.Add(new SqlParameter("@" + tS1, SqlDbType.VarChar));
                tC.Parameters["@" + tS1].SourceVersion = DataRowVersion.Current;
                tC.Parameters["@" + tS1].SourceColumn = tS1;
                tS1 = "Zawartosc";
                tC.Parameters.Add(new SqlParameter("@" + tS1, SqlDbType.NVarChar));
                tC.Parameters["@" + tS1].SourceVersion = DataRowVersion.Current;
                tC.Parameters["@" + tS1].SourceColumn = tS1;
                tS1 = "Aktualizacja";
                tC.Parameters.Add(new SqlParameter("@" + tS1, SqlDbType.DateTime));
                tC.Parameters["@" + tS1].SourceVersion = DataRowVersion.Current;
                tC.Parameters["@" + tS1].SourceColumn = tS1;
                tS1 = "Uzytkownik";
                tC.Parameters.Add(new SqlParameter("@" + tS1, SqlDbType.NVarChar));
                tC.Parameters["@" + tS1].SourceVersion = DataRowVersion.Current;
                tC.Parameters["@" + tS1].SourceColumn = tS1;
                tA.UpdateCommand = tC;
                // Fill runs the SELECT with @ID = _ID. The BindingSource then exposes the first
                // loaded row as Current.
                tA.Fill(tDataTable);
                tS.DataSource = tDataTable;
                try
                {
                    // If no row matched, Current is null and BeginEdit throws
                    // NullReferenceException. That is not a SqlException, so it reaches the
                    // general catch in ZapiszDeklaracje.
                    DataRowView tDataRowView = (DataRowView)tS.Current;
                    tDataRowView.BeginEdit();
                    // Cel is set only while grCel is enabled. If cel1 is checked it becomes 1.
                    // Otherwise type "M" gives 20, and for other types with Cel == 1, months 3, 6,
                    // 9 and 12 give 20 while any other month gives 21 (for example, _m = 5 gives
                    // 21). In every remaining case the stored Cel is kept.
                    if (this.grCel.Enabled)
                    {
                        if (this.cel1.Checked)
                        {
                            tDataRowView["Cel"] = 1;
                        }
                        else if (_TypD == "M")
                        {
                            tDataRowView["Cel"] = 20;
                        }
                        else
                        if (Cel == 1)
                        {
                            if (_m == 3 || _m == 6 || _m == 9 || _m == 12)
                            {
                                tDataRowView["Cel"] = 20;
                            }
                            else
                            {
                                tDataRowView["Cel"] = 21;
                            }
                        }
                    }
                    // Reads the XML back as UTF-8 text, the same encoding the StreamWriter used by
                    // default.
                    tDataRowView["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    tDataRowView["Aktualizacja"] = DateTime.Now;
                    tDataRowView["Uzytkownik"] = CommonInfo.LoginName;
                    // EndEdit commits the change to the DataRow and marks it Modified, which is
                    // what makes Update run UpdateCommand for it.
                    tS.EndEdit();
                    tA.Update(tDataTable);
                    File.Delete(fileName);
                }
                catch (SqlException ex)
                {
                    // The outer catch handles only SqlException, so this ApplicationException
                    // passes straight out to ZapiszDeklaracje without a second message box.
                    MessageBox.Show(ex.Message);
                    throw new ApplicationException(ex.Message, ex);
                }
            }
            catch (SqlException ex)
            {
                // Covers SqlExceptions raised while filling the table before the edit starts.
                MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                throw new ApplicationException(ex.Message, ex);
            }
        }


        public void UstawWersje()
        {
            // Version 22 enables P_540, P_560 and P_660 and uses its own wording for P_55, P_57
            // and P_58.
            if (_Wersja == 22)
            {
                ch540.Enabled = true;
                ch560.Enabled = true;
                ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "P_57. Zwrot na rachunek rozliczeniowy podatnika w terminie 60 dni";
                ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
                ch660.Enabled = true;
                lblP660.Enabled = true;
            }
            else
            {
                // Checked is cleared as well, so a disabled option cannot keep a value selected
                // from the other version's layout.
                ch540.Enabled = false;
                ch540.Checked = false;
                ch560.Enabled = false;
                ch560.Checked = false;
                ch55.Text = "P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
                ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
                ch660.Enabled = false;
                ch660.Checked = false;
                lblP660.Enabled = false;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving from the button goes through SaveData.
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, which only a successful ZapiszDeklaracje
            // does.
            this.Close();
        }
    }
}
