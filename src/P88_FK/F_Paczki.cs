/*
 * Lists the accounting packages of one unit (_JK) and reporting period (_OkrSpr), each with its
 * document count and its debit, credit and balance totals, and opens the documents of the selected
 * package. On Shown the window fills the unit and period lists, works out the fiscal year, then
 * loads the grid. After that, changing either list reloads it. Add, edit and delete write through
 * dialogs or SQL and then reload, keeping a sensible row selected. Other screens set Odsw and UIDp
 * so the next activation reloads and selects their package. _JK, _OkrSpr and _RokObr are shared
 * state passed on to every child window it opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Dowody księgowe: the packages (fktPaczki) of a unit and reporting period, with their
    /// totals. A package opens in F_Dokumenty; an approved one (DataZatw set) opens locked.
    /// F_Dokumenty_Add reads back the dates, type and scheme of the last document added here,
    /// and the transfer screens set Odsw and UIDp to point the list at the package they filled.
    /// </summary>
    public partial class F_Paczki : Form
    {
        /// <summary>
        /// Stores the window layout under the form's name; it is applied on Shown and saved on
        /// FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtOkr;
        /// <summary>
        /// _JK and _OkrSpr start from the application context and then follow the two combo boxes;
        /// _RokObr is recomputed from _OkrSpr by RokObr.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _OkrSpr = CommonInfo.CurrentStringContext ?? string.Empty;
        private string _RokObr = CommonInfo.CurrentStringContext2 ?? string.Empty;
        /// <summary>
        /// Set through Odsw by other screens and cleared by F_Paczki_Activated once the reload is
        /// done.
        /// </summary>
        private bool _Odsw;
        /// <summary>
        /// Stays true until Shown has bound both combo boxes, so the SelectedIndexChanged events
        /// raised by setting DataSource and SelectedValue do not trigger loads too early.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// Read once by Shown or by the next Activated reload, then reset to Guid.Empty so later
        /// reloads keep the user's own selection.
        /// </summary>
        private Guid _UIDp = Guid.Empty;

        public F_Paczki()
        {
            InitializeComponent();
            dgMain.AutoGenerateColumns = false;
            // LoadData replaces bs with a new BindingSource and rebinds it, so this first binding
            // only covers the time before the first load.
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>Dates of the last document added, offered for the next one; MinValue when none.</summary>
        public DateTime DataKs { get; set; } = DateTime.MinValue;
        public DateTime DataDow { get; set; } = DateTime.MinValue;
        public DateTime DataOper { get; set; } = DateTime.MinValue;
        /// <summary>Type and posting scheme of the last document added; empty when none.</summary>
        public string TypDow { get; set; } = string.Empty;
        public string SK { get; set; } = string.Empty;

        /// <summary>Asks for a reload the next time the window is activated.</summary>
        public bool Odsw
        {
            set { _Odsw = value; }
        }

        /// <summary>The package to select at the next reload.</summary>
        public Guid UIDp
        {
            set { _UIDp = value; }
        }

        private void Slowniki()
        {
            AnalizyEkran.Jednostki(cbJedn, _JK);

            // Periods are listed newest first; the window's current period is preselected by its
            // symbol.
            dtOkr = DokumentySql.Open("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr;
        }

        /// <summary>The fiscal year (tblOkresySpraw) holding the start of the reporting period.</summary>
        private void RokObr()
        {
            DataTable dtRok = DokumentySql.Open(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r
                ON o.DataOd BETWEEN r.DataOd AND r.DataDo WHERE o.Symbol=@p0", _OkrSpr);
            // When no fiscal year covers the period start, _RokObr keeps its previous value, which
            // is either the context string or the year of the period chosen before.
            if (dtRok.Rows.Count > 0)
                _RokObr = (string)dtRok.Rows[0]["Symbol"];
        }

        /// <summary>
        /// Reloads the package list for _JK and _OkrSpr, keeps the user's column sort and moves to
        /// package UIDp if it is listed.
        /// </summary>
        public void LoadData(Guid UIDp)
        {
            // The sort is read before rebinding so it can be applied again to the new list.
            DataGridViewColumn sortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortedOrder = dgMain.SortOrder;

            // IlDow counts distinct documents because the posting join repeats each document once
            // per posting line. For example, balance-account postings of 100 debit and 40 credit
            // give Wn 100, Ma 40 and Saldo 60.
            bs = new BindingSource();
            // Wn, Ma and Saldo count the balance accounts only (Sprawozd=0), as the other package
            // lists do; a package without documents still shows, with empty totals.
            dt = DokumentySql.Open(@"SELECT p.UID,p.NrPaczki,p.Opis,p.DataOtwarcia,p.DataZatw,p.BO,p.BZ,p.l45,
                p.Uzytkownik,p.Aktualizacja, IlDow=COUNT(DISTINCT d.UID),
                Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END),
                Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                FROM fktPaczki p
                LEFT OUTER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                LEFT OUTER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (p.JK=@p0) AND (p.OkrSpr=@p1)
                GROUP BY p.UID,p.NrPaczki,p.Opis,p.DataOtwarcia,p.DataZatw,p.BO,p.BZ,p.l45,p.Uzytkownik,p.Aktualizacja
                ORDER BY p.NrPaczki", _JK, _OkrSpr);
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // The sort is applied again before the search, so the position found by Find refers to
            // the order the grid shows.
            if (sortedColumn != null)
                dgMain.Sort(sortedColumn, sortedOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            if (UIDp != Guid.Empty)
            {
                // When UIDp is not in the new list, the position stays on the first row.
                int poz = bs.Find("UID", UIDp);
                if (poz >= 0)
                    bs.Position = poz;
            }
            dgMain.Focus();
        }

        /// <summary>
        /// Returns Guid.Empty when the list is empty; the callers treat that as "nothing selected".
        /// </summary>
        private Guid CurrentUID()
        {
            if (bs.Current == null)
                return Guid.Empty;
            return (Guid)((DataRowView)bs.Current)["UID"];
        }

        /// <summary>
        /// Reloads and stays on the package that was current.
        /// </summary>
        private void RefreshIt()
        {
            LoadData(CurrentUID());
        }

        private void AddEdit(bool addNew)
        {
            // Does nothing when the rights check answers true, the same check that disables the
            // buttons in Shown.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            Guid uid = Guid.Empty;
            if (!addNew)
            {
                uid = CurrentUID();
                if (uid == Guid.Empty) return;
            }
            // Guid.Empty asks the dialog for a new package. The unit, period and fiscal year tell
            // it where the package belongs.
            using (F_Paczki_Add frm = new F_Paczki_Add(uid, _JK, _OkrSpr, _RokObr))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (addNew)
                    {
                        // The new package is the last one of the period: its number is given on
                        // insert.
                        object last = DokumentySql.Value(
                            "SELECT TOP 1 UID FROM fktPaczki WHERE JK=@p0 AND OkrSpr=@p1 ORDER BY NrPaczki DESC", _JK, _OkrSpr);
                        // If the query gives no Guid, uid stays Guid.Empty and the reload simply
                        // lands on the first row.
                        if (last is Guid) uid = (Guid)last;
                    }
                    LoadData(uid);
                }
            }
        }

        /// <summary>
        /// Removes a package that is not approved, with its documents and their postings.
        /// </summary>
        private void DeleteIt()
        {
            // Rows are deleted children first: postings, then documents, then the package, so no
            // remaining row points to a deleted one.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            if (drv["DataZatw"] != DBNull.Value)
            {
                MessageBox.Show("Paczka jest zatwierdzona - nie można jej usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć paczkę nr " + Convert.ToString(drv["NrPaczki"]) + " razem z jej dowodami księgowymi ?",
                "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Guid uid = (Guid)drv["UID"];
            // The position is taken before the reload while bs still holds the old list. Deleting
            // the row at position 2 selects the old position 1, and deleting the first row falls
            // back to Guid.Empty, which selects the first row.
            int pos = bs.Position;
            DokumentySql.Execute(@"DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT UID FROM fktDowodyKs WHERE UID_fktPaczki=@p0);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki=@p0;
                DELETE FROM fktPaczki WHERE UID=@p0", uid);
            Guid next = Guid.Empty;
            if (pos > 0 && pos - 1 < bs.Count)
                next = (Guid)((DataRowView)bs[pos - 1])["UID"];
            LoadData(next);
        }

        /// <summary>
        /// Opens the package's documents, reusing an open F_Dokumenty window.
        /// </summary>
        private void Dokumenty()
        {
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            Guid uid = (Guid)drv["UID"];
            // An approved package (DataZatw set) opens F_Dokumenty locked.
            bool blokada = drv["DataZatw"] != DBNull.Value;

            Form frm = CommonInfo.FindFormOpen("F_Dokumenty");
            if (frm == null)
            {
                frm = new F_Dokumenty(blokada, uid);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                ((F_Dokumenty)frm).Ustaw(blokada, uid, Guid.Empty, Guid.Empty);
            }
            frm.BringToFront();
        }

        private void ShowChild(Form frm)
        {
            frm.MdiParent = this.MdiParent;
            frm.Show();
            frm.BringToFront();
        }

        #region Zdarzenia

        private void F_Paczki_Shown(object sender, EventArgs e)
        {
            // Rights are applied before the data loads, and _Start is cleared only after Slowniki
            // has bound both lists.
            frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            Slowniki();
            RokObr();
            _Start = false;
            LoadData(_UIDp);
            _UIDp = Guid.Empty;
        }

        private void F_Paczki_Activated(object sender, EventArgs e)
        {
            // Reloads only when another screen asked for it, preferring the package that screen
            // named over the current row.
            if (_Odsw)
            {
                _Odsw = false;
                LoadData(_UIDp != Guid.Empty ? _UIDp : CurrentUID());
                _UIDp = Guid.Empty;
            }
        }

        private void F_Paczki_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Paczki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Mapped accelerators run their action; Escape closes the window only when it is not
            // mapped.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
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
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled keeps the grid from also moving to the next row on Enter.
                Dokumenty();
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which opens nothing.
            if (e.RowIndex >= 0)
                Dokumenty();
        }

        /// <summary>Unbalanced packages stand out in rose, approved ones in grey.</summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows without a DataRowView are skipped. Saldo 15 colours the row rose even when it
            // is approved. Saldo 0 with DataZatw set turns it grey. A package with no documents
            // has a null Saldo, so only approval can colour it.
            DataRowView drv = dgMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drv == null) return;
            if (drv["Saldo"] != DBNull.Value && Convert.ToDecimal(drv["Saldo"]) != 0)
                e.CellStyle.BackColor = Color.MistyRose;
            else if (drv["DataZatw"] != DBNull.Value)
                e.CellStyle.ForeColor = Color.DimGray;
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to the user's own choice; changes made in code
            // while the box is unfocused are ignored.
            if (_Start || !cbJedn.Focused || cbJedn.SelectedValue == null) return;
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            LoadData(Guid.Empty);
        }

        private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start || !cbOkr.Focused || cbOkr.SelectedValue == null) return;
            _OkrSpr = (string)cbOkr.SelectedValue;
            // The fiscal year is recomputed before the reload because AddEdit passes it on to
            // F_Paczki_Add.
            RokObr();
            LoadData(Guid.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnDokumenty_Click(object sender, EventArgs e)
        {
            Dokumenty();
        }

        private void btnOpcje_PaczkaK_Click(object sender, EventArgs e)
        {
            // Like Dokumenty, this reuses an open F_PaczkaK and points it at the current package.
            Guid uid = CurrentUID();
            if (uid == Guid.Empty) return;
            Form frm = CommonInfo.FindFormOpen("F_PaczkaK");
            if (frm != null)
            {
                ((F_PaczkaK)frm).Ustaw(uid, Guid.Empty);
                frm.BringToFront();
            }
            else
                ShowChild(new F_PaczkaK(uid, Guid.Empty));
        }

        private void btnOpcje_PaczkiN_Click(object sender, EventArgs e)
        {
            ShowChild(new F_DowodyN(_JK, _OkrSpr, Guid.Empty, 2));
        }

        private void btnOpcje_DowodyN_Click(object sender, EventArgs e)
        {
            ShowChild(new F_DowodyN(_JK, _OkrSpr, Guid.Empty, 1));
        }

        private void btnOpcje_Zg45_Click(object sender, EventArgs e)
        {
            ShowChild(new F_Dowody45(_JK, _OkrSpr, Guid.Empty, 1));
        }

        private void btnOpcje_Zg54_Click(object sender, EventArgs e)
        {
            ShowChild(new F_Dowody54(_JK, _OkrSpr));
        }

        private void btnOpcje_TransZapl_Click(object sender, EventArgs e)
        {
            Guid uid = CurrentUID();
            if (uid == Guid.Empty) return;
            // Modal, and bound to the current package; the list is not reloaded afterwards.
            using (F_PaczkiTransZapl frm = new F_PaczkiTransZapl(uid))
            {
                frm.ShowDialog();
            }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        #endregion
    }
}
