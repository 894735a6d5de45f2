/*
 * Lists the accounts of one unit and year in a grid bound through a BindingSource, and keeps the
 * unit, year, filter and current account in step across reloads. Every path that changes data or
 * context ends in LoadData: the combo boxes through Zmiana, refresh with the current UID, the
 * add/edit dialog with the UID it saved, and delete with the UID it tried to remove. The combos
 * are filled only when the form is shown, and _Start holds back Zmiana until then.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Kartoteki - Plan kont: the chart of accounts of a unit (JK) and fiscal year. The arguments
    /// replace the context values when given (a JK of 0 or more, a non-empty year); Konto is the
    /// account to stand on after the first load. "Sprawozdania" opens F_PlanKont_Spr for the
    /// current account; Dodaj, Edycja and Usuń add and edit accounts in F_JK_PlanKont_Add and
    /// delete them, as F_OE does its objects.
    /// </summary>
    public class F_JK_PlanKont : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Account number to stand on; LoadData uses it on each reload called with Guid.Empty, so
        /// also after a unit or year change or a delete.
        /// </summary>
        private string _Konto = string.Empty;
        /// <summary>
        /// True until the Shown handler has filled the combos; while it is set, Zmiana ignores
        /// their selection events.
        /// </summary>
        private bool _Start = true;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private gnComboBoxCtrlEx cbJedn;
        private gnComboBoxCtrlEx cbRok;
        private ToolStripButton btnFilter;

        public F_JK_PlanKont(short JK, string RokObr, string Konto)
        {
            InitializeComponent();
            // A JK of -1 or below keeps the context unit; an empty year keeps the context year.
            if (JK > -1)
            {
                _JK = JK;
            }
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            _Konto = Konto ?? string.Empty;
            frmSettings = new FormSettingStore(Name);
        }

        private void InitializeComponent()
        {
            Name = "F_JK_PlanKont";
            Text = "Plan kont";
            Width = 1000;
            Height = 600;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, "Konto|Konto|140", "Nazwa|Nazwa|360", "Syntetyka|Syntetyczne|80|X",
                "Sprawozd|Pozabil.|60|N0", "Waluta|Walutowe|70|X", "Rozrachunki|Rozrachunki|80|N0",
                "ObiektEwid|OE|50|X", "Zlecenia|Zlecenia|60|X", "TypJN|JN|50");
            dgMain.DoubleClick += (s, e) => Sprawozdania();
            bindingNavi = Ekran.Nawigator(this);
            Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            Ekran.Przycisk(bindingNavi, "Edycja", (s, e) => AddEdit(false));
            Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            Ekran.Przycisk(bindingNavi, "Sprawozdania", (s, e) => Sprawozdania());
            btnFilter = Ekran.Przycisk(bindingNavi, "Filtruj", (s, e) => FilterIt());
            Ekran.Przycisk(bindingNavi, "Eksport CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => RefreshIt());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel top = Ekran.Panel(this, 36);
            cbJedn = Ekran.Pole(top, "Jednostka", new gnComboBoxCtrlEx(), 8, 6, 260);
            cbRok = Ekran.Pole(top, "Rok obrotowy", new gnComboBoxCtrlEx(), 420, 6, 100);
            cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            cbJedn.SelectedIndexChanged += (s, e) => Zmiana();
            cbRok.SelectedIndexChanged += (s, e) => Zmiana();
            Shown += F_JK_PlanKont_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                if (a == Accelerators.Insert) AddEdit(true);
                else if (a == Accelerators.Edit) AddEdit(false);
                else if (a == Accelerators.Delete) DeleteIt();
                else if (a == Accelerators.Filter) FilterIt();
                else if (a == Accelerators.Refresh) RefreshIt();
            });
        }

        private void F_JK_PlanKont_Shown(object sender, EventArgs e)
        {
            // Settings are applied before the combos are filled, and _Start is cleared only after
            // both are filled, so the first load happens once, here, with the starting unit and
            // year.
            frmSettings.ApplySettings(this);
            Ekran.Jednostki(cbJedn, _JK);
            Ekran.Okresy(cbRok, _RokObr, true);
            _Start = false;
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Reloads the chart and stands on the account UIDp; with Guid.Empty on the account given
        /// to the constructor, else on the first. The user's filter stays.
        /// </summary>
        public void LoadData(Guid UIDp)
        {
            // The filter is read from the old BindingSource before it is replaced, so the user's
            // filter survives the reload.
            string filtr = bs.Filter;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr ORDER BY Konto", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                new SqlDataAdapter(cmd).Fill(dt);
                bs.DataSource = dt;
                if (!string.IsNullOrEmpty(filtr))
                {
                    bs.Filter = filtr;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
            // A failed fill leaves dt without columns, and BindingSource.Find on a missing
            // property throws, hence the Contains check before the account number is looked up; a
            // result of -1 leaves the cursor on the first row.
            int pos = UIDp != Guid.Empty ? bs.Find("UID", UIDp) : (_Konto.Length > 0 && dt.Columns.Contains("Konto") ? bs.Find("Konto", _Konto) : -1);
            if (pos >= 0)
            {
                bs.Position = pos;
            }
        }

        /// <summary>A unit or year the user picks reloads the chart.</summary>
        private void Zmiana()
        {
            if (_Start || cbJedn.SelectedValue == null || cbRok.SelectedValue == null)
            {
                return;
            }
            short jk = Convert.ToInt16(cbJedn.SelectedValue);
            string rok = (string)cbRok.SelectedValue;
            // Only a real change reloads: picking unit 5 while _JK is already 5 and the year is
            // the same does nothing.
            if (jk != _JK || rok != _RokObr)
            {
                _JK = jk;
                _RokObr = rok;
                LoadData(Guid.Empty);
            }
        }

        private void RefreshIt()
        {
            // Reloads and stands on the same account by its UID, or on the starting account when
            // the list is empty.
            LoadData(bs.Current != null ? (Guid)((DataRowView)bs.Current)["UID"] : Guid.Empty);
        }

        /// <summary>Editing takes the current account, adding a new one of the list's unit and year.</summary>
        private void AddEdit(bool addNew)
        {
            if (!addNew && bs.Current == null)
            {
                return;
            }
            using (F_JK_PlanKont_Add frmAdd = new F_JK_PlanKont_Add(_JK, _RokObr, addNew ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"]))
            {
                frmAdd.ShowDialog();
                // CurrUID stays Guid.Empty until the dialog saves a row, so closing it without
                // saving skips the reload.
                if (frmAdd.CurrUID != Guid.Empty)
                {
                    LoadData(frmAdd.CurrUID);
                }
            }
        }

        /// <summary>The database refuses an account that postings use; its refusal is shown.</summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            DataRowView drv = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć konto:  " + drv["Konto"], "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid uid = (Guid)drv["UID"];
                // A result below zero from Execute reloads onto the same UID; any other result
                // reloads as with Guid.Empty, onto _Konto or the first account.
                LoadData(DokumentySql.Execute("DELETE FROM fktPlanKont WHERE UID=@p0", uid) < 0 ? uid : Guid.Empty);
            }
        }

        private void Sprawozdania()
        {
            if (bs.Current == null)
            {
                return;
            }
            Guid uid = (Guid)((DataRowView)bs.Current)["UID"];
            // Only one reports window is kept: an open one is pointed at the account with Ustaw,
            // otherwise a new one opens as a child of this form's MDI parent.
            F_PlanKont_Spr frm = (F_PlanKont_Spr)CommonInfo.FindFormOpen("F_PlanKont_Spr");
            if (frm == null)
            {
                frm = new F_PlanKont_Spr(uid);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
            {
                frm.Ustaw(uid);
            }
            frm.BringToFront();
        }

        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm();
            f.Fields4Filter = new string[] { "Konto", "Nazwa" };
            f.FieldsNames = new string[] { "Konto", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.DefaultField = "Konto";
            f.ShowDialog();
            // The builder's result replaces any earlier filter, and LoadData keeps it across
            // reloads.
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }
    }
}
