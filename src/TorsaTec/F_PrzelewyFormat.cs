/*
 * Keeps payment-file format definitions, split into one header table and one detail table, for one
 * unit and module, and lets the user browse, delete, export and import them. LoadData fills the
 * upper grid with the headers through a rebuilt BindingSource. Each change of the current row
 * calls LoadDetailData, which fills the lower grid with that format's rows. The field _ID carries
 * the row to select again across every reload, so delete, refresh and import set it before calling
 * LoadData. XML export and import map the same columns onto P88XMLFormatPrzelewu and its
 * XMLSzczegolyFormatu list; adding and editing are passed to the separate F_PrzelewyFormatSzcz
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using lanroVio;

namespace TorsaTec
{
	public partial class F_PrzelewyFormat : System.Windows.Forms.Form
	{
		/// <summary>
		/// Saves the window layout when the form closes and applies it again when the form is
		/// shown.
		/// </summary>
		FormSettingStore frmSettings;
        /// <summary>
        /// Unit number that filters the header query; it starts from the current context, the
        /// constructor can override it, and the combo box changes it.
        /// </summary>
        short _JK=Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// ID of the header row that LoadData should select after filling; -1 or 0 means the grid
        /// keeps whatever position it lands on.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Rebuilt on every LoadData; only its DeleteCommand is set, and SaveData uses it to write
        /// row removals back.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter da;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Replaced with a new instance on every LoadDetailData, so a format with no current row
        /// leaves the detail grid bound to an empty source.
        /// </summary>
        BindingSource bsDetail;
        DataTable dtDetail = new DataTable();
        System.Data.SqlClient.SqlDataAdapter daDetail;
        /// <summary>
        /// Source of the unit combo box, with JK and Nazwa columns as selected in Slowniki.
        /// </summary>
        DataTable dtJedn;
        /// <summary>
        /// Module name taken once in the constructor and used in every header query, duplicate
        /// check and insert.
        /// </summary>
        string NazwaMod;

		/// <summary>
		/// JK and ID replace the defaults only when they are positive, so callers can pass 0 or -1
		/// to keep the context unit and leave no row preselected.
		/// </summary>
		public F_PrzelewyFormat(Int16 JK,int ID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
            frmSettings = new FormSettingStore(this.Name);
            if (JK > 0)
            {
                _JK = JK;
            }
            if (ID > 0)
            {
                _ID = ID;
            }
            NazwaMod = CommonInfo.ModuleName;
            // Columns are defined in the designer with DataPropertyName, so auto-generation is
            // turned off to stop the DataTable columns from being added as extra grid columns.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            // Header cells get the same alignment as their numeric or centred data cells; the
            // designer sets only the data cell styles.
            dgcZnak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOdZn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
        /// <summary>
        /// Write-only; sets the row that the next LoadData will try to select.
        /// </summary>
        public int IDa
        {
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the unit combo box and then selects _JK in it. Call it before LoadData, as the
        /// Shown handler does.
        /// </summary>
        public void Slowniki()
        {
            dtJedn = new DataTable();
            string dpsqlstring = "select JK, Nazwa from fksJednKalk";
            // A plain user sees only the units that the access tables grant for this login and
            // module with Dostep=1; other login types get every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                dpsqlstring += string.Format(" WHERE JK IN (select SubModID from toolSysAppsAccess SAA" +
                                                @" INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1)", SqlText(CommonInfo.LoginName), SqlText(NazwaMod));
            }
            CommonInfo.OpenSQLDataTable(dpsqlstring, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // This is set while the combo box has no focus, so cbJedn_SelectedIndexChanged does
            // not reload the data here.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Opens the detail form for a new format (ID -1) or for the current row's ID. Only one
        /// detail form may be open, found by name; if one already exists it is brought forward and
        /// keeps its own record.
        /// </summary>
        void AddEdit(bool addNew)
        {
            // Returns without doing anything whenever this rights check returns true; the Shown
            // handler disables the add, edit and delete buttons on the same test.
            if (CommonInfo.LoginHasAppsRights("A", true, false)) return;
            int ID = -1;
            if (!addNew)
            {
                DataRowView dr = (DataRowView)bs.Current;
                // Editing with an empty list quietly does nothing.
                if (dr == null) return;
                ID = (int)dr["ID"];
            }
            Form pfrm = CommonInfo.FindFormOpen("F_PrzelewyFormatSzcz");
            if (pfrm == null)
            { 
                pfrm = new F_PrzelewyFormatSzcz(ID);
                // The detail form opens as a modeless sibling under the same MDI parent, so this
                // list is only reloaded when the user refreshes it.
                pfrm.MdiParent = this.MdiParent;
                pfrm.Show();
            }
            else
            {
                pfrm.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno formatu", "Info");
            }
        }

        /// <summary>
        /// Removes the current header row after a Yes answer and writes the change through
        /// SaveData.
        /// </summary>
        void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("A", true, false)) return;
            if (bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Stores the ID of the row above so the reload lands next to the deleted row.
                // Example: with five rows and position 3, row 2's ID goes to _ID; at position 0,
                // or with a single row, _ID keeps its old value.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    _ID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                }
                bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// Writes pending removals with the adapter and then always reloads, even when validation
        /// or the update fails, so the grid shows what the database holds.
        /// </summary>
        public void SaveData()
        {
            // Form.Validate checks the control that is losing focus; if that fails the update is
            // skipped but the reload still runs.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    // Only deleted rows reach the database here, because the adapter has no insert
                    // or update command.
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadData();
        }

        /// <summary>
        /// Rebuilds the header table, BindingSource, grid binding and navigator from scratch, then
        /// puts back the sort and the selected row.
        /// </summary>
        public void LoadData()
        {
            // The sort is read before the grid is rebound, because a new DataSource clears it.
            DataGridViewColumn mySortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder mySortOrder = dgMain.SortOrder;
            
            // pobieramy dane z bazy
            bs = new BindingSource();
            dt = new DataTable();
            F_ProgressForm pf = new F_ProgressForm();
            pf.StepMsg = "Otwieram tabelę formatów transmicji do pliku";
            pf.HideProgressBar = true;
            pf.Show();
            try
            {
                // The computed Znaki column turns the PolskieZnaki code into a label: 1 gives
                // iso-8859-2, 2 gives UTF-8, and any other value gives the computer-settings text.
                System.Data.SqlClient.SqlCommand cmd = new SqlCommand(@"select *, Znaki=CASE WHEN PolskieZnaki=1 THEN 'iso-8859-2'  WHEN PolskieZnaki=2 THEN 'UTF-8' 
                ELSE 'wg ustawień komputera' END
                from kdsTransBanki WHERE (Modul=@Modul) AND (JK=@JK) ORDER BY Format", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Modul", NazwaMod ?? string.Empty);
                cmd.Parameters.AddWithValue("@JK", _JK);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key into dt, so the adapter can match removed
                // rows to their ID.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // delete
                System.Data.SqlClient.SqlCommand sqlDeleteCommand = new SqlCommand(@"DELETE FROM kdsTransBanki WHERE (ID=@ID)", CommonInfo.Conn);
                string dpColumnName = "ID";
                // @ID takes the current value of the row's ID column for each deleted row.
                sqlDeleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + dpColumnName, System.Data.SqlDbType.Int, 0,
                System.Data.ParameterDirection.Input, 0/*precision*/, 0, dpColumnName, System.Data.DataRowVersion.Current, false,
                null, "", "", ""));
                da.DeleteCommand = sqlDeleteCommand;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a query error the new empty table stays bound, so the grid shows no rows
                // rather than stale ones.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The progress window closes on both the success and the error path, because the catch
            // does not rethrow.
            pf.Close();
            // dodajemy event do pozycji na gridzie
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (mySortedColumn != null)
            {
                dgMain.Sort(mySortedColumn, (mySortOrder == System.Windows.Forms.SortOrder.Ascending) ?
                   ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            if (_ID > 0)
            {
                // Find searches the ID column of the new data; if the row is gone (pos -1) the
                // position stays at the first row.
                int pos = bs.Find("ID", _ID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
            // The handler is attached only after the position is set, so the search above does not
            // trigger detail loads; the direct call then loads the details once for the final row.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the detail rows of the current header into a new table, with readable labels: Typ
        /// 1 is a transfer row, 2 an end-of-file row and any other value a start-of-file row; Jak L
        /// and P give the left and right padding side; TypP 1 and 2 give the split or standard
        /// payment kind.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            if (bs.Current != null)
            {
                DataRowView currView = (DataRowView)bs.Current;
                try
                {
                    System.Data.SqlClient.SqlCommand cmd = new SqlCommand(string.Format(@"select  * , 
                    Typ1=CASE WHEN Typ=1 THEN 'wiersz przelewu' WHEN Typ=2 THEN 'wiersz końca pliku' ELSE 'wiersz początku pliku' END,
                    Jak1=CASE WHEN Jak='L' THEN 'lewa' WHEN Jak='P' THEN 'prawa' ELSE '' END,
                    TypP1=CASE WHEN TypP=1 THEN 'podzielona płatność' WHEN TypP=2 THEN 'przelew standard' ELSE '' END
                    FROM kdsTransBankiSzcz
                    WHERE ID_kdsTransBanki={0} ORDER BY Typ,Lp,lp1", (int)currView["ID"]), CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Rebinds even when there is no current header, which clears the detail grid.
            dgDetail.DataSource = bsDetail;
        }

        /// <summary>
        /// Keeps the current row's ID, or -1 when the list is empty, so LoadData reselects it after
        /// reloading.
        /// </summary>
        void RefreshIt()
        {
            _ID = -1;
            if (bs.Current != null)
            {
                _ID = (int)((DataRowView)bs.Current)["ID"];
            }
            LoadData();
        }

        /// <summary>
        /// Exports the current format, header and every detail row, to an XML file chosen by the
        /// user; nothing happens without a current row.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Current == null)
                return;
            using (SaveFileDialog xmlFile = new SaveFileDialog())
            {
                P88XMLFormatPrzelewu xmlPlik = new P88XMLFormatPrzelewu();
                DataRowView currentRW = (DataRowView)bs.Current;
                DataTable detDane = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format("select * from kdsTransBankiSzcz where ID_kdsTRansBanki={0}", (int)currentRW["ID"]), out detDane);
                // A format with no detail rows is not exported, and the save dialog never appears.
                if (detDane.Rows.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera szczegółów, ekport anulowany", "Uwaga");
                    return;
                }
                // The as-string test turns both DBNull and a null string into an empty string
                // before assigning.
                xmlPlik.NazwaFormatu = (currentRW["Format"] as String) == null ? string.Empty : (string)currentRW["Format"];
                xmlPlik.DodatkowyOpis = (currentRW["NapisF"] as String) == null ? string.Empty : (string)currentRW["NapisF"];
                xmlPlik.FormatDaty = (currentRW["FormatDaty"] as String) == null ? string.Empty : (string)currentRW["FormatDaty"];
                // The direct casts expect tinyint and bit columns; a value of any other stored
                // type would throw here.
                xmlPlik.KodowanieZnakow = (byte)currentRW["PolskieZnaki"];
                xmlPlik.Rozszerzenie = (currentRW["RozPlik"] as String) == null ? string.Empty : (string)currentRW["RozPlik"];
                xmlPlik.ZnakiNiedozwolone = (currentRW["BezZnakow"] as String) == null ? string.Empty : (string)currentRW["BezZnakow"];
                xmlPlik.BezSymboluKraju = (bool)currentRW["BezSymboluKraju"];

                XMLSzczegolyFormatu wiersz;
                List<XMLSzczegolyFormatu> lista = new List<XMLSzczegolyFormatu>();
                for (var i = 0; i < detDane.Rows.Count; i++)
                {
                    wiersz = new XMLSzczegolyFormatu();
                    wiersz.TypWiersza = (byte)detDane.Rows[i]["Typ"];
                    wiersz.LpWiersza = (byte)detDane.Rows[i]["Lp"];
                    wiersz.LpPozWiersz = (byte)detDane.Rows[i]["Lp1"];
                    wiersz.OgraniczoneStosowanie = (byte)detDane.Rows[i]["TypP"];
                    wiersz.ZnakiPrzedPolem = (detDane.Rows[i]["Przed"] as String) == null ? string.Empty : (string)detDane.Rows[i]["Przed"];
                    wiersz.ZnakiPoPolu = (detDane.Rows[i]["Po"] as String) == null ? string.Empty : (string)detDane.Rows[i]["Po"];
                    wiersz.NazwaPola = (detDane.Rows[i]["Pole"] as String) == null ? string.Empty : (string)detDane.Rows[i]["Pole"];
                    // OdZn and IloscZn may be empty in the table, so they map to null in the
                    // nullable XML fields instead of being cast.
                    if (detDane.Rows[i]["OdZn"] != DBNull.Value)
                        wiersz.OdZnaku = (byte)detDane.Rows[i]["OdZn"];
                    else
                        wiersz.OdZnaku = null;
                    if (detDane.Rows[i]["IloscZn"] != DBNull.Value)
                        wiersz.IloscZnakow = (byte)detDane.Rows[i]["IloscZn"];
                    else
                        wiersz.IloscZnakow = null;
                    wiersz.Znak = (detDane.Rows[i]["Znak"] as String) == null ? string.Empty : (string)detDane.Rows[i]["Znak"];
                    wiersz.JakUzupelniac = (detDane.Rows[i]["Jak"] as String) == null ? string.Empty : (string)detDane.Rows[i]["Jak"];
                    lista.Add(wiersz);
                }
                xmlPlik.SzczegolyFormatu = lista;
                
                // The suggested file name comes from the format name, passed through
                // GetSafeFileName, plus .xml.
                xmlFile.FileName = CommonInfo.GetSafeFileName(xmlPlik.NazwaFormatu) + ".xml";
                xmlFile.Title = "Zapisz format przelewu jako..";
                xmlFile.DefaultExt = ".xml";
                xmlFile.Filter = "Pliki XML|*.xml";
                if (xmlFile.ShowDialog() != DialogResult.OK) return;

                // Saving
                try
                {
                    using (StreamWriter wr = new StreamWriter(xmlFile.FileName))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // An empty prefix mapped to an empty namespace keeps the serializer from
                        // writing the default xsi and xsd namespace declarations on the root
                        // element.
                        ns.Add("", "");
                        XmlSerializer serializer = new XmlSerializer(typeof(P88XMLFormatPrzelewu));
                        serializer.Serialize(wr, xmlPlik, ns);
                        wr.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Błąd zapisu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Imports a format from an XML file as a new header with its detail rows under the current
        /// unit and module, then reloads with the new format selected.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLFormatPrzelewu xmlConfig = new P88XMLFormatPrzelewu();
                XmlSerializer serializer = new XmlSerializer(typeof(P88XMLFormatPrzelewu));

                using (FileStream xmlStream = new FileStream(xmlFileName, FileMode.Open))
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(xmlStream))
                {
                    try
                    {
                        xmlConfig = (P88XMLFormatPrzelewu)serializer.Deserialize(reader);
                    }
                    catch (Exception eDef)
                    {
                        // XmlSerializer reports the failing element in the inner exception, so
                        // both messages are shown.
                        MessageBox.Show("Błąd wczytywanie XML: " + eDef.Message + (eDef.InnerException != null ? Environment.NewLine + eDef.InnerException.Message : string.Empty));
                        return;
                    }
                }
                
                // Only a file whose form code equals the expected marker string is accepted.
                if (xmlConfig.KodFormularza.KodSystemowy != "P88XML_FormatPrzelewu")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji formatu przelewu", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                    return;
                }

                if (xmlConfig.SzczegolyFormatu == null || xmlConfig.SzczegolyFormatu.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera wierszy formatu", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                    return;
                }

                // Checks for a duplicate name in the same unit and module; when no row is found
                // the converted value is expected to be 0, so the import goes on.
                int dpidform = Convert.ToInt32( CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select ID from kdsTransBanki WHERE JK={0} and Modul='{1}' and Format='{2}'", _JK, SqlText(NazwaMod), SqlText(xmlConfig.NazwaFormatu))));
                if (dpidform > 0)
                {
                    MessageBox.Show("Format o takiej nazwie już istnieje", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                    return;
                }

                string sqls = @"INSERT INTO kdsTransBanki (JK, Modul, Format, NapisF, KontoF, FormatDaty, PolskieZnaki, RozPlik, BezZnakow, BezSymboluKraju, Aktualizacja, Uzytkownik) 
VALUES (@JK, @Modul, @Format, @NapisF, @KontoF, @FormatDaty, @PolskieZnaki, @RozPlik, @BezZnakow, @BezSymboluKraju, @Aktualizacja, @Uzytkownik)
SELECT SCOPE_IDENTITY();";

                using (SqlCommand cmd = new SqlCommand(sqls, CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@Modul", NazwaMod);
                    cmd.Parameters.AddWithValue("@Format", xmlConfig.NazwaFormatu);
                    if (string.IsNullOrEmpty(xmlConfig.DodatkowyOpis))
                        cmd.Parameters.AddWithValue("@NapisF", DBNull.Value);
                    else
                        cmd.Parameters.AddWithValue("@NapisF", xmlConfig.DodatkowyOpis);
                    // KontoF is always stored as a dash because the XML carries no value for it.
                    cmd.Parameters.AddWithValue("@KontoF", "-");
                    if (string.IsNullOrEmpty(xmlConfig.FormatDaty))
                        cmd.Parameters.AddWithValue("@FormatDaty", DBNull.Value);
                    else
                        cmd.Parameters.AddWithValue("@FormatDaty", xmlConfig.FormatDaty);
                    cmd.Parameters.AddWithValue("@PolskieZnaki", xmlConfig.KodowanieZnakow);
                    if (string.IsNullOrEmpty(xmlConfig.Rozszerzenie))
                        cmd.Parameters.AddWithValue("@RozPlik", DBNull.Value);
                    else
                        cmd.Parameters.AddWithValue("@RozPlik", xmlConfig.Rozszerzenie);
                    if (string.IsNullOrEmpty(xmlConfig.ZnakiNiedozwolone))
                        cmd.Parameters.AddWithValue("@BezZnakow", DBNull.Value);
                    else
                        cmd.Parameters.AddWithValue("@BezZnakow", xmlConfig.ZnakiNiedozwolone);
                    cmd.Parameters.AddWithValue("@BezSymboluKraju", xmlConfig.BezSymboluKraju);
                    cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    // SCOPE_IDENTITY returns the new header ID, which then keys every detail row.
                    dpidform = Convert.ToInt32(cmd.ExecuteScalar());
                }
                // Each detail row is inserted as its own statement. Empty strings become SQL null,
                // text values go in quoted through SqlText, and missing byte counts become NULL.
                sqls = @"INSERT INTO kdsTransBankiSzcz (ID_kdsTransBanki,Typ,Lp,Lp1,TypP,Przed,Po,Pole,IloscZn,OdZn,Znak,Jak,Aktualizacja,Uzytkownik)
                                VALUES ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},GETDATE(),'{12}')";
                for (var i = 0; i < xmlConfig.SzczegolyFormatu.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format(sqls,dpidform,xmlConfig.SzczegolyFormatu[i].TypWiersza
                    ,xmlConfig.SzczegolyFormatu[i].LpWiersza,xmlConfig.SzczegolyFormatu[i].LpPozWiersz,xmlConfig.SzczegolyFormatu[i].OgraniczoneStosowanie
                    ,string.IsNullOrEmpty(xmlConfig.SzczegolyFormatu[i].ZnakiPrzedPolem) ? "null" : "'" + SqlText(xmlConfig.SzczegolyFormatu[i].ZnakiPrzedPolem) + "'"
                    ,string.IsNullOrEmpty(xmlConfig.SzczegolyFormatu[i].ZnakiPoPolu) ? "null" : "'" + SqlText(xmlConfig.SzczegolyFormatu[i].ZnakiPoPolu) + "'"
                    ,string.IsNullOrEmpty(xmlConfig.SzczegolyFormatu[i].NazwaPola) ? "null" : "'" + SqlText(xmlConfig.SzczegolyFormatu[i].NazwaPola) + "'"
                    ,!xmlConfig.SzczegolyFormatu[i].IloscZnakow.HasValue ? "NULL" : xmlConfig.SzczegolyFormatu[i].IloscZnakow.ToString()
                    ,!xmlConfig.SzczegolyFormatu[i].OdZnaku.HasValue ? "NULL" : xmlConfig.SzczegolyFormatu[i].OdZnaku.ToString()
                    ,string.IsNullOrEmpty(xmlConfig.SzczegolyFormatu[i].Znak) ? "null" : "'" + SqlText(xmlConfig.SzczegolyFormatu[i].Znak) + "'"
                    ,string.IsNullOrEmpty(xmlConfig.SzczegolyFormatu[i].JakUzupelniac) ? "null" : "'" + SqlText(xmlConfig.SzczegolyFormatu[i].JakUzupelniac) + "'"
                    ,SqlText(CommonInfo.LoginName)));
                }
                // Selecting the new ID makes LoadData show the imported format with its details.
                _ID = dpidform;
                LoadData();
            }
            catch (Exception eImp)
            {
                MessageBox.Show("Błąd importu XML: " + eImp.Message);
            }
        }


        /// <summary>
        /// Keeps the label and the lower grid in step with the current header row; it also runs
        /// once at the end of every LoadData.
        /// </summary>
        void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblNrDokum.Text = (bs.Current == null) ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Format"]);
            LoadDetailData();
        }

        /// <summary>
        /// The rights test runs before loading, so the add, edit and delete buttons are already
        /// disabled when the first data appears.
        /// </summary>
        void F_PrzelewyFormat_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            // The upper grid gets 30 percent of the height, e.g. 561 pixels gives a splitter at
            // 168, overriding the designer's 298.
            splitContainer.SplitterDistance = (int)(splitContainer.Height * 0.3);
            Slowniki();
            LoadData();
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        void F_PrzelewyFormat_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the grids. Keys found in the shared
        /// accelerator table run their action, and Return opens the current row for editing.
        /// </summary>
        void F_PrzelewyFormat_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        // The filter key is consumed without any action.
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                AddEdit(false);
                e.Handled = true;
            }
        }

        void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a column header does not
            // open the editor.
            if (e.RowIndex >= 0)
                AddEdit(false);
        }

        void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Focus moves to the grid on hover only when it has rows, so keyboard actions work
            // without a click.
            if (bs.Count > 0)
                dgMain.Focus();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";");
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Asks for the list of transfer definitions from the shared dictionary source, retrying
        /// once with a new instance when the first list is empty. It then downloads the file the
        /// user picks, imports it, and deletes the temporary file.
        /// </summary>
        void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string dpFileName = string.Empty;
            string dpApp = "Wspolne";
            P88XMLSlowniki dpXML = new P88XMLSlowniki(dpApp);
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> dpLista = dpXML.GetFileList("Przelewy", string.Empty,string.Empty);
            if (dpXML.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + dpXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dpLista.Count == 0)
            {
                dpXML = new P88XMLSlowniki(dpApp);
                dpLista = dpXML.GetFileList("Przelewy", string.Empty, string.Empty);
                if (dpXML.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + dpXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (dpLista.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (F_ListaPlikow dpflp = new F_ListaPlikow(dpLista))
            {
                if (dpflp.ShowDialog() == DialogResult.OK)
                {
                    dpFileName = dpXML.GetXMLFile(dpflp.GetFileName);
                    ReadFromXML(dpFileName);
                    try
                    {
                        // A failed delete of the downloaded file is ignored, so it cannot hide the
                        // import result.
                        File.Delete(dpFileName);
                    }
                    catch
                    {
                    }
                }
            }
        }

        void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDlg = new OpenFileDialog())
            {
                openFileDlg.Filter = "Pliki xml|*.xml";
                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(openFileDlg.FileName);
                }
            }
        }

        void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on real data cells count; headers have index -1.
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && (e.Button == MouseButtons.Right))
            {
                DataGridViewCell cl = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Moving the current cell also moves bs.Current, so the context menu acts on the
                // clicked row rather than the one selected before.
                dgMain.CurrentCell = cl;
                System.Drawing.Point cc = dgMain.PointToClient(Control.MousePosition);
                cmsOpcje.Show(dgMain, cc);
            }
        }

        void cmsOpcje_kopia_Click(object sender, EventArgs e)
        {

        }

        void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the user with focus on the combo box counts; the changes made
            // in Slowniki while binding are ignored.
            if (cbJedn.Focused)
            {
                // Clearing the unit text closes the form.
                if (cbJedn.Text.Length == 0)
                {
                    Close();
                    return;
                }
                // The unboxing cast requires the JK column to come back as a short; the reload
                // runs only when the unit actually changes.
                if ((short)cbJedn.SelectedValue != _JK)
                {
                    _JK = (short)cbJedn.SelectedValue;
                    LoadData();
                }
            }
        }
	}
} //namespace TorsaTec
