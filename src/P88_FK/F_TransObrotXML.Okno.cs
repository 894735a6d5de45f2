/*
 * Handles the form's events. Each activation re-queries the unapproved packages for the current JK
 * and OkrSpr into the package combo box and restores the previous selection. The button opens or
 * reuses the algorithm window. The two checkboxes save their settings, and Dispose releases the
 * designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using norneVia;

namespace P88_FK
{
    public partial class F_TransObrotXML : Form
    {
        private void F_TransObrotXML_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled)
            {
                Guid g = Guid.Empty;
                // The previous UID is read only when text is shown, so an empty combo keeps
                // Guid.Empty and skips the restore.
                if (cbPaczki.Text.Length > 0)
                    g = (Guid)cbPaczki.SelectedValue;
                dtPaczki = new DataTable();
                // Single quotes are doubled so the period value stays inside its SQL string
                // literal.
                string okrSpr = (_OkrSpr ?? string.Empty).Replace("'", "''");
                lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{okrSpr}') 
                    ORDER BY NrPaczki DESC", out dtPaczki);
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                // Clears the automatic first-row selection so nothing is chosen unless the old UID
                // is found again.
                cbPaczki.SelectedItem = null;
                if (g != Guid.Empty) {
                    cbPaczki.SelectedValue = g;
                    // If the old package still exists (still unapproved), xMagOs is unchecked.
                    if (cbPaczki.SelectedItem != null)
                        xMagOs.Checked = false;
                }
            }
        }
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_TransObrot_Alg");
            // Reuses an already open window instead of creating a second one.
            if (frm == null)
            {
                frm = new F_TransObrot_Alg(_JK, "XML");
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }
        private void chbZamJakoFa_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused check saves only user clicks, not programmatic changes made while
            // loading settings.
            if (chbZamJakoFa.Focused)
                frmSettings.SetSettingValue("ZamJakoFakt", chbZamJakoFa.Checked ? "1" : "0");
        }

        private void chbNieSzukajID_CheckedChanged(object sender, EventArgs e)
        {
            if (chbNieSzukajID.Focused)
                frmSettings.SetSettingValue("NieSzukajID", chbNieSzukajID.Checked ? "1" : "0");
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
