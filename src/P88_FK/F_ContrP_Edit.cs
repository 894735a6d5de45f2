/*
 * Edits the per-period plan and correction amounts of one controlling statement line. The
 * constructor builds a grid with a read-only period column and two editable N2 columns. On Shown,
 * OpenData reads the line with its statement's number and name, lists the fiscal year's periods by
 * start date, and fills dt with one row per period from the line's P and K columns. SaveData
 * writes each grid row back to the matching P and K columns and then closes the dialog with OK.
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
    /// The plan and its correction of one line of a controlling statement (fkrZest_p, UID) for each
    /// period of the fiscal year RokObr, in the order of the periods (P1/K1 the first, as F_ContrP
    /// and F_ContrW head their columns).
    /// </summary>
    public class F_ContrP_Edit : Form
    {
        private readonly Guid _UID;
        private readonly string _RokObr;
        private readonly DataTable dt = new DataTable();
        private readonly DataGridView dgMain;
        private readonly Label lPozycja;

        public F_ContrP_Edit(Guid UID, string RokObr)
        {
            _UID = UID;
            _RokObr = RokObr;
            Name = "F_ContrP_Edit";
            Text = "Controlling - plan pozycji   edycja";
            ClientSize = new Size(560, 520);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // KeyPreview lets the form see keys before the focused control does, so the key helper
            // can reach SaveData from any field.
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);

            lPozycja = DialogPola.Etykieta(this, string.Empty, 10, 10, 430);
            dgMain = new DataGridView
            {
                Name = "dgMain", Location = new Point(10, 75), Size = new Size(540, 435), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, RowHeadersWidth = 24
            };
            // AutoGenerateColumns is off, so only these three bound columns appear; the period
            // symbol is for display only.
            dgMain.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgcOkres", DataPropertyName = "Okres", HeaderText = "Okres", Width = 120, ReadOnly = true });
            foreach (string c in new[] { "Plan", "Korekta" })
                dgMain.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = "dgc" + c, DataPropertyName = c, HeaderText = c, Width = 150,
                    DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight }
                });
            Controls.Add(dgMain);
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Data is loaded on Shown, after the constructor has built every control the loader
            // fills.
            Shown += (s, e) => OpenData();
        }

        private void OpenData()
        {
            DataRow p;
            try
            {
                DataTable t = SlownikiSql.Table(@"SELECT z.Lp, z.Nazwa, p.* FROM fkrZest_p p INNER JOIN fkrZest z ON z.UID=p.UID_fkrZest WHERE p.UID=@UID", "@UID", _UID);
                // An unknown UID leaves the grid empty and the label blank; SaveData then writes
                // only the audit columns.
                if (t.Rows.Count == 0) return;
                p = t.Rows[0];
                // A null _RokObr is sent as an empty string.
                DataTable okresy = SlownikiSql.Table("SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol)=@RokObr ORDER BY DataOd", "@RokObr", _RokObr ?? string.Empty);
                dt.Columns.Add("Okres", typeof(string));
                dt.Columns.Add("Plan", typeof(decimal));
                dt.Columns.Add("Korekta", typeof(decimal));
                // Row i takes columns P(i+1) and K(i+1) in period order, so the third period by
                // start date shows P3 and K3. The loop stops after 18 periods, so no column beyond
                // P18 or K18 is read.
                for (int i = 0; i < okresy.Rows.Count && i < 18; i++)
                    dt.Rows.Add(okresy.Rows[i]["Symbol"], p["P" + (i + 1)], p["K" + (i + 1)]);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            lPozycja.Text = "Pozycja: " + p["Lp"] + " - " + p["Nazwa"] + "     rok obrotowy: " + _RokObr;
            dgMain.DataSource = dt;
        }

        private void SaveData()
        {
            // Validate checks the control that has focus. EndEdit then commits a cell still being
            // edited into dt before its values are read.
            if (!Validate()) return;
            dgMain.EndEdit();
            SqlCommand cmd = new SqlCommand { Connection = CommonInfo.Conn };
            string set = string.Empty;
            // With 12 rows, set ends up as P1=@P1, K1=@K1 through P12=@P12, K12=@K12 plus a
            // trailing comma and space, which the audit columns appended after it complete. Empty
            // cells hold DBNull and are written as NULL.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                set += string.Format("P{0}=@P{0}, K{0}=@K{0}, ", i + 1);
                cmd.Parameters.Add("@P" + (i + 1), SqlDbType.Decimal).Value = dt.Rows[i]["Plan"];
                cmd.Parameters.Add("@K" + (i + 1), SqlDbType.Decimal).Value = dt.Rows[i]["Korekta"];
            }
            cmd.CommandText = "UPDATE fkrZest_p SET " + set + "Aktualizacja=@Teraz, Uzytkownik=@Uzytkownik WHERE UID=@UID";
            cmd.Parameters.AddWithValue("@Teraz", DateTime.Now);
            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
            cmd.Parameters.AddWithValue("@UID", _UID);
            try
            {
                // The command runs on CommonInfo.Conn as it stands; an SqlException is reported
                // and the dialog stays open.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
