/*
 * Shows a read-only master–detail view of the current unit's earlier transfers. LoadData fills the
 * upper grid through the BindingSource, and every change of its current row runs Szczegoly, which
 * loads that transfer's payments into the lower grid. Both queries go through Tabela. Saved window
 * settings are applied before the first load and stored on close.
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
    /// The earlier PEKAO COLLECT transfers of the unit (fktTransmisjaBankCz_wyk), newest first,
    /// with the payments of the chosen one (fktTransmisjaBankCz_wykS) below. Opened from
    /// F_TransCzCollect ("Przeglądanie poprzednich transmisji"); it only shows.
    /// </summary>
    public class F_TransCzCollectPrz : Form
    {
        /// <summary>
        /// Read once when the form is built, so a later change of the current context does not
        /// affect this form.
        /// </summary>
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        readonly DataGridView dgMain, dgSzcz;
        readonly BindingSource bs = new BindingSource();
        readonly FormSettingStore frmSettings;

        public F_TransCzCollectPrz()
        {
            Name = "F_TransCzCollectPrz";
            Text = "Czynsze wg PEKAO COLLECT - poprzednie transmisje";
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = bs, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            dgSzcz = new DataGridView { Name = "dgSzcz", Dock = DockStyle.Bottom, Height = 250, ReadOnly = true, AllowUserToAddRows = false };
            Button btnExit = new Button { Name = "btnExit", Text = "Zakończ", Dock = DockStyle.Bottom };
            btnExit.Click += (s, e) => Close();
            // Docking takes the last added control first: the button ends at the very bottom, the
            // details grid above it, the splitter above that, and dgMain fills the rest.
            Controls.Add(dgMain);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(dgSzcz);
            Controls.Add(btnExit);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ClientSize = new Size(900, 600);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSettings = new FormSettingStore(Name);
            // Data loads only after the form is shown and its stored settings are applied.
            Shown += (s, e) => { frmSettings.ApplySettings(this); LoadData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            bs.CurrentChanged += (s, e) => Szczegoly();
        }

        /// <summary>
        /// Runs one query with a single parameter; on a SqlException the error is reported and the
        /// empty table is returned, so callers never get null.
        /// </summary>
        DataTable Tabela(string sql, string nazwa, object wartosc)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue(nazwa, wartosc);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            return dt;
        }

        void LoadData()
        {
            bs.DataSource = Tabela(@"SELECT UID, DataWyciagu, DataKs, NazwaPliku, NumerRachunku, LiczbaTransakcji, KwotaB, KwotaFK, KwotaCz, KwotaK, Uzytkownik
                FROM fktTransmisjaBankCz_wyk WHERE JK=@JK ORDER BY DataWyciagu DESC, Aktualizacja DESC", "@JK", _JK);
            // Checked because a failed query yields a table with no columns.
            if (dgMain.Columns.Contains("UID")) dgMain.Columns["UID"].Visible = false;
            Szczegoly();
        }

        void Szczegoly()
        {
            // With no rows Current is null, which clears the details grid.
            DataRowView r = bs.Current as DataRowView;
            dgSzcz.DataSource = r == null ? null : Tabela(@"SELECT Lp, NumerRachunku, Kwota, DataWplaty, Klient, Szczegoly, NumerTransakcji
                FROM fktTransmisjaBankCz_wykS WHERE UIDwyk=@UID ORDER BY Lp", "@UID", r["UID"]);
        }
    }
}
