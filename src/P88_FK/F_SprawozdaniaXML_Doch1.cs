/*
 * Lists, seeds and maintains one typed set of positions from table fksSprFinU for a parent record,
 * chosen either by _ID or, when that is -1, by _IDs. On Load, unless the form is blocked, it
 * inserts a fixed set of default rows for the chosen TypNoty when that parent and type have none.
 * On Shown it calls OpenData, which fills a DataTable through a SqlDataAdapter and binds it to the
 * grid and navigator through one shared BindingSource. OpenData then calls OpenPoz to refresh six
 * read-only total boxes. Add and edit go through F_SprawozdaniaXML_Doch1_Add and end in a reload;
 * delete removes the current row from the BindingSource, and SaveData writes that removal with the
 * adapter before reloading. The Koniec flag, set when the dialog opens or a delete is confirmed,
 * makes the form set DialogResult to OK when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Dialog form built with the parent keys, the type, the block flag and a caption. The Load
    /// handler must run before Shown so that any seeded rows exist when OpenData first queries.
    /// </summary>
    public class F_SprawozdaniaXML_Doch1 : Form
    {
        /// <summary>
        /// One BindingSource is reused across reloads: OpenData swaps its DataSource to each new
        /// table, so the grid, the navigator and the Find/Position/Current lookups stay attached to
        /// the same object and always refer to the latest load.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced by a fresh table in every OpenData call; this instance only holds the field
        /// until the first load.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Created anew in each OpenData call with a DeleteCommand, so SaveData's Update call can
        /// write back the row removals made through bs.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Values run consecutively from 2 (PodDochB) to 9 (PodDochI). The value is cast to a byte
        /// for the Typ column in every filter, and each seeding case in the Load handler hardcodes
        /// the same number (PodDochE is 5, for example), so changing a value here also requires
        /// changing that literal or the seeded rows will not be found.
        /// </summary>
        public enum TypNoty { PodDochB=2,PodDochC,PodDochD,PodDochE,PodDochF,PodDochG,PodDochH,PodDochI};
        /// <summary>
        /// Selects which rows the form lists and which defaults are seeded; for PodDochH it also
        /// hides the Podstawa column.
        /// </summary>
        TypNoty _Typ;
        /// <summary>
        /// When true the form only displays data: the Load handler skips seeding, and AddEdit and
        /// DeleteIt return without doing anything.
        /// </summary>
        bool _Blokada;
        /// <summary>
        /// Parent key that takes precedence: when it is not -1, every query filters ID_fksSprFin by
        /// it; when it is -1, the queries filter ID_fksSprFinS by _IDs instead.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Alternative parent key, used in filters only while _ID is -1; both keys are also passed
        /// unchanged to the add/edit dialog.
        /// </summary>
        int _IDs = -1;
        /// <summary>
        /// Caption written to LNazwa in the Load handler and passed on to the add/edit dialog.
        /// </summary>
        string _Nazwa = "";

        /// <summary>
        /// Becomes true once an add/edit dialog is opened or a deletion is confirmed; the
        /// FormClosed handler then sets DialogResult to OK. Nothing resets it to false.
        /// </summary>
        bool Koniec = false;

        private IContainer components;
        private ErrorProvider errorProv;
        private Panel topPanel;
        private Label LNazwa;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripButton btnAdd;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private Label label27;
        private Label label26;
        private Label label38;
        private DataGridView dgMain;
        private norneVia.gnTextBoxCtrl K1;
        private norneVia.gnTextBoxCtrl K2;
        private norneVia.gnTextBoxCtrl K0;
        private Label label1;
        private norneVia.gnTextBoxCtrl K1p;
        private norneVia.gnTextBoxCtrl K2p;
        private norneVia.gnTextBoxCtrl K0p;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcNazwaPozycji;
        private DataGridViewTextBoxColumn dgcPodstawa;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcKwota1;
        private DataGridViewTextBoxColumn dgcKwota2;
        private DataGridViewTextBoxColumn dgcKwotap;
        private DataGridViewTextBoxColumn dgcKwota1p;
        private DataGridViewTextBoxColumn dgcKwota2p;

        /// <summary>
        /// The -1 checks leave the fields at their -1 defaults, so passing -1 has the same effect
        /// as assigning it. All column setup runs after InitializeComponent, because it changes the
        /// columns that call creates.
        /// </summary>
        public F_SprawozdaniaXML_Doch1(int ID, int IDs,TypNoty Co, bool Blokada,string Nazwa)
        {            
            InitializeComponent();
            if (ID != -1) _ID = ID;
            if (IDs != -1) _IDs = IDs;
            this._Typ = Co;
            _Blokada = Blokada;
            _Nazwa = Nazwa;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Without this, binding the SELECT * table in OpenData would add a column for every
            // database field next to the nine designer columns that are bound by DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            // The header cells of the Lp and amount columns are right-aligned to match their
            // cells, whose designer style is already MiddleRight.
            dgcLp.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwota1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwota2.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwotap.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwota1p.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwota2p.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // One 9-point regular Font, built from the grid font's family name, is created here
            // and shared by all nine header cells below, so the headers render with one size
            // whatever the designer set.
            dgcNazwaPozycji.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
            dgcPodstawa.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota1.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota2.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwotap.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota1p.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcKwota2p.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;
            dgcLp.HeaderCell.Style.Font = dgcNazwaPozycji.HeaderCell.Style.Font;            
            
            // PodDochH's default rows are inserted with empty Artykul and Ustep; the Podstawa
            // column is hidden for this type only.
            if (_Typ==TypNoty.PodDochH)
            {
                dgcPodstawa.Visible=false;
            }
        }
        /// <summary>
        /// Commits the pending edit, sends dt's changes to the database through da, then always
        /// reloads with OpenData(ID) so that the row with that ID is reselected, or none when ID is
        /// -1. When Validate reports that the active control failed validation, nothing is sent,
        /// but the reload still rebuilds dt from the database, so a removal made in bs no longer
        /// shows.
        /// </summary>
        private void SaveData(int ID)
        {
            if (Validate())
            {
                try
                {
                    // EndEdit must come before Update so that a row still being edited through bs
                    // is committed into dt and counted as a change.
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e1)
                {
                    // SQL errors go to the shared handler and are not rethrown, so the reload
                    // below still runs and the grid shows what the database now holds.
                    CommonInfo.SQLErrorHandlerMsg(e1);
                }
            }
            OpenData(ID);
        }
        /// <summary>
        /// Opens the add/edit dialog for this parent and type. With addNew false it needs a current
        /// row and passes that row's ID; with addNew true IdN stays -1 and the dialog receives -1.
        /// After OK, an edit reloads with the edited ID so the row is reselected; an add reloads
        /// with -1, so no row is sought.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!_Blokada)
            {
                int IdN = -1;
                // bs.Current is null when the table is empty; only the edit path depends on it and
                // returns early in that case.
                DataRowView r = (DataRowView)bs.Current;
                if (!addNew)
                {
                    if (r == null) return;
                    // The ID value is unboxed straight to int, so the SELECT * result must keep ID
                    // as an int column.
                    IdN = (int)r["ID"];
                }
                // This is set before the dialog opens, so even a cancelled dialog makes this form
                // set OK when it closes.
                Koniec = true;
                // The using block disposes the dialog once ShowDialog returns; this form reads
                // nothing from it except the result.
                using (F_SprawozdaniaXML_Doch1_Add fr = new F_SprawozdaniaXML_Doch1_Add(_ID,_IDs,_Typ, IdN,_Nazwa))
                {
                    // The grid reloads only after OK; a cancelled dialog leaves the current table
                    // and position untouched.
                    if (fr.ShowDialog() == DialogResult.OK) OpenData(IdN);
                }
            }
        }
        /// <summary>
        /// Refuses rows whose P flag is true and asks for confirmation, showing the row's Lp. It
        /// then picks the row before the current one as the next selection, removes the current row
        /// from bs and lets SaveData write the deletion and reload.
        /// </summary>
        private void DeleteIt()
        {
            if (!_Blokada && bs.Current != null)
            {
                // bs[bs.Position] is the same row as bs.Current. The Lp 99 rows are seeded with P
                // 1 for every type except PodDochH, and this check blocks them; the cast expects P
                // to be read back as a boolean column.
                if ((bool)((DataRowView)bs[bs.Position])["P"])
                {
                    MessageBox.Show("Tej pozycji nie można usunąć  !!!", "Uwaga", MessageBoxButtons.OK);
                    return;
                }
                // The prompt shows the Lp of bs.Current; only a Yes answer continues.
                if (MessageBox.Show("Czy na pewno chcesz usunąć pozycję Lp: " + Convert.ToString(((DataRowView)bs.Current)["Lp"]) + " ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int IdN = -1;
                    // Example: with five rows and the cursor at position 3, the ID of the row at
                    // position 2 is kept. At position 0, or with a single row, IdN stays -1 and no
                    // row is reselected after the reload.
                    if (bs.Count > 1 && bs.Position > 0)
                    {
                        IdN = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                    }
                    // Set only after the user confirms; a blocked row or a No answer leaves the
                    // flag unchanged.
                    Koniec = true;
                    // RemoveCurrent marks the row as deleted in dt; the DELETE statement reaches
                    // the database only when SaveData calls da.Update.
                    bs.RemoveCurrent();
                    SaveData(IdN);
                }
            }
        }
        /// <summary>
        /// Recomputes the six totals with one aggregate query over the same rows OpenData lists,
        /// using the same parent key choice and Typ. The inner IsNull lets a row with one null
        /// amount still count its other amount: rows (Kwota1 100, Kwota2 NULL) and (50, 25) give
        /// Kw1 150, Kw2 25 and Kw 175. The outer IsNull turns the null sum of an empty set into 0,
        /// so the boxes show zero rather than blank.
        /// </summary>
        private void OpenPoz()
        {
            string V;
            // _ID wins whenever it is set, the same key choice OpenData and the Load handler make,
            // so the totals cover exactly the listed rows.
            if (_ID!=-1)
            {
                // The p-suffixed amount columns are summed the same way into Kw1p, Kw2p and Kwp.
                V = string.Format("SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),\r\n                " +
                "Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)\r\n                " +
                "FROM fksSprFinU WHERE (ID_fksSprFin={0})\r\n                AND (Typ={1})", _ID, (Byte)_Typ);
            }
            else
            {
                // Same query keyed by ID_fksSprFinS and _IDs, used when no _ID was given.
                V = string.Format("SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0),\r\n                " +
                "Kw1p=IsNull(Sum(Kwota1p),0),Kw2p=IsNull(SUM(Kwota2p),0), Kwp=IsNull(SUM(IsNull(Kwota1p,0)+IsNull(kwota2p,0)),0)\r\n                " +
                "FROM fksSprFinU WHERE (ID_fksSprFinS={0})\r\n                AND (Typ={1})", _IDs, (Byte)_Typ);
            }
            DataTable tbl = new DataTable();
            // The helper assigns the result through the out parameter, so the table created on the
            // line before is replaced.
            CommonInfo.OpenSQLDataTable(V, out tbl);
            // Clears all six boxes when the helper hands back no row.
            if (tbl.Rows.Count == 0)
            {
                K0.Text = "";
                K1.Text = "";
                K2.Text = "";
                K0p.Text = "";
                K1p.Text = "";
                K2p.Text = "";
            }
            else
            {
                // Each cell is unboxed as decimal, so the summed columns must be decimal in the
                // database. N2 gives two decimals with group separators in the current culture. K0
                // gets the combined sum and K1 and K2 get the two parts; the p boxes sit in the
                // second row at the same horizontal positions.
                K0.Text = ((decimal)tbl.Rows[0]["Kw"]).ToString("N2");
                K1.Text = ((decimal)tbl.Rows[0]["Kw1"]).ToString("N2");
                K2.Text = ((decimal)tbl.Rows[0]["Kw2"]).ToString("N2");
                K0p.Text = ((decimal)tbl.Rows[0]["Kwp"]).ToString("N2");
                K1p.Text = ((decimal)tbl.Rows[0]["Kw1p"]).ToString("N2");
                K2p.Text = ((decimal)tbl.Rows[0]["Kw2p"]).ToString("N2");
            }
        }
        /// <summary>
        /// Rebuilds dt and the adapter, fills the table, rebinds it, optionally reselects the row
        /// whose ID equals IDp, and then refreshes the totals. It is the reload path used by the
        /// Shown handler, SaveData and AddEdit.
        /// </summary>
        private void OpenData(int IDp)
        {            
            // A new table on every call discards the previous rows, pending changes and schema;
            // only changes already sent by SaveData survive a reload.
            dt = new DataTable();
            try
            {
                // Besides the stored columns, the query derives Podstawa by joining the non-empty
                // Artykul, Ustep, Punkt and Litera with prefixes: Artykul 12, Ustep 4, Punkt 3a
                // and no Litera give "art.12  ust.4  pkt.3a". Kwota and Kwotap add the two amounts
                // of each set, with nulls counted as 0. ORDER BY P,Lp lists P 0 rows first, so the
                // seeded Lp 99 rows come last.
                SqlCommand c1 = new SqlCommand(string.Format(@"SELECT *,
                Podstawa=CASE WHEN len(IsNull(Artykul,''))>0 THEN 'art.'+Artykul ELSE '' END+
                CASE WHEN len(IsNull(Ustep,''))>0 THEN '  ust.'+Ustep ELSE '' END+
                CASE WHEN len(IsNull(Punkt,''))>0 THEN '  pkt.'+Punkt ELSE '' END+
                CASE WHEN len(IsNull(Litera,''))>0 THEN '  lit.'+Litera ELSE '' END,
                Kwota=IsNull(Kwota1,0)+IsNull(kwota2,0),Kwotap=IsNull(Kwota1p,0)+IsNull(kwota2p,0)
                FROM fksSprFinU WHERE ({0}={1})
                AND (Typ={2})  ORDER BY P,Lp", _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, (Byte)_Typ),
                    CommonInfo.Conn);
                // da keeps c1 as its SelectCommand; that command's connection is reused for the
                // delete command.
                da = new SqlDataAdapter(c1);
                // AddWithKey makes Fill also bring the key information of the source table into
                // dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is configured: the grid is read-only and rows are inserted
                // or edited in the separate dialog, so the deletions from DeleteIt are the changes
                // this adapter writes back.
                SqlCommand DeleteCmd = new SqlCommand("DELETE FROM fksSprFinU WHERE ID=@ID", da.SelectCommand.Connection);
                string NAME = "ID";
                // The parameter name and its SourceColumn are both built from NAME, so the @ID
                // placeholder and the ID column stay in step.
                DeleteCmd.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.Int));
                // During Update, the @ID parameter is filled from the ID column of each deleted
                // row.
                DeleteCmd.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                DeleteCmd.Parameters["@" + NAME].SourceColumn = NAME;
                da.DeleteCommand = DeleteCmd;
                da.Fill(dt);
                // Assigning a new DataSource resets the BindingSource to the first row, which is
                // why reselecting by IDp happens after the binding.
                bs.DataSource = dt;
                dgMain.DataSource = bs;
                // bindingNavi's AddNewItem and DeleteItem are set to null in InitializeComponent,
                // so the navigator only moves through bs; adding and deleting go through the
                // form's own buttons.
                bindingNavi.BindingSource = bs;
            }
            catch (Exception e2)
            {
                // Any failure while building or filling only shows its message; the method still
                // goes on to reselect a row and refresh the totals.
                MessageBox.Show(e2.Message);
            }
            // IDp is -1 after an add, on the first load, or after deleting the first row, and then
            // no row is sought.
            if (IDp > -1)
            {
                // Find returns -1 when no row has that ID, and the position is then left where the
                // rebinding put it.
                int p = bs.Find("ID", IDp);
                if (p >= 0) bs.Position = p;
            }
            // Totals come from their own query after every reload, so they reflect the database
            // rather than unsaved state in dt.
            OpenPoz();
        }
        /// <summary>
        /// Runs before Shown: it writes the caption and, unless the form is blocked, seeds default
        /// rows when this parent key and type have none, so the first OpenData call from Shown
        /// finds them. Each insert uses the same parent-key choice as OpenData and a Typ literal
        /// equal to the case's enum value, sets Aktualizacja to today's date as yyyyMMdd, and sets
        /// Uzytkownik to the escaped login name.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Load(object sender, EventArgs e)
        {
            LNazwa.Text = _Nazwa;
            if (!_Blokada)
            {
                // This local dt hides the field of the same name; only its row count is used.
                DataTable dt;
                // Uses the same parent-key choice and Typ filter as OpenData, so the emptiness
                // test looks at exactly the rows the grid will list.
                CommonInfo.OpenSQLDataTable(string.Format("SELECT ID FROM fksSprFinU WHERE ({0}={1})  AND (Typ={2})", _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, (byte)_Typ), out dt);
                // Seeding happens only when the count is zero; a single existing row of this type
                // prevents it, so deleted defaults are not recreated on later opens.
                if (dt.Rows.Count == 0)
                {
                    // Single quotes are doubled because the name is placed inside a quoted SQL
                    // literal, so a'b becomes a''b; a null login becomes an empty string.
                    string Uzytk = (CommonInfo.LoginName ?? "").Replace("'", "''");
                    // Each case writes its referenced positions with P 0 and Lp 1 to n, then a
                    // '...' row with the next Lp and no reference columns, then an Lp 99 row with
                    // P 1; PodDochH writes only four rows. Columns missing from an INSERT's column
                    // list take their database defaults.
                    switch (_Typ)
                    {
                        // PodDochB, Typ 2: twelve referenced positions, a '...' row at Lp 13 and
                        // the Lp 99 row.
                        case TypNoty.PodDochB:
                            {
                                // {0} picks the parent-key column and {1} supplies its value,
                                // {2:yyyyMMdd} formats today's date, and {3} is the escaped login;
                                // every insert below follows this pattern.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,1,'przychody z tytułu udziału w zyskach osób prawnych','22','4','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,2,'zwrócone udziały lub wkłady w spółdzielni, umorzenie udziałów (akcji) w spółce ','12','4','3','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,3,'środki pieniężne otrzymane przez wspólnika spółki niebędącej osobą prawną z tytułu: - likwidacji takiej spółki, - wystąpienia z takiej spółki','12','4','3a','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,4,'inne niż środki pieniężne składniki  otrzymane przez wspólnika spółki niebędącej osobą prawną z tytułu: - likwidacji takiej spółki, - wystąpienia z takiej spółki','12','4','3b','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,5,'przychody z tytułu przeniesienia własności składników majątku będących przedmiotem wkładu niepieniężnego (aportu) wnoszone do spółki niebędącej osobą prawną','12','4','3c','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,6,'przychody z wystąpienia ze spółki, o której mowa w art. 1 ust. 3','12','4','3d','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,7,'zwrócone, umorzone lub zaniechane podatki i opłaty stanowiące dochody budżetu państwa albo budżetów jst, niezaliczonych do kosztów uzyskania przychodów','12','4','6','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,8,'zwrócone inne wydatki nie zaliczone do kosztów uzyskania przychodów','12','4','6a','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,9,'zwrócone, umorzone lub zaniechane wpłaty dokonywane na PFRON niezaliczonych do kosztów uzyskania przychodów','12','4','6b','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,10,'odsetki budżetowe otrzymane, a także oprocentowania zwrotu różnicy podatku od towarów i usług, w rozumieniu odrębnych przepisów','12','4','7','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,11,'równowartość umorzonych zobowiązań, w tym także z tytułu pożyczek (kredytów), jeżeli umorzenie zobowiązań jest związane z postępowaniem ugodowym lub restrukturyzacją','12','4','8','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,12,'zwrócona, na podstawie odrębnych przepisów, różnica podatku od towarów i usług','12','4','10','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                // The '...' row lists no Artykul, Ustep or Punkt, so its Podstawa
                                // is empty when those columns default to null or empty text.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,0,13,'...','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                // P is 1 only in this Lp 99 row, which makes DeleteIt refuse it
                                // and sorts it after every P 0 row.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},2,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochC, Typ 3: three referenced positions, a '...' row at Lp 4 and the
                        // Lp 99 row.
                        case TypNoty.PodDochC:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,1,'naliczone, nieotrzymane odsetki od należności, w tym również od udzielonych pożyczek (kredytów);','12','4','2','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                // This insert lists only Artykul and Ustep, so Punkt keeps its
                                // database default and Podstawa ends after the ust. part.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,2,'róznice kursowe niezrealizowane','15a','2','{2:yyyyMMdd}','{3}')",
                               _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,3,'przychody bilansowe nie uznane podatkowo','12','3a','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,0,4,'...','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},3,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochD, Typ 4: three referenced positions, a '...' row at Lp 4 and the
                        // Lp 99 row.
                        case TypNoty.PodDochD:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,1,'zapłacone odsetki bilansowo ujęte w poprzednim okresie sprawozdawczym','12','4','2','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,2,'zrealizowane różnice kursowe','12','1','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,3,'zafakturowane szacunki przychodów','12','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,0,4,'...','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},4,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochE, Typ 5: nineteen referenced positions, a '...' row at Lp 20 and
                        // the Lp 99 row.
                        case TypNoty.PodDochE:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,1,'wartość kosztu w tej części, w jakiej płatność wymagana przepisami została dokonana bez pośrednictwa rachunku płatniczego','15d','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,2,'odpisy i wpłaty na różnego rodzaju fundusze tworzone przez podatnika z wyjątkiem określonych przepisami','16','1','9','{2:yyyyMMdd}','{3}')",
                               _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,3,'wydatki na nabycie lub wytworzenie składnika majątku, otrzymanego przez wspólnika w związku z likwidacją spółki niebędącej osobą prawną lub wystąpieniem z takiej spółki, niezaliczone do kosztów uzyskania przychodów w jakiejkolwiek formie','16','1','8f','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,4,'darowizn i ofiar wszelkiego rodzaju, z wyjątkiem określonych przepisami','16','1','14','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,5,'koszty egzekucyjne związanych z niewykonaniem zobowiązań','16','1','17','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,6,'odpisy z tytułu zużycia samochodu osobowego powyżej określonych przepisami limitów','16','1','4','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,7,'kary, opłaty i odszkodowania oraz odsetki od tych zobowiązań z tytułu nieprzestrzegania przepisów ochrony środowiska','16','1','19','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,8,'wierzytelności odpisanych jako przedawnione','16','1','20','{2:yyyyMMdd}','{3}')",
                               _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,9,'odsetek za zwłokę z tytułu nieterminowych wpłat należności budżetowych ','16','1','21','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,10,'kar umownych i odszkodowań z tytułu wad dostarczonych towarów','16','1','22','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,11,'wierzytelności odpisanych jako nieściągalne','16','1','25','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,12,'odpisów aktualizujących wartość należności','16','1','26a','{2:yyyyMMdd}','{3}')",
                                  _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,13,'kosztów reprezentacji, w szczególności poniesionych na usługi gastronomiczne, zakup żywności oraz napojów, w tym alkoholowych','16','1','28','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,14,'wydatków ponoszonych na rzecz pracowników z tytułu używania przez nich samochodów na potrzeby podatnika','16','1','30','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,15,'wpłat na PFRON','16','1','36','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,16,'składek na rzecz organizacji, do których przynależność podatnika nie jest obowiązkowa','16','1','37','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,17,'umorzonych wierzytelności, z wyjątkiem wierzytelności lub jej części, które uprzednio zostały zarachowane jako przychody należne - do wysokości zarachowanej jako przychód należny','16','1','44','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,18,'składek na ubezpieczenie samochodu osobowego w wysokości przekraczającej ich część ustaloną w takiej proporcji, w jakiej pozostaje równowartość 20.000 euro','16','1','49','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,19,'wydatków, z zastrzeżeniem pkt 30, z tytułu kosztów używania, dla potrzeb działalności gospodarczej, samochodów osobowych niestanowiących składników majątku podatnika','16','1','51','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,0,20,'...','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},5,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochF, Typ 6: nine referenced positions, a '...' row at Lp 10 and the
                        // Lp 99 row.
                        case TypNoty.PodDochF:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,1,'naliczone, lecz niezapłacone albo umorzone odsetki od zobowiązań, w tym również od pożyczek (kredytów)','16','1','11','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,2,'różnice kursowe niezrealizowane','15a','3','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,3,'amortyzacja bilansowa niezgodna z przepisami podatkowymi','15','6','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,4,'koszty finansowania dłużnego w części, w jakiej nadwyżka kosztów finansowania dłużnego przewyższa określony limit','15c','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,5,'koszty usług niematerialnych i innych ponoszonych na rzecz jednostek powiązanych powyżej określonego przepisami limitu','15e','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,6,'koszty niewypłaconych, niedokonanych lub niepostawionych do dyspozycji wypłat, świadczeń oraz innych należności z tytułów określonych w art. 12','16','1','57','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,7,'koszty nieopłaconych do Zakładu Ubezpieczeń Społecznych składek, z zastrzeżeniem pkt 40 oraz art. 15 ust. 4h','16','1','57a','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,8,'koszty należnych, wypłaconych, dokonanych lub postawionych do dyspozycji wypłat, świadczeń oraz innych należności z tytułów określonych w art. 12 ','16','1','57b','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,9,'wartość utworzonych rezerw na koszty','15','4e','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,0,10,'...','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},6,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochG, Typ 7: eight referenced positions, a '...' row at Lp 9 and the
                        // Lp 99 row.
                        case TypNoty.PodDochG:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,1,'zapłacone odsetki, w tym od kredytów i pożyczek','16','1','11','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,2,'zrealizowane róznice kursowe','15a','3','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,3,'amortyzacja podatkowa odmiennie rozliczana od bilansowej','15','6','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,4,'koszty usług niematerialnych z rozliczenia przekroczenia limitu w latach poprzednich (do 5 lat)','15c','9','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,5,'koszty finansowania dłużnego z rozliczenia przekroczenia limitu w latach poprzednich ','15c','18','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,6,'wypłacone wynagrodzenia z okresu poprzedniego','15','4g','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,7,'wypłacone diety z okresu poprzedniego','15','4g','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,8,'opłacone składki społeczne z okresu poprzedniego','15','4h','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,0,9,'...','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},7,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochH, Typ 8: four rows, Lp 1 to 4, all with P 0 and the same name
                        // text. There is no '...' or Lp 99 row, so DeleteIt accepts any of them.
                        case TypNoty.PodDochH:
                            {
                                // Artykul and Ustep are written as empty strings and Punkt and
                                // Litera are not listed, so the derived Podstawa is empty when
                                // those last two default to null or empty text.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,1,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,2,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                 _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,3,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                               _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},8,0,4,'za rok … nie więcej niż 50%','','','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                        // PodDochI, Typ 9: six referenced positions, a '...' row at Lp 7 and the
                        // Lp 99 row.
                        case TypNoty.PodDochI:
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Punkt,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,1,'wartość rzeczy i praw otrzymanych nieodpłatnie lub częściowo odpłatnie','12','1','2','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                // From here on the PodDochI inserts list only Artykul and Ustep;
                                // Punkt keeps its database default.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,2,'Przychody z udziału w spółce niebędącej osobą prawną','5','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,3,'koszty uzyskania przychodów z udziału w spółce niebędącej osobą prawną (wartość ujemna)','5','2','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,4,'darowizny na rzecz OPP oraz na rzecz kultu religijnego','18','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,5,'zapłacony podatek od nieruchomości komercyjnej, w tym z współwłasności w spółkach osobowych (wartość ujemna)','24b','11','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,6,'koszty uzyskania przychodów poniesione na działalność badawczo-rozwojową, tzw. koszty kwalifikowane','18d','1','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,0,7,'...','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fksSprFinU ({0},Typ,P,Lp,NazwaPozycji,Aktualizacja,Uzytkownik)
                                VALUES ({1},9,1,99,'pozostałe wartości (suma pozycji z których każda jest mniejsza od 20 tys. zł)','{2:yyyyMMdd}','{3}')",
                                _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin", _ID == -1 ? _IDs : _ID, DateTime.Now.Date, Uzytk));
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the grid only once the form is visible, after the Load handler has finished any
        /// seeding; -1 means no row is reselected.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Shown(object sender, EventArgs e)
        {
            OpenData(-1);
        }

        /// <summary>
        /// Closing raises FormClosed, which sets OK when Koniec is set.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. A key found in the
        /// shared accelerator table is dispatched by its mapped action and marked handled. A key
        /// not in the table is handled only if it is Enter, which opens the current row for
        /// editing, or Escape, which closes the form; other keys pass through.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ack = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators Accelerate = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(ack))
            {
                Accelerate = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                // Insert, Edit and Delete go through AddEdit and DeleteIt, the same checks as the
                // toolbar buttons, so a blocked form ignores them as well.
                switch (Accelerate)
                {
                    case lanroVio.Accelerators.Exit:
                        {
                            this.Close();
                        }
                        break;
                    case lanroVio.Accelerators.Insert:
                        {
                            AddEdit(true);
                        }
                        break;
                    case lanroVio.Accelerators.Edit:
                        {
                            AddEdit(false);
                        }
                        break;
                    case lanroVio.Accelerators.Delete:
                        {
                            DeleteIt();
                        }
                        break;
                    case lanroVio.Accelerators.Print:
                        {

                        }
                        break;
                    case lanroVio.Accelerators.Refresh:
                        {
                        }
                        break;
                    case lanroVio.Accelerators.Filter:
                        {
                        }
                        break;
                }
                // Set for every key found in accelHash, including Print, Refresh and Filter, whose
                // cases do nothing here.
                e.Handled = true;
            }
            else
            {
                // Enter with no accelerator mapping edits the current row; with an empty table
                // AddEdit finds no current row and returns.
                if (e.KeyCode == Keys.Return)
                {
                    // UWAGA!! Działanie przy kliknięciu Enter
                    AddEdit(false);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Passes the grid itself, not dt, to the shared export helper.
        /// </summary>
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of the Insert accelerator.
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of the Edit accelerator and of Enter.
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of the Delete accelerator.
            DeleteIt();
        }

        /// <summary>
        /// Sets DialogResult to OK when Koniec is set; otherwise the result is left as it was.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Koniec) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The designer container owns errorProv and bindingNavi, both created with it, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top panel holding the caption label, three column headings and six read-only
        /// total boxes in two rows, with label1 marking the second row. It adds the navigator
        /// toolstrip, whose add and delete slots are null and whose btnAdd, btnEdit, btnDelete,
        /// btnExportToCSV1 and btnExit are wired to Click handlers. It then builds the read-only
        /// grid, with user row adding and deleting turned off and nine columns bound by
        /// DataPropertyName, the amount columns formatted N2. It also turns KeyPreview on and wires
        /// the FormClosed, Load, Shown and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Doch1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.topPanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.LNazwa = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.K1p = new norneVia.gnTextBoxCtrl();
            this.K2p = new norneVia.gnTextBoxCtrl();
            this.K0p = new norneVia.gnTextBoxCtrl();
            this.K1 = new norneVia.gnTextBoxCtrl();
            this.K2 = new norneVia.gnTextBoxCtrl();
            this.K0 = new norneVia.gnTextBoxCtrl();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaPozycji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPodstawa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota1p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota2p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.K1p);
            this.topPanel.Controls.Add(this.K2p);
            this.topPanel.Controls.Add(this.K0p);
            this.topPanel.Controls.Add(this.K1);
            this.topPanel.Controls.Add(this.K2);
            this.topPanel.Controls.Add(this.K0);
            this.topPanel.Controls.Add(this.label27);
            this.topPanel.Controls.Add(this.label26);
            this.topPanel.Controls.Add(this.label38);
            this.topPanel.Controls.Add(this.LNazwa);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1258, 121);
            this.topPanel.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(564, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 19);
            this.label27.TabIndex = 17;
            this.label27.Text = "Z innych źródeł przychodu";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(375, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(183, 19);
            this.label26.TabIndex = 16;
            this.label26.Text = "Z zysków kapitałowych";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(186, 33);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(183, 19);
            this.label38.TabIndex = 15;
            this.label38.Text = "Wartość łączna";
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 9);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(1241, 22);
            this.LNazwa.TabIndex = 14;
            this.LNazwa.Text = "Nazwa";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.toolStripSeparator2,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnExportToCSV1,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 121);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1258, 25);
            this.bindingNavi.TabIndex = 16;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(73, 25);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcNazwaPozycji,
            this.dgcPodstawa,
            this.dgcKwota,
            this.dgcKwota1,
            this.dgcKwota2,
            this.dgcKwotap,
            this.dgcKwota1p,
            this.dgcKwota2p});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 146);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1258, 245);
            this.dgMain.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(124, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 19);
            this.label1.TabIndex = 24;
            this.label1.Text = "ub.rok";
            // 
            // K1p
            // 
            this.K1p.AutoSelectText = false;
            this.K1p.BackColor = System.Drawing.SystemColors.Control;
            this.K1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K1p.FocusedForeColor = System.Drawing.Color.Black;
            this.K1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K1p.Location = new System.Drawing.Point(374, 90);
            this.K1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K1p.Name = "K1p";
            this.K1p.ReadOnly = true;
            this.K1p.Size = new System.Drawing.Size(180, 26);
            this.K1p.TabIndex = 22;
            // 
            // K2p
            // 
            this.K2p.AutoSelectText = false;
            this.K2p.BackColor = System.Drawing.SystemColors.Control;
            this.K2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K2p.FocusedForeColor = System.Drawing.Color.Black;
            this.K2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K2p.Location = new System.Drawing.Point(564, 90);
            this.K2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K2p.Name = "K2p";
            this.K2p.ReadOnly = true;
            this.K2p.Size = new System.Drawing.Size(180, 26);
            this.K2p.TabIndex = 23;
            // 
            // K0p
            // 
            this.K0p.AutoSelectText = false;
            this.K0p.BackColor = System.Drawing.SystemColors.Control;
            this.K0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0p.FocusedForeColor = System.Drawing.Color.Black;
            this.K0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0p.Location = new System.Drawing.Point(184, 90);
            this.K0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0p.Name = "K0p";
            this.K0p.ReadOnly = true;
            this.K0p.Size = new System.Drawing.Size(180, 26);
            this.K0p.TabIndex = 21;
            // 
            // K1
            // 
            this.K1.AutoSelectText = false;
            this.K1.BackColor = System.Drawing.SystemColors.Control;
            this.K1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K1.FocusedForeColor = System.Drawing.Color.Black;
            this.K1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K1.Location = new System.Drawing.Point(374, 56);
            this.K1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K1.Name = "K1";
            this.K1.ReadOnly = true;
            this.K1.Size = new System.Drawing.Size(180, 26);
            this.K1.TabIndex = 19;
            // 
            // K2
            // 
            this.K2.AutoSelectText = false;
            this.K2.BackColor = System.Drawing.SystemColors.Control;
            this.K2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K2.FocusedForeColor = System.Drawing.Color.Black;
            this.K2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K2.Location = new System.Drawing.Point(564, 56);
            this.K2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K2.Name = "K2";
            this.K2.ReadOnly = true;
            this.K2.Size = new System.Drawing.Size(180, 26);
            this.K2.TabIndex = 20;
            // 
            // K0
            // 
            this.K0.AutoSelectText = false;
            this.K0.BackColor = System.Drawing.SystemColors.Control;
            this.K0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0.FocusedForeColor = System.Drawing.Color.Black;
            this.K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0.Location = new System.Drawing.Point(184, 56);
            this.K0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0.Name = "K0";
            this.K0.ReadOnly = true;
            this.K0.Size = new System.Drawing.Size(180, 26);
            this.K0.TabIndex = 18;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcNazwaPozycji
            // 
            this.dgcNazwaPozycji.DataPropertyName = "NazwaPozycji";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcNazwaPozycji.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwaPozycji.HeaderText = "Nazwa pozycji";
            this.dgcNazwaPozycji.Name = "dgcNazwaPozycji";
            this.dgcNazwaPozycji.ReadOnly = true;
            this.dgcNazwaPozycji.Width = 570;
            // 
            // dgcPodstawa
            // 
            this.dgcPodstawa.DataPropertyName = "Podstawa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPodstawa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcPodstawa.HeaderText = "Podstawa prawna";
            this.dgcPodstawa.Name = "dgcPodstawa";
            this.dgcPodstawa.ReadOnly = true;
            this.dgcPodstawa.Width = 200;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwota.HeaderText = "Razem";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcKwota1
            // 
            this.dgcKwota1.DataPropertyName = "Kwota1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwota1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwota1.HeaderText = "Z zysków kapitałowych";
            this.dgcKwota1.Name = "dgcKwota1";
            this.dgcKwota1.ReadOnly = true;
            this.dgcKwota1.Width = 130;
            // 
            // dgcKwota2
            // 
            this.dgcKwota2.DataPropertyName = "Kwota2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcKwota2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKwota2.HeaderText = "Z innych źródeł przychodów";
            this.dgcKwota2.Name = "dgcKwota2";
            this.dgcKwota2.ReadOnly = true;
            this.dgcKwota2.Width = 130;
            // 
            // dgcKwotap
            // 
            this.dgcKwotap.DataPropertyName = "Kwotap";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcKwotap.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwotap.HeaderText = "ub.rok - Razem";
            this.dgcKwotap.Name = "dgcKwotap";
            this.dgcKwotap.ReadOnly = true;
            // 
            // dgcKwota1p
            // 
            this.dgcKwota1p.DataPropertyName = "kwota1p";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcKwota1p.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKwota1p.HeaderText = "ub.rok - Z zysków kapitałowych";
            this.dgcKwota1p.Name = "dgcKwota1p";
            this.dgcKwota1p.ReadOnly = true;
            this.dgcKwota1p.Width = 130;
            // 
            // dgcKwota2p
            // 
            this.dgcKwota2p.DataPropertyName = "Kwota2p";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcKwota2p.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKwota2p.HeaderText = "ub.rok - Z innych źródeł przychodów";
            this.dgcKwota2p.Name = "dgcKwota2p";
            this.dgcKwota2p.ReadOnly = true;
            this.dgcKwota2p.Width = 140;
            // 
            // F_SprawozdaniaXML_Doch1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1258, 391);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Doch1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdania finansowe - podatek dochodwy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SprawozdaniaXML_Doch1_FormClosed);
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Doch1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
