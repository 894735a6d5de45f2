/*
 * Loads the header data for printed reports and prepares the print form's template list. Three
 * loaders fill the shared qFirma table from different sources: firm data by JK (optionally from a
 * named database), a warehouse's company and bank data by its number, or budget parameters by JK.
 * The two ShowPreviewTable overloads let the user inspect the report's DataView before printing.
 * LoadTemplates fills the template combo box from .frx files on disk and selects the stored or
 * given template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using lanroVio;


namespace FRPrintingForm {
  /// <summary>
  /// Form to print standard report - use this form or create your own in special cases
  /// </summary>
  public partial class F_PrintFR : System.Windows.Forms.Form {

    /// <summary>
    /// Open query with firm's informations
    /// Firma: dane banku, akronim, nazwa, kraj, miasto, ...
    /// </summary>
    private void Otworz_qFirma() {      
      string strQFirma = "";
      if (Baza.Length > 0) {   //if db name is defined query use it
        // Brackets the database name and doubles any ']' so that a name like a]b becomes [a]]b]
        // and stays one identifier in the three-part table names below.
        string dbName = "[" + Baza.Replace("]", "]]") + "]";
        // Adres1 joins the street with a "ul. " prefix, the house number and " / " plus the flat
        // number; for example, Ulica "Polna", NrDomu "5" and NrLokalu "2" give "ul. Polna  5 / 2".
        strQFirma = String.Format(
          @"select JK, j.Nazwa, NazwaFirmy, j.Ulica, j.NrDomu, j.NrLokalu, j.Miasto, j.KodPocztowy AS Kod_Pocztowy, 
                j.IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, j.KontoBankowe AS Konto,
                Adres1=CASE WHEN len(IsNull(j.Ulica,''))>0 THEN 'ul. '+Rtrim(j.Ulica) +'  ' ELSE '' END +IsNull(j.NrDomu,'')+CASE WHEN Len(IsNull(j.NrLokalu,''))>0 THEN ' / '+j.NrLokalu ELSE '' END,
                Adres2=CASE WHEN len(IsNull(j.KodPocztowy,''))>0 THEN j.KodPocztowy END+'  '+IsNull(j.Miasto,''),
                j.Powiat,GminaDZielnica,j.Poczta,u.KodU,Wojewodztwo=w.Nazwa
                from {0}..fksJednKalk j
                LEFT OUTER JOIN {0}..fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                LEFT OUTER JOIN {0}..fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                WHERE j.JK = {1}", dbName, JK);
      } else {  //if not use convention db name = fksFirma
        // Same columns as the branch above, but without a database prefix the tables are resolved
        // in the connection's current database.
        strQFirma = String.Format(
          @"select JK, j.Nazwa, NazwaFirmy, j.Ulica, j.NrDomu, j.NrLokalu, j.Miasto, j.KodPocztowy AS Kod_Pocztowy, 
                j.IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, j.KontoBankowe AS Konto,
                Adres1=CASE WHEN len(IsNull(j.Ulica,''))>0 THEN 'ul. '+Rtrim(j.Ulica) +'  ' ELSE '' END +IsNull(j.NrDomu,'')+CASE WHEN Len(IsNull(j.NrLokalu,''))>0 THEN ' / '+j.NrLokalu ELSE '' END,
                Adres2=CASE WHEN len(IsNull(j.KodPocztowy,''))>0 THEN j.KodPocztowy END+'  '+IsNull(j.Miasto,''),
                j.Powiat,GminaDZielnica,j.Poczta,u.KodU,Wojewodztwo=w.Nazwa
                FROM fksJednKalk  j
                LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                WHERE j.JK = {0}", JK);
      }
      // The result replaces qFirma. The other two loaders write to the same field, so whichever
      // loader runs last decides what the report sees.
      CommonInfo.OpenSQLDataTable(strQFirma, out qFirma);
    }

    /// <summary>
    /// open query with local company
    /// </summary>
    private void Otworz_qFirmaMag(int nrMag) {
      // DomyslnaWaluta comes from a toolSysVars subquery. The LEFT JOIN returns one row per own
      // bank of the warehouse, or a single row with null bank columns if it has none.
      CommonInfo.OpenSQLDataTable(String.Format(@"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {0}", nrMag), out qFirma);
    }

    /// <summary>
    /// query for budget
    /// </summary>
    private void Otworz_ParBudzet() {
      CommonInfo.OpenSQLDataTable(String.Format(@"SELECT * FROM fktBudzet_Par WHERE JK={0}", JK), out qFirma);
    }

    /// <summary>
    /// Show preview form
    /// Can show all columns (FormPreviewTable) or only defined in dictionary(FormPreviewTable(colToShow)) 
    /// </summary>
    /// <param name="dv">Report view</param>
    /// <returns>True - show preview, False - don't show it</returns>
    private Boolean ShowPreviewTable(ref DataView dv) {
      // Returns true only when the checkbox is on and the preview dialog ends with Cancel. It
      // returns false when the preview is skipped or closed any other way. Open progress forms are
      // hidden before the modal dialog and are not shown again here.
      if (chbShowPreviewTable.Checked) {
        foreach (Form frm in Application.OpenForms) {
          if (frm is F_ProgressForm) frm.Hide();
        }
        using (F_PreviewTable fPv = new F_PreviewTable(ref dv)) {
          fPv.WindowState = FormWindowState.Maximized;
          fPv.BringToFront();
          if (fPv.ShowDialog() == DialogResult.Cancel) return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Same flow as the overload above, but colToShow is passed to F_PreviewTable along with the
    /// view.
    /// </summary>
    private Boolean ShowPreviewTable(ref DataView dv, Dictionary<string, string> colToShow) {
      if (chbShowPreviewTable.Checked) {
        foreach (Form frm in Application.OpenForms) {
          if (frm is F_ProgressForm) frm.Hide();
        }
        using (F_PreviewTable fPv = new F_PreviewTable(ref dv, colToShow)) {
          fPv.WindowState = FormWindowState.Maximized;
          fPv.BringToFront();
          if (fPv.ShowDialog() == DialogResult.Cancel) return true;
        }
      }
      return false;
    }

    /// <summary>
    /// load templates
    /// </summary>
    /// <param name="Szablon">selected template</param>
    private void LoadTemplates(string Szablon) {
      string inTmpl = "";
      // The stored template setting, keyed by the report number, is read for every report except
      // SprFin, Deklaracja and fk_EwidencjaV7; those start with no stored name.
      if ((_iNrZest != zest.SprFin) && (_iNrZest!=zest.Deklaracja) && (_iNrZest != zest.fk_EwidencjaV7)) {
        inTmpl = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
      }

      //if user selected another template use it
      if (Szablon != String.Empty) {
        // A non-empty Szablon argument overrides the stored setting.
        inTmpl = Szablon;
      }
      cbSzablon.Items.Clear();
      // Matches files whose names start with rptFileName; for example, "Faktura" matches
      // Faktura.frx and Faktura_EN.frx, which are listed as "Faktura" and "Faktura_EN".
      foreach (var item in Directory.GetFiles(reportPath, rptFileName+"*.frx"))
              {
        cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(item));
      }
      // If no file matches, one fallback name is added, so the list is never empty and index 0
      // below is valid.
      if (cbSzablon.Items.Count == 0) {
        if (rptFileName == "") {
          cbSzablon.Items.Add(_iNrZest.ToString());
        } else {
          cbSzablon.Items.Add(rptFileName);
        }
      }
     // FindStringExact gives -1 when the name is not in the list, and the next line handles that
     // case.
     if (inTmpl.Length > 0) cbSzablon.SelectedIndex = cbSzablon.FindStringExact(inTmpl);
      //avoid ArgumentOutOfRangeException if the stored template name is wrong
      if (cbSzablon.SelectedIndex == -1) cbSzablon.SelectedIndex = 0;
    }
  }
}
