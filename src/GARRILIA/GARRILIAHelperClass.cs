/*
 * Stores an XML declaration file as a new row in tblDeklaracje and checks an XML file's form code
 * and variant. SaveXMLToDatabase looks for an existing row with the same module, JK, type "J",
 * period, version and purpose and may delete it after asking the user. It then inserts the new row
 * through a DataTable, a BindingSource and a SqlDataAdapter, and returns the new ID or -1.
 * SprawdzTypPlikuXML loads the file and compares its first KodFormularza and WariantFormularza
 * elements with the expected values. SQL errors and XML load errors are shown in message boxes
 * instead of being rethrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using lanroVio;

namespace GARRILIA
{
    static class GARRILIAHelperClass
    {
        /// <summary>
        /// Returns the identity of the inserted row, or -1 when a SqlException is caught. If the
        /// user answers No to the replace question, the old row stays and a second row with the
        /// same key values is still inserted.
        /// </summary>
        public static int SaveXMLToDatabase(P88Modules modul, string fileName, Int16 currID, string kodFormularza, sbyte wariantFormularza, sbyte celZlozenia, DateTime odDnia, DateTime doDnia, bool tymczasowyPlik, bool automatycznieUsun)
        {
            int res = -1;
            BindingSource _bindSrc = new BindingSource();
            DataTable tblSrc = new DataTable();
            SqlDataAdapter ad;

            string query = "SELECT ID FROM tblDeklaracje WHERE Modul='{0}' AND JK={1} AND TypDok='{2}' AND Okres = '{3}' AND Wersja={4} AND Cel={5} AND REFID IS NULL";

            int existingId = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(query, "P88-" + modul.ToString(), currID, "J", String.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia), wariantFormularza, celZlozenia)));
            // The dialog is shown only when a matching ID above zero was found, because &&
            // short-circuits.
            if (existingId > 0 && System.Windows.Forms.MessageBox.Show("Istnieje już taka deklaracja, czy skasować poprzednią?", "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM tblDeklaracje WHERE ID={0}", existingId));
            }

            // No row has ID -1, so Fill returns only the table schema, and the new row is built on
            // that empty table.
            query = "select * from tblDeklaracje WHERE ID=-1";
            try
            {
                ad = new SqlDataAdapter(new SqlCommand(query, CommonInfo.Conn));
                // AddWithKey loads key and identity information, so the DataTable knows the ID
                // column even though ID is not in the insert list.
                ad.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only an InsertCommand is set, which is enough because the table only ever holds
                // one added row. ID is left out so the database assigns it.
                SqlCommand cmdInsert = new SqlCommand(@"insert into tblDeklaracje
                                                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, 
                                                         WersjaB, Status, RefID, UPO, ZawartoscUPO, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, 
                                                        @WersjaB, @Status, @RefID, @UPO, @ZawartoscUPO, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                // Each parameter is bound by SourceColumn to the DataTable column of the same
                // name, using the Current version, so Update copies the new row's values. WersjaB,
                // Status, RefID, UPO and ZawartoscUPO are never set on the row, so they stay
                // DBNull and are inserted as NULL.
                string fldName = "Modul";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "DataW";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "TypDok";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Typ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Wersja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Cel";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Okres";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Plik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Zawartosc";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "WersjaB";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Status";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "RefID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "UPO";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "ZawartoscUPO";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;
                fldName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + fldName].SourceColumn = fldName;

                ad.InsertCommand = cmdInsert;
                // Fill adds the columns to tblSrc but no rows.
                ad.Fill(tblSrc);
                _bindSrc.DataSource = tblSrc;
                try
                {
                    // AddNew appends a row to the bound table and makes it Current, so the cast on
                    // the next line picks up the new row.
                    _bindSrc.AddNew();
                    DataRowView o = (DataRowView)_bindSrc.Current;
                    o.BeginEdit();
                    o["Modul"] = "P88-" + modul.ToString();
                    o["DataW"] = DateTime.Now;
                    o["TypDok"] = "J";
                    o["JK"] = currID;
                    o["Typ"] = kodFormularza;
                    o["Okres"] = String.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia);
                    o["Wersja"] = wariantFormularza;
                    o["Cel"] = celZlozenia;
                    if (tymczasowyPlik)
                    {
                        // For a temporary file, the stored name is built from the form code and
                        // the period instead of the temporary path. Here there are no spaces
                        // around the hyphen, unlike Okres.
                        o["Plik"] = String.Format("{0} {1:yyyy-MM-dd}-{2:yyyy-MM-dd}", kodFormularza, odDnia, doDnia);
                    }
                    else
                    {
                        o["Plik"] = Path.GetFileName(fileName);
                    }
                    // The whole file is read as UTF-8 text into the NVarChar Zawartosc column. IO
                    // errors here are not SqlExceptions, so they leave the method.
                    o["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    o["Aktualizacja"] = DateTime.Now;
                    o["Uzytkownik"] = CommonInfo.LoginName;
                    // EndEdit commits the pending edit, so the row is in the Added state when
                    // Update runs.
                    _bindSrc.EndEdit();
                    // Update sends exactly one INSERT for the single added row. If it throws, the
                    // file is not deleted and res stays -1.
                    ad.Update(tblSrc);
                    // The non-short-circuit & still gives true only when both flags are set. The
                    // file is deleted only after the insert has succeeded.
                    if (tymczasowyPlik & automatycznieUsun)
                    {
                        File.Delete(fileName);
                    }
                    // The insert returns no row, so the new ID is the session's last identity.
                    res = Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", CommonInfo.Conn).ExecuteScalar());
                }
                catch (SqlException r)
                {
                    // Errors from the insert or from the identity query land here, and -1 is
                    // returned.
                    System.Windows.Forms.MessageBox.Show(r.Message);
                }
            }
            catch (SqlException ex)
            {
                // This catches SqlExceptions from setting up the adapter and from Fill.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return res;
        }

        /// <summary>
        /// Returns true only when the first KodFormularza element's text equals kodForm exactly, by
        /// ordinal and case-sensitive comparison, and the first WariantFormularza element parses to
        /// wariantForm. Every failure shows a message and returns false.
        /// </summary>
        public static bool SprawdzTypPlikuXML(string filePath, string kodForm, int wariantForm)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            try
            {
                // Any load failure, such as a missing file or malformed XML, is reported and
                // turned into false.
                xmlDoc.Load(filePath);
            }
            catch(Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
            XmlElement root = xmlDoc.DocumentElement;
            string tag = "";
            // GetElementsByTagName matches qualified names, so the root's prefix is reused. For a
            // root named "tns:Deklaracja" the search is for "tns:KodFormularza". Child elements
            // that use a different prefix would not be found.
            if (root.Prefix != "")
                tag = root.Prefix + ":";
            // The first match in document order is checked, wherever it sits in the tree.
            XmlNodeList lst = xmlDoc.GetElementsByTagName(tag + "KodFormularza");
            if (lst.Count > 0)
            {
                if (!lst[0].InnerText.Equals(kodForm))
                {
                    System.Windows.Forms.MessageBox.Show("Błędny kod formularza, oczekiwany " + kodForm + ", znaleziony " + lst[0].InnerText);
                    return false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm);
                return false;
            }
            lst = xmlDoc.GetElementsByTagName(tag + "WariantFormularza");
            if (lst.Count > 0)
            {
                int tmpNo = 0;
                // If the text does not parse, tmpNo stays 0. A file with a non-numeric variant
                // therefore fails unless wariantForm is 0.
                int.TryParse(lst[0].InnerText, out tmpNo);
                if (wariantForm != tmpNo)
                {
                    System.Windows.Forms.MessageBox.Show("Błędny wariant formularza, oczekiwany " + wariantForm.ToString() + ", znaleziony " + tmpNo.ToString());
                    return false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm + " w wariancie " + wariantForm.ToString());
                return false;
            }
            return true;
        }
    }
}
