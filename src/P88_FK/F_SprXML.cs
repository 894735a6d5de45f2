/*
 * Lists the tblDeklaracje rows with the form codes of one declaration type for the unit chosen in
 * cbJK, and drives the screens that create, correct, join, save and check them. For VAT-7 and
 * JPK_V7 a second tab lists the fktVat7 rules of the chosen declaration type and version. Load
 * restores the settings, fills the unit list and then both lists, and OpenData always reloads the
 * rules as well. Each action works on the row under the cursor of bs or bsAlg, read through CurrID
 * and CurrAlgID. After an action the lists are reloaded, and where an ID is passed the cursor
 * returns to that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The list of stored declarations and JPK files (tblDeklaracje) of one type for one unit, as
    /// the Sprawozdania menu opens it. New files come from the type's own screen (F_JPK_V7_Add,
    /// F_JPK_KR_Add, F_JPK_FK), a JPK_V7 file is corrected in F_JPK_V7_Edit or joined with another
    /// in F_JPK_V7_Scal, any file is saved to disk or checked against its schema in
    /// F_WalidatorXML. For VAT-7 and JPK_V7 the second tab holds the calculation rules (fktVat7)
    /// that the declaration is computed from.
    /// </summary>
    public partial class F_SprXML : Form
    {
        /// <summary>
        /// The type chooses the form codes (KodyFormularzy), the title, which buttons are shown and
        /// whether the rule tab stays.
        /// </summary>
        public enum typSpr
        {
            Vat7,
            JPKVat,
            JPK_V7,
            VatUE,
            VIUDO,
            JPK_KR,
            JPK_WB
        }

        private readonly typSpr _typ;
        private FormSettingStore frmSettings;
        private readonly BindingSource bs = new BindingSource();
        private readonly BindingSource bsAlg = new BindingSource();
        private DataTable dtJedn = new DataTable();
        /// <summary>
        /// True until F_SprXML_Load has finished. Setting the combo boxes' index and data source
        /// before then fires their SelectedIndexChanged, which must not query yet.
        /// </summary>
        private bool _Start = true;

        public F_SprXML(typSpr typ)
        {
            InitializeComponent();
            _typ = typ;
            frmSettings = new FormSettingStore(this.Name);
            bnDekl.BindingSource = bs;
            Text = "Deklaracje " + NazwaTypu(typ);

            // Correcting and joining are offered only for JPK_V7, and creating a new file only for
            // the three types that Nowa handles.
            tsbPopraw.Visible = typ == typSpr.JPK_V7;
            tsbScal.Visible = typ == typSpr.JPK_V7;
            tsbNowa.Visible = typ == typSpr.JPK_V7 || typ == typSpr.JPK_KR || typ == typSpr.JPKVat;
            if (typ == typSpr.Vat7)
            {
                cbAlgTypD.Items.AddRange(new object[] { "7", "7K" });
                cbAlgWersja.Items.AddRange(new object[] { "20", "19", "14", "13" });
            }
            else if (typ == typSpr.JPK_V7)
            {
                cbAlgTypD.Items.Add("V7");
                cbAlgWersja.Items.AddRange(new object[] { "22", "21" });
            }
            else
            {
                // The other types have no rules; OpenAlg returns at once when this tab is gone.
                tcMain.TabPages.Remove(tpAlg);
            }
            // The first type and version are picked here; the events this raises are ignored
            // because _Start is still true.
            if (cbAlgTypD.Items.Count > 0)
            {
                cbAlgTypD.SelectedIndex = 0;
                cbAlgWersja.SelectedIndex = 0;
            }
        }

        /// <summary>Form codes kept in tblDeklaracje.Typ for each declaration type.</summary>
        private static string[] KodyFormularzy(typSpr typ)
        {
            // Each type has one or two codes. OpenData passes the first and the last, so a single
            // code fills both slots of its IN list.
            switch (typ)
            {
                case typSpr.Vat7: return new[] { "VAT-7", "VAT-7K" };
                case typSpr.JPKVat: return new[] { "JPK_VAT" };
                case typSpr.JPK_V7: return new[] { "JPK_V7M", "JPK_V7K" };
                case typSpr.VatUE: return new[] { "VAT-UE", "VAT-UEK" };
                case typSpr.VIUDO: return new[] { "VIU-DO" };
                case typSpr.JPK_KR: return new[] { "JPK_KR" };
                default: return new[] { "JPK_WB" };
            }
        }

        private static string NazwaTypu(typSpr typ)
        {
            switch (typ)
            {
                case typSpr.Vat7: return "VAT-7";
                case typSpr.JPKVat: return "JPK-VAT";
                case typSpr.JPK_V7: return "JPK-V7";
                case typSpr.VatUE: return "VAT-UE";
                case typSpr.VIUDO: return "VIU-DO (OSS)";
                case typSpr.JPK_KR: return "JPK-KR";
                default: return "JPK-WB";
            }
        }

        private short CurrJK
        {
            // Returns -1 when no unit is selected; Nowa and EdytujAlg then do nothing.
            get { return cbJK.SelectedValue == null || cbJK.SelectedValue == DBNull.Value ? (short)-1 : Convert.ToInt16(cbJK.SelectedValue); }
        }

        private int CurrID
        {
            // Returns -1 when the list is empty; Popraw, Scal, Usun, ZapiszNaDysku and Waliduj
            // then return at once.
            get { return bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]); }
        }

        #region Dane

        private void OpenJK()
        {
            CommonInfo.OpenSQLDataTable("SELECT JK, Nazwa FROM fksJednKalk ORDER BY Nazwa, JK", out dtJedn);
            // Display and value members are set before the data source, so SelectedValue yields
            // the JK.
            cbJK.DisplayMember = "Nazwa";
            cbJK.ValueMember = "JK";
            cbJK.DataSource = dtJedn;
            // The unit from the shared context is preselected when one is set; otherwise the first
            // unit in name order stays selected.
            if (CommonInfo.CurrentIDContext.HasValue) cbJK.SelectedValue = CommonInfo.CurrentIDContext.Value;
        }

        /// <summary>Reloads the list and puts the cursor on the row with the given ID, if any.</summary>
        public void OpenData(int selectID = -1)
        {
            DataTable dt = new DataTable();
            string[] kody = KodyFormularzy(_typ);
            using (SqlCommand cmd = new SqlCommand(
                @"SELECT ID, Okres, Typ, Wersja, Cel, DataW, Plik, Status, Aktualizacja, Uzytkownik
                  FROM tblDeklaracje WHERE Modul=@Modul AND JK=@JK AND Typ IN (@Typ1, @Typ2)
                  ORDER BY Okres DESC, DataW DESC", CommonInfo.Conn))
            {
                // Only rows of this module are listed.
                cmd.Parameters.Add("@Modul", SqlDbType.VarChar).Value = "P88-" + GARRILIA.P88Modules.FK;
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = CurrJK;
                cmd.Parameters.Add("@Typ1", SqlDbType.VarChar).Value = kody[0];
                // For JPK_KR both parameters get "JPK_KR"; for JPK_V7 they get "JPK_V7M" and
                // "JPK_V7K".
                cmd.Parameters.Add("@Typ2", SqlDbType.VarChar).Value = kody[kody.Length - 1];
                try
                {
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                catch (SqlException ex)
                {
                    // After a database error an empty table is bound, so the list is cleared
                    // rather than left stale.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            bs.DataSource = dt;
            dgDekl.DataSource = bs;
            if (selectID >= 0)
            {
                // Find searches the bound rows for the ID; if that row is gone, the cursor stays
                // on the first row.
                int pos = bs.Find("ID", selectID);
                if (pos >= 0) bs.Position = pos;
            }
            // Columns are generated on binding, so ID has to be hidden again after each reload.
            if (dgDekl.Columns.Contains("ID")) dgDekl.Columns["ID"].Visible = false;
            // The rule list is reloaded too, because it depends on the same unit.
            OpenAlg();
        }

        /// <summary>Calculation rules of the chosen set (JK, TypD, Wersja), in their Lp order.</summary>
        private void OpenAlg(int selectID = -1)
        {
            // Nothing happens for types without the rule tab, or before a declaration type is
            // chosen.
            if (!tcMain.TabPages.Contains(tpAlg) || cbAlgTypD.Text.Length == 0) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(
                @"SELECT ID, Lp, Nazwa, K, V, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma
                  FROM fktVat7 WHERE JK=@JK AND TypD=@TypD AND Wersja=@Wersja ORDER BY Lp", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = CurrJK;
                cmd.Parameters.Add("@TypD", SqlDbType.VarChar).Value = cbAlgTypD.Text;
                // Passes 0 when the version text does not parse as a byte.
                cmd.Parameters.Add("@Wersja", SqlDbType.TinyInt).Value = AlgWersja;
                try
                {
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            bsAlg.DataSource = dt;
            dgAlg.DataSource = bsAlg;
            if (selectID >= 0)
            {
                int pos = bsAlg.Find("ID", selectID);
                if (pos >= 0) bsAlg.Position = pos;
            }
            if (dgAlg.Columns.Contains("ID")) dgAlg.Columns["ID"].Visible = false;
        }

        private byte AlgWersja
        {
            // cbAlgWersja accepts typed text, so the value is parsed: "21" gives 21, while "abc"
            // or "300" give 0, which EdytujAlg refuses.
            get { byte w; return byte.TryParse(cbAlgWersja.Text, out w) ? w : (byte)0; }
        }

        #endregion

        #region Deklaracje

        /// <summary>
        /// Opens the screen that makes a new file of this type. F_JPK_KR_Add and F_JPK_FK are
        /// reached through NowaJPK_KR and NowaJPK_VAT, which stand beside this file.
        /// </summary>
        private void Nowa()
        {
            if (CurrJK == -1) return;
            int id = -1;
            bool dodano = false;
            // Vat7, VatUE, VIUDO and JPK_WB have no case, so dodano stays false and nothing is
            // reloaded.
            switch (_typ)
            {
                case typSpr.JPK_V7:
                    using (F_JPK_V7_Add f = new F_JPK_V7_Add(CurrJK))
                    {
                        dodano = f.ShowDialog() == DialogResult.OK;
                        id = f.ID;
                    }
                    break;
                case typSpr.JPK_KR:
                    // The partial methods fill id and dodano through ref from their own dialog.
                    NowaJPK_KR(CurrJK, ref id, ref dodano);
                    break;
                case typSpr.JPKVat:
                    NowaJPK_VAT(CurrJK, ref id, ref dodano);
                    break;
            }
            // Reloading with the returned ID puts the cursor on the file just made.
            if (dodano) OpenData(id);
        }

        partial void NowaJPK_KR(short jk, ref int id, ref bool dodano);

        partial void NowaJPK_VAT(short jk, ref int id, ref bool dodano);

        private void Popraw()
        {
            // Only JPK_V7 files are corrected. The Edit key and a double click also reach this
            // method for other types, and those calls are ignored here.
            if (_typ != typSpr.JPK_V7 || CurrID == -1) return;
            int id = CurrID;
            using (F_JPK_V7_Edit f = new F_JPK_V7_Edit(CurrJK, id))
            {
                if (f.ShowDialog() == DialogResult.OK) OpenData(id);
            }
        }

        private void Scal()
        {
            if (_typ != typSpr.JPK_V7 || CurrID == -1) return;
            int id = CurrID;
            using (F_JPK_V7_Scal f = new F_JPK_V7_Scal(id))
            {
                // After OK the list is reloaded with the cursor kept on the file that was current.
                if (f.ShowDialog() == DialogResult.OK) OpenData(id);
            }
        }

        private void Usun()
        {
            if (CurrID == -1) return;
            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("Usunąć wskazaną deklarację?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            using (SqlCommand cmd = new SqlCommand("DELETE FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = CurrID;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The list is reloaded even after a failed delete, and the cursor returns to the first
            // row.
            OpenData();
        }

        /// <summary>
        /// Writes the stored XML of the current row to fileName, as UTF-8 the way it was produced.
        /// Returns false when the row holds no content.
        /// </summary>
        public bool ZapiszPlik(string fileName)
        {
            // Database and file errors are not caught here but go to the caller; ZapiszNaDysku and
            // Waliduj catch them.
            if (CurrID == -1) return false;
            object zawartosc;
            using (SqlCommand cmd = new SqlCommand("SELECT Zawartosc FROM tblDeklaracje WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = CurrID;
                zawartosc = cmd.ExecuteScalar();
            }
            if (zawartosc == null || zawartosc == DBNull.Value) return false;
            // A UTF8Encoding built with false writes no byte order mark.
            File.WriteAllText(fileName, (string)zawartosc, new UTF8Encoding(false));
            return true;
        }

        private string NazwaPliku()
        {
            // Callers check CurrID first, so bs.Current is not null here.
            DataRowView drv = (DataRowView)bs.Current;
            // Joins Typ and Okres with an underscore, turning characters not allowed in file names
            // and spaces into underscores: Typ "VAT-7" and Okres "7/1" give "VAT-7_7_1.xml".
            string nazwa = string.Format("{0}_{1}", drv["Typ"], drv["Okres"]);
            foreach (char c in Path.GetInvalidFileNameChars()) nazwa = nazwa.Replace(c, '_');
            return nazwa.Replace(' ', '_') + ".xml";
        }

        private void ZapiszNaDysku()
        {
            if (CurrID == -1) return;
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.Filter = "Pliki XML|*.xml";
                sd.FileName = NazwaPliku();
                if (sd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // A false result, meaning no stored content, shows no message.
                    if (ZapiszPlik(sd.FileName))
                        MessageBox.Show("Zapisano plik " + sd.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Checks the current file against its schema in F_WalidatorXML, which looks for it in the
        /// XSD folder next to the program.
        /// </summary>
        private void Waliduj()
        {
            if (CurrID == -1) return;
            // The file goes to the temp folder under the same name that ZapiszNaDysku proposes.
            string plik = Path.Combine(Path.GetTempPath(), NazwaPliku());
            try
            {
                // Returning here still runs the finally block.
                if (!ZapiszPlik(plik)) return;
                using (GARRILIA.F_WalidatorXML f = new GARRILIA.F_WalidatorXML(plik,
                    Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "XSD")))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
            finally
            {
                // The temp file is removed after the validator closes or after an error; a failed
                // delete is ignored.
                try { File.Delete(plik); } catch { }
            }
        }

        #endregion

        #region Algorytm

        /// <summary>
        /// Opens one calculation rule: -1 adds a rule to the chosen set. VAT-7 rules are edited in
        /// F_Vat7Alg_Add, JPK_V7 rules in F_JPK_V7_Alg_Add.
        /// </summary>
        private void EdytujAlg(int id)
        {
            // A rule needs a unit, a declaration type and a version other than 0.
            if (CurrJK == -1 || cbAlgTypD.Text.Length == 0 || AlgWersja == 0) return;
            Form f;
            // Only Vat7 and JPK_V7 keep the rule tab, so the else branch serves JPK_V7.
            if (_typ == typSpr.Vat7) f = new F_Vat7Alg_Add(id, CurrJK, cbAlgTypD.Text, AlgWersja);
            else f = new F_JPK_V7_Alg_Add(id, CurrJK, cbAlgTypD.Text, AlgWersja);
            using (f)
            {
                // With id -1 the reload does not move the cursor to the new rule.
                if (f.ShowDialog() == DialogResult.OK) OpenAlg(id);
            }
        }

        private int CurrAlgID
        {
            get { return bsAlg.Current == null ? -1 : Convert.ToInt32(((DataRowView)bsAlg.Current)["ID"]); }
        }

        private void UsunAlg()
        {
            if (CurrAlgID == -1) return;
            if (MessageBox.Show("Usunąć wskazaną pozycję algorytmu?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            using (SqlCommand cmd = new SqlCommand("DELETE FROM fktVat7 WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = CurrAlgID;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The rules are reloaded even when the delete failed, and the cursor goes to the first
            // rule.
            OpenAlg();
        }

        #endregion

        #region Zdarzenia

        private void F_SprXML_Load(object sender, EventArgs e)
        {
            // Settings come first, then the units, then the lists; only after that may combo
            // events trigger reloads.
            frmSettings.ApplySettings(this);
            OpenJK();
            OpenData();
            _Start = false;
        }

        private void F_SprXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void cbJK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During Load, binding the unit list in OpenJK fires this handler; OpenData runs once
            // afterwards instead.
            if (!_Start) OpenData();
        }

        /// <summary>
        /// This handler is also bound to cbAlgWersja.Validated, so a typed version reloads the
        /// rules when the box loses focus.
        /// </summary>
        private void cbAlg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_Start) OpenAlg();
        }

        private void F_SprXML_KeyDown(object sender, KeyEventArgs e)
        {
            // Only keys found in Parametry.accelHash are marked handled; all others go on to the
            // focused control.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                // Insert, Edit and Delete act on the rules when the rule tab is selected, and on
                // the declarations otherwise.
                bool alg = tcMain.SelectedTab == tpAlg;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    // On the declarations tab, Insert is honoured only where the Nowa button is
                    // shown.
                    case Accelerators.Insert: if (alg) EdytujAlg(-1); else if (tsbNowa.Visible) Nowa(); break;
                    case Accelerators.Edit: if (alg) EdytujAlg(CurrAlgID); else Popraw(); break;
                    case Accelerators.Delete: if (alg) UsunAlg(); else Usun(); break;
                    // Refresh keeps the cursor on the current declaration.
                    case Accelerators.Refresh: OpenData(CurrID); break;
                }
                e.Handled = true;
            }
        }

        private void tsbNowa_Click(object sender, EventArgs e) { Nowa(); }
        private void tsbPopraw_Click(object sender, EventArgs e) { Popraw(); }
        private void tsbScal_Click(object sender, EventArgs e) { Scal(); }
        private void tsbUsun_Click(object sender, EventArgs e) { Usun(); }
        private void tsbZapisz_Click(object sender, EventArgs e) { ZapiszNaDysku(); }
        private void tsbWaliduj_Click(object sender, EventArgs e) { Waliduj(); }
        private void tsbOdswiez_Click(object sender, EventArgs e) { OpenData(CurrID); }
        private void tsbZamknij_Click(object sender, EventArgs e) { Close(); }
        private void tsbAlgNowa_Click(object sender, EventArgs e) { EdytujAlg(-1); }
        private void tsbAlgPopraw_Click(object sender, EventArgs e) { EdytujAlg(CurrAlgID); }
        private void tsbAlgUsun_Click(object sender, EventArgs e) { UsunAlg(); }
        /// <summary>
        /// RowIndex is -1 for the column header, so a double click there is ignored.
        /// </summary>
        private void dgDekl_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Popraw(); }
        private void dgAlg_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) EdytujAlg(CurrAlgID); }

        #endregion
    }
}
