/*
 * Shows, for a chosen date, the buildings returned by fk_BudynkiMiary with their address, region,
 * ownership type and cost-split measures. Changing the date, the Odśwież button and the Refresh
 * key all reload the grid. Column layout settings are applied on Shown and saved when the form
 * closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Wykaz budynków: the buildings of the rent module in use on the day chosen, with their region,
    /// ownership type and the measures by which the costs on buildings are split then (from the
    /// cards of their premises' decisions in force, fk_BudynkiMiary).
    /// </summary>
    public class F_KosztyB_Bud : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private DateTimePicker dtpData;

        public F_KosztyB_Bud()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        public void LoadData()
        {
            // Each load builds a new BindingSource and binds it to the grid and the navigator.
            // After a SqlException that empty source is still bound, so the grid is cleared.
            bs = new BindingSource();
            try
            {
                // Only the date part of the picker is passed. Missing address parts become empty
                // strings, so the address stays non-null.
                bs.DataSource = SlownikiSql.Table(@"SELECT m.*, Adres=Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,''),
                    Rejon=r.Nazwa, TypWlasnosci=t.Nazwa
                    FROM dbo.fk_BudynkiMiary(@Data) m INNER JOIN cztBudynki b ON b.UID=m.UID_Budynku
                    LEFT OUTER JOIN cztRejony r ON r.UID=m.UID_Rejonu LEFT OUTER JOIN czsTypyWlasnosci t ON t.UID=m.UID_TypuWlasnosci
                    ORDER BY m.NrEwid", "@Data", dtpData.Value.Date);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "NrEwid|Nr ewid.|80", "Adres|Adres|250", "Rejon|Rejon|150", "TypWlasnosci|Typ własności|150",
                "PowUzytkowa|Pow. użytkowa|100|N2", "PowUzGm|Pow. użytkowa gminy|100|N2", "PowMieszkalna|Pow. mieszkalna|100|N2",
                "PowOgrzewcza|Pow. ogrzewcza|100|N2", "IleMieszkancow|Ilość osób|80|N0");
            dgMain.Name = "dgMain";
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel panTop = Ekran.Panel(this, 34);
            dtpData = Ekran.Pole(panTop, "Stan na dzień:", new DateTimePicker { Name = "dtpData", Format = DateTimePickerFormat.Short }, 8, 5, 120);
            dtpData.CloseUp += (s, e) => LoadData();
            ClientSize = new Size(1100, 500);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_KosztyB_Bud";
            Text = "EWIDENCJA KOSZTÓW NA BUDYNKACH - WYKAZ BUDYNKÓW";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Refresh) LoadData(); });
        }
    }
}
