/*
 * Collects settings for posting exchange-rate differences and turns the result rows of a stored
 * procedure into booking documents inside a package. The Shown handler restores saved settings,
 * loads periods, packages and document types, and decides whether Save is locked. SaveData
 * validates, then calls PrzeksNalZob when _Typ is 0 or PrzeksRozr when _Typ is 1. Both call
 * PaczkaDokument to pick or create the package and set the number prefix and counter before
 * inserting documents. The fields UIDp, UIDd, NrDow, Lp, NrDow1 and NrDow2 carry state between
 * these methods, and FormClosed saves the inputs under keys ending in the mode digit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using lanroVio;

namespace P88_FK
{
  public partial class F_RoznKursowe : Form
  {
    /// <summary>
    /// Per-form settings store keyed by the form name; Shown reads the saved values and FormClosed
    /// writes them back.
    /// </summary>
    FormSettingStore frmSettings;

    /// <summary>
    /// Year, period and unit default to the global context; the constructor replaces them only when
    /// given non-empty or non-negative arguments.
    /// </summary>
    String _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
    String _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
    Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
    /// <summary>
    /// Mode switch: 0 posts with the contractor and mask restrictions through PrzeksNalZob, 1 posts
    /// for the single account in tbKonto through PrzeksRozr; SaveData posts nothing for any other
    /// value.
    /// </summary>
    Byte _Typ;

    /// <summary>
    /// _DataOdO/_DataDoO hold the selected period bounds from fksOkresySpraw and _DataOdR/_DataDoR
    /// hold the year bounds from tblOkresySpraw; all stay MinValue until Shown and Ustawienia load
    /// them.
    /// </summary>
    DateTime _DataOdO = DateTime.MinValue;
    DateTime _DataDoO = DateTime.MinValue;
    DateTime _DataOdR = DateTime.MinValue;
    DateTime _DataDoR = DateTime.MinValue;

    DataTable dtPaczki;
    DataTable dtOkrSpr;
    DataTable dtTypD;

    /// <summary>
    /// _Blokada is the current lock that disables Save; _BlokadaR keeps the lock found in Shown
    /// (rights or year lock), so that Ustawienia cannot re-enable Save when the period changes.
    /// </summary>
    Boolean _Blokada = false;
    Boolean _BlokadaR = false;

    /// <summary>
    /// Account UIDs resolved by Konto: _UIDk for tbKonto (case 3), _UIDwn for case 1, _UIDma for
    /// case 2; Guid.Empty when the text is empty or not accepted.
    /// </summary>
    Guid _UIDk = Guid.Empty;
    Guid _UIDwn = Guid.Empty;
    Guid _UIDma = Guid.Empty;

    /// <summary>
    /// UIDd is the shared document UID in single-document mode and stays Empty otherwise, which is
    /// sent to SQL as Null; UIDp is the package chosen or created by PaczkaDokument.
    /// </summary>
    Guid UIDd = Guid.Empty;
    Guid UIDp = Guid.Empty;

    /// <summary>
    /// NrDow is the document number prefix built by PaczkaDokument; after a single-document insert
    /// it holds the full number. NrPaczki is the package number as text.
    /// </summary>
    string NrDow = "", NrPaczki = "";
    /// <summary>
    /// First and last document numbers created; the posting methods assign them and SaveData uses
    /// them to decide which message to show.
    /// </summary>
    string NrDow1 = String.Empty, NrDow2 = "";
    /// <summary>
    /// Running document counter; PaczkaDokument sets its starting value and each new document
    /// increments it before its number is built.
    /// </summary>
    Int32 Lp;
    
    /// <summary>
    /// An empty OkrSpr or RokObr, or a negative JK, keeps the context value taken in the field
    /// initialisers. For example, JK = -1 keeps the current context ID.
    /// </summary>
    public F_RoznKursowe(Int16 JK, String RokObr, String OkrSpr, Byte Typ, String Konto)
    {
      InitializeComponent();

      _Typ = Typ;
      if (OkrSpr != String.Empty) { _OkrSpr = OkrSpr; }
      if (RokObr != String.Empty) { _RokObr = RokObr; }
      if (JK > -1) { _JK = JK; }

      // Created after InitializeComponent, so this.Name is already the designer name used as the
      // settings key.
      frmSettings = new FormSettingStore(this.Name);

      // Clears the designer text "nazwa OE" so the OE name labels start blank.
      lblOEMa.Text = string.Empty; 
      lblOEWn.Text = string.Empty;
    }

    #region Zapis danych

    /// <summary>
    /// Runs the Validating handlers of enabled controls, so the OE boxes inside disabled panels are
    /// skipped. It then validates the focused control, posts, reports the result and closes the
    /// form.
    /// </summary>
    void SaveData()
    {
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        if (Validate())
        {
          try
          {
            // Posting fills NrDow1, NrDow2, UIDp and NrPaczki, which the message below reads.
            if (_Typ == 0) PrzeksNalZob();
            else if (_Typ == 1) PrzeksRozr();

            string Password = "";
            // An empty NrDow1 means no document number was built, because the procedure returned
            // no rows.
            if (NrDow1 == string.Empty)
            {
              Password = "Brak danych";
              MessageBox.Show(Password, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
              DialogResult = DialogResult.No;
            }
            else if ((UIDp != Guid.Empty)&(NrDow1 != string.Empty)&(NrPaczki.Length>0))
            {
              // The two numbers are equal in single-document mode or when one row was posted.
              // Otherwise the message shows the range, e.g. from A-12-5 to A-12-7.
              if (NrDow1 == NrDow2)
                Password = "Powstał dowód: " + NrDow1 + " w paczce: " + NrPaczki;
              else
                Password = "Dowody od: " + NrDow1 + "  do: " + NrDow2 + " zostały zapisane w paczce:" + NrPaczki;
              MessageBox.Show(Password, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
              DialogResult = DialogResult.OK;
            }
            // Reached on every path that did not throw, so the form also closes after "Brak
            // danych".
            Close();
          }
          catch (System.Data.SqlClient.SqlException ex)
          {
            // Only SqlException is caught here; the form stays open so the user can retry, and
            // other exceptions propagate.
            lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
      {
        // At least one enabled control failed its Validating handler, and its error icon is
        // already set.
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
        MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    #endregion

    #region Formatka

    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused control does. Any key found in the
    /// accelerator table is marked handled, even when the switch takes no action for it.
    /// </summary>
    private void F_RoznKursowe_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;

      // konstruujemy obiekt do pobierania skrótu klawiaturowego naciśniętego klawisza
      AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);

      // jeżeli skrót z wciśniętego klawisza istnieje w kolecji skrótów
      if (Parametry.accelHash.ContainsKey(acceleratorKey))
      {
        // to pobieramy skrót klawiaturowy
        Accelerators accelerator = (Accelerators)Parametry.accelHash[e.KeyData];

        // i w zależności od rodzaju skrótu podejmujemy odpowiednie działanie
        switch (accelerator)
        {
          case Accelerators.Exit:
            {
              Close();
              break;
            }
          case Accelerators.Save:
            {
              SaveData();
              break;
            }
          case Accelerators.Search:
            {
              // Chooses the lookup target from the focused text box or button: mask 0, Wn 1, Ma 2,
              // single account 3. OE lookups run only when their panel is enabled, and they pass
              // the current text as a prefix, while account lookups always start empty.
              if ((tbMaska.Focused)|(btnMaska.Focused)) WyszukajKonto(string.Empty,0);
              else if ((tbKontoWn.Focused)|(btnKontoWn.Focused)) WyszukajKonto(string.Empty,1);
              else if ((tbKontoMa.Focused)|(btnKontoMa.Focused)) WyszukajKonto(string.Empty,2);
              else if((tbKonto.Focused)|(btnKonto.Focused)) WyszukajKonto(string.Empty, 3); 
              else if ((tbOEWn.Focused )&& panOEWn.Enabled) WyszukajOE(tbOEWn.Text, 1);
              else if ((tbOEMa.Focused)&& panOEMa.Enabled) WyszukajOE(tbOEMa.Text, 2);
              break;
            }
        }
        e.Handled = true;
      }
    }

    #endregion

      #region Przyciski

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    /// <summary>
    /// btnExit does not cause validation and is the form's CancelButton, so the form can close
    /// while fields are invalid.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion

    #region Walidacja

    private void tbKonto_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)sender, "");
    }

    /// <summary>
    /// tbKonto is checked only in mode 1, where panKonto is visible. Konto(3) returns false for
    /// empty text, so an empty account fails in that mode.
    /// </summary>
    private void tbKonto_Validating(object sender, CancelEventArgs e)
    {
      if (_Typ == 1)
      {
        e.Cancel = !Konto(3);
        if (e.Cancel)
        {
          errorProv.SetError((Control)sender, "Wybierz prawidłowe konto");
        }
      }
    }

    private void tbKontoWn_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// Konto(1) fails for empty text, an unknown account or one that cannot be posted to, so the Wn
    /// account is required in both modes. With AutoValidate EnableAllowFocusChange, focus may still
    /// move after Cancel.
    /// </summary>
    private void tbKontoWn_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = !Konto(1);
      if (e.Cancel)
      {
        errorProv.SetError((Control)sender, "Wybierz prawidłowe konto");
      }
    }

    private void tbKontoMa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)sender, string.Empty);
    }

    private void tbKontoMa_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = !Konto(2);
      if (e.Cancel)
      {
        errorProv.SetError((Control)sender, "Wybierz prawidłowe konto");
      }
    }

    private void cbOkr_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// cbOkr is a DropDownList, so its Text is empty only when no item is selected.
    /// </summary>
    private void cbOkr_Validating(object sender, CancelEventArgs e)
    {
      if (cbOkr.Text.Length == 0)
      {
        e.Cancel = true;
        if (e.Cancel)
        {
          errorProv.SetError((Control)sender, "Pole nie może być puste");
        }
      }
    }

    private void cbTypD_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// cbTypD is editable, and only emptiness is checked here.
    /// </summary>
    private void cbTypD_Validating(object sender, CancelEventArgs e)
    {
      if (cbTypD.Text.Length == 0)
      {
        e.Cancel = true;
        if (e.Cancel)
        {
          errorProv.SetError((Control)sender, "Pole nie może być puste");
        }
      }
    }

    #endregion

    #region Hotfixy

    /// <summary>
    /// Order matters: settings are applied first, mode-specific values next, then the year bounds
    /// that Ustawienia uses for the booking date range, and Ustawienia runs last.
    /// </summary>
    private void F_RoznKursowe_Shown(object sender, EventArgs e)
    {
      frmSettings.ApplySettings(this);
      //drugi raz - żeby cbTypD się ustawiała poprawnie
      frmSettings = new FormSettingStore(this.Name);

      string S = "-1";

      if (_Typ == 1)
      {
        // Mode 1 hides the contractor restrictions and the partial-payment option, shows the
        // single account row and reads keys ending in "1".
        grOgr.Visible = false;
        panCZ.Visible = false;
        panKonto.Visible = true;
        lblCo.Text = "Pozostałe rozrachunki";

        chZatw.Checked = frmSettings.GetSettingValue("Zatw1", "0") == "1";
        chJedenDok.Checked = frmSettings.GetSettingValue("JedenDok1", "0") == "1";

        S = "-1";
        // "-1" marks a missing setting; FormClosed writes "-1" for empty fields. Konto resolves
        // the UID, fills the name label and enables the OE panel when the account requires it.
        S = frmSettings.GetSettingValue("KontoWn1", "-1");
        if (S != "-1")
        {
          tbKontoWn.Text = S;
          Konto(1);
        }
        S = "-1";
        S = frmSettings.GetSettingValue("KontoMa1", "-1");
        if (S != "-1")
        {
          tbKontoMa.Text = S;
          Konto(2);
        }
        S = "-1";
        S = frmSettings.GetSettingValue("Konto1", "-1");
        if (S != "-1")
        {
          tbKonto.Text = S;
          Konto(3);
        } 
      }
      else
      {
        // Mode 0 restores keys ending in "0", including the mask and both contractor lists, which
        // are not checked here.
        chZatw.Checked = frmSettings.GetSettingValue("Zatw0", "0") == "1";
        chJedenDok.Checked = frmSettings.GetSettingValue("JedenDok0", "0") == "1";

        S = "-1";
        S = frmSettings.GetSettingValue("KontoWn0", "-1");
        if (S != "-1")
        {
          tbKontoWn.Text = S;
          Konto(1);
        }
        S = "-1";
        S = frmSettings.GetSettingValue("KontoMa0", "-1");
        if (S != "-1")
        {
          tbKontoMa.Text = S;
          Konto(2);
        }
        chCZ.Checked = frmSettings.GetSettingValue("CZ0", "0") == "1";

        S = "-1";
        S = frmSettings.GetSettingValue("Maska0", "-1");
        if (S != "-1")
        {
          tbMaska.Text = S;
        }
        S = "-1";
        S = frmSettings.GetSettingValue("Kontr0", "-1");
        if (S != "-1")
        {
          tbKontr.Text = S;
        }
        S = "-1";
        S = frmSettings.GetSettingValue("BezKontr0", "-1");
        if (S != "-1")
        {
          tbBezKontr.Text = S;
        }
      }
 

      // Operation and document dates start at today with no range limit; only the booking date is
      // limited below.
      dtpDataOper.Value = DateTime.Now;
      dtpDataDow.Value = DateTime.Now;
      //ograniczenie dat
      DataTable dtR = new DataTable();
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM tblOkresySpraw " +
                " WHERE Symbol='{0}'", _RokObr), out dtR);

      if (dtR.Rows.Count > 0)
      {
        _DataOdR = (DateTime)dtR.Rows[0]["DataOd"];
        _DataDoR = (DateTime)dtR.Rows[0]["DataDo"];
        // Moves today into the year's range. If today is after the year end, the booking date
        // becomes DataDo.
        if (DateTime.Now < _DataOdR) dtpDataKs.Value = _DataOdR;
        else if (DateTime.Now > _DataDoR) dtpDataKs.Value = _DataDoR;
        else dtpDataKs.Value = DateTime.Now;
      }
      else //brak okresu
      {
        // No year period matches _RokObr.
        Close();
      }

      // Lists periods whose start lies inside the year, newest first, so row 0 is the newest
      // period.
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT o.* FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r" +
            " ON o.DataOd BETWEEN r.DataOd And R.DataDo WHERE r.Symbol='{0}' ORDER BY o.DataOd DESC", _RokObr), out dtOkrSpr);

      cbOkr.DisplayMember = "Symbol";
      cbOkr.ValueMember = "Symbol";
      cbOkr.DataSource = dtOkrSpr;
      cbOkr.SelectedValue = _OkrSpr;
      // The requested period is not in the list, so the newest period is selected instead.
      if (cbOkr.SelectedItem == null)
      {
        _OkrSpr = (string)dtOkrSpr.Rows[0]["Symbol"];
        if (_OkrSpr.Length == 0) Close();
        cbOkr.SelectedValue = _OkrSpr;
      }

      // Paczki filters on _OkrSpr, so it must run after the period has been settled.
      Paczki();

      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow" +
            " ORDER By Typ"), out dtTypD);

      cbTypD.DisplayMember = "Nazwa";
      cbTypD.ValueMember = "Typ";
      cbTypD.DataSource = dtTypD;
      // The type starts unselected and is restored from TypD0 or TypD1 when a value was saved.
      cbTypD.SelectedItem = null;
      S = "-1";
      if (_Typ == 0)
        S = frmSettings.GetSettingValue("TypD0", "-1");
      else
        S = frmSettings.GetSettingValue("TypD1", "-1");

      if (S != "-1")
      {
        cbTypD.SelectedValue = S;
      }

      //uprawnienia
      if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false))
      {
        _Blokada = true;
        btnSave.Enabled = false;
      }

      if (!_Blokada)
      {
        dtR = new DataTable();
        lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataBlokady FROM tblOkresySpraw " +
                  " WHERE Symbol='{0}'", _RokObr), out dtR);

        // A year with DataBlokady set also locks saving.
        if ((dtR.Rows.Count > 0) && (dtR.Rows[0]["DataBlokady"] != DBNull.Value)) //blokady
        {
          _Blokada = true;
          btnSave.Enabled = false;
        }
      }
      // Records the lock from rights or from the year so that later period changes cannot clear
      // it.
      _BlokadaR = _Blokada;
      Ustawienia();
    }

    /// <summary>
    /// Loads the packages of this unit and period that have no DataZatw, newest first. The
    /// selection is cleared, which means a new package will be created unless the user picks one.
    /// </summary>
    void Paczki()
    {
      dtPaczki = new DataTable();

      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT NrPaczki, UID, l45, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')" +
                " FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') " +
                " ORDER BY NrPaczki DESC", _JK, _OkrSpr), out dtPaczki);

      cbPaczki.DisplayMember = "Napis";
      cbPaczki.ValueMember = "UID";
      cbPaczki.DataSource = dtPaczki;
      cbPaczki.SelectedItem = null;
    }

    /// <summary>
    /// Runs from Shown and when the user picks another period; it reloads packages if the period
    /// changed, applies the period lock and narrows the booking date to the period.
    /// </summary>
    void Ustawienia()
    {
      if (_OkrSpr != (String)cbOkr.SelectedValue)
      {
        _OkrSpr = (string)cbOkr.SelectedValue;
        Paczki();
      }

      DataTable dtR = new DataTable();
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw " +
                " WHERE Symbol='{0}'", _OkrSpr), out dtR);

      if (dtR.Rows.Count > 0)
      {
        // The period lock is applied only when no rights or year lock exists. In that case an
        // unlocked period also re-enables Save.
        if (!_BlokadaR)
        {
          if (dtR.Rows[0]["DataBlokady"] != DBNull.Value)
          {
            _Blokada = true;
            btnSave.Enabled = false;
          }
          else
          {
            _Blokada = false;
            btnSave.Enabled = true;
          }
        }
        // Widening to the year first lets the period bounds be set in any order; the value is
        // moved into the period before each bound is narrowed.
        dtpDataKs.MinDate = _DataOdR;
        dtpDataKs.MaxDate = _DataDoR;

        if (dtR.Rows[0]["DataOd"] != DBNull.Value)
        {
          _DataOdO = (DateTime)dtR.Rows[0]["DataOd"];
          // If the booking date is earlier than the period start, it moves to the start before
          // MinDate is raised; the end is handled the same way below.
          if ((DateTime)dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO;
          dtpDataKs.MinDate = _DataOdO;
        }
        if (dtR.Rows[0]["DataDo"] != DBNull.Value)
        {
          _DataDoO = (DateTime)dtR.Rows[0]["DataDo"];
          if ((DateTime)dtpDataKs.Value > _DataDoO) dtpDataKs.Value = _DataDoO;
          dtpDataKs.MaxDate = _DataDoO;
        }
      }
      else //brak okresu
      {
        // The selected period symbol has no row in fksOkresySpraw.
        Close();
      }
    } 
    #endregion

    #region Wyszukiwanie


    private void btnKontoWn_Click(object sender, EventArgs e)
    {
      WyszukajKonto(String.Empty,1);
    }
    private void btnKontoMa_Click(object sender, EventArgs e)
    {
      WyszukajKonto(String.Empty,2);
    }
    private void btnMaska_Click(object sender, EventArgs e)
    {
      WyszukajKonto(String.Empty, 0);
    }
    private void btnKonto_Click(object sender, EventArgs e)
    {
      WyszukajKonto(String.Empty, 3);
    }

    /// <summary>
    /// Opens the search dialog over accounts with Wprow=1 for this unit and year. Co chooses the
    /// target box: 0 mask, 1 Wn, 2 Ma, 3 single account.
    /// </summary>
    private void WyszukajKonto(string PoczKonta,byte Co)
    {
      F_SearchForm frm = new F_SearchForm();

      frm.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont " +
          " WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields>" +
          " ORDER BY Konto", _JK, _RokObr);
      frm.KeyField = "Konto";
      frm.KeyFieldVisble = true;
      frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
      frm.Fields4FilterType = new string[] { "S", "S" };
      frm.FieldsNames = new string[] { "Konto", "Nazwa" };
      frm.DefaultField = "Konto";
      // Default values follow the order of Fields4Filter: account prefix first, name empty.
      frm.DefaultValues = new string[] { PoczKonta, "" };
      // The callers in this form pass an empty prefix, so the dialog opens without an automatic
      // search.
      if (PoczKonta != string.Empty)
      {
        frm.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
        frm.AutoSearch = true;
      }
      frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

      // Jeżeli w formatce Szukaj naciśnięto przycisk "Akceptuj"
      if (frm.ShowDialog() == DialogResult.OK)
      {
        // Jeżeli przekazana wartość klucza jest prawidłowa
        switch (Co)
        {
          case 0:
            // Accepting with no key clears the box, while cancelling the dialog leaves it
            // unchanged.
            if (frm.KeyValue != null) tbMaska.Text = (String)frm.KeyValue; else tbMaska.Text = "";
            break;
          case 1:
            if (frm.KeyValue != null) tbKontoWn.Text = (String)frm.KeyValue; else tbKontoWn.Text = "";
            break;
          case 2:
            if (frm.KeyValue != null) tbKontoMa.Text = (String)frm.KeyValue; else tbKontoMa.Text = "";
            break;
          case 3:
            {
              if (frm.KeyValue != null) tbKonto.Text = (String)frm.KeyValue;
              else tbKonto.Text = "";
              break;
            }
        }
      }
      // Account boxes are resolved again after the dialog, whether or not it was accepted; the
      // mask (0) is not checked against the chart of accounts.
      if (Co > 0)
        Konto(Co);
    }

    /// <summary>
    /// Searches current OE rows (Aktualny = 1); a non-empty current text becomes a StartsWith
    /// prefix with automatic search. typ 1 fills the Wn fields, any other value fills the Ma
    /// fields.
    /// </summary>
    private void WyszukajOE(string PoczOE, byte typ)
    {
      string tekst;
      F_SearchForm frm = new F_SearchForm();

      frm.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne  WHERE Aktualny = 1 AND <SearchFields> ORDER BY OE";
      frm.KeyField = "OE";
      frm.KeyFieldVisble = true;
      frm.Fields4Filter = new string[] { "OE", "Nazwa" };
      frm.Fields4FilterType = new string[] { "S", "S" };
      frm.FieldsNames = new string[] { "OE", "Nazwa" };
      frm.DefaultField = "OE";
      frm.DefaultValues = new string[] { PoczOE, ""};
      if (PoczOE != string.Empty)
      {
        frm.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
        frm.AutoSearch = true;
      }
      frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

      // Jeżeli w formatce Szukaj naciśnięto przycisk "Akceptuj"
      if (frm.ShowDialog() == DialogResult.OK)
      {
        // Jeżeli przekazana wartość klucza jest prawidłowa
        if (frm.KeyValue != null)
        {
          tekst = (String)frm.KeyValue;

          if (tekst != string.Empty)
          {
            if (typ == 1)
            {
              tbOEWn.Text = tekst;
              // A null or DBNull name gives an empty label.
              lblOEWn.Text = frm.CurrentRow()["Nazwa"] as string + String.Empty;
            }
            else
            {
              tbOEMa.Text = tekst;
              lblOEMa.Text = frm.CurrentRow()["Nazwa"] as string + String.Empty;
            }
          }
          else
          {
            // An accepted empty key clears only the label and leaves the text box unchanged.
            if (typ == 1) lblOEWn.Text = ""; else lblOEMa.Text = "";
          }
        }
      }
    }

    /// <summary>
    /// Opens the add dialog with an empty UID; on OK the new OE code and name are copied to the Wn
    /// (typ 1) or Ma fields, and the using block disposes the dialog.
    /// </summary>
    void AddOE(byte typ)
    {
      using (F_OE_Add frm = new F_OE_Add(Guid.Empty))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (typ == 1)
          {
            tbOEWn.Text = frm.CurrOE;
            lblOEWn.Text = frm.CurrNazwa;
          }
          else
          {
            tbOEMa.Text = frm.CurrOE;
            lblOEMa.Text = frm.CurrNazwa;
          }
        }
      }
    }

    /// <summary>
    /// Prefix match: compares the first OE.Length characters of each code with the typed text and
    /// takes the first in code order. For example, "AB" with codes AB1 and AB2 becomes AB1, and the
    /// label gets that row's name.
    /// </summary>
    bool SprawdzOE(string OE, byte typ)
    {
      bool result;
      DataTable dt = new DataTable();
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE
                             (Substring(IsNull(OE,''),1,{0})='{1}') ORDER BY OE", OE.Length, OE.Replace("'", "''")), out dt);

      if (dt.Rows.Count > 0)
      {
        if (typ == 1)
        {
          tbOEWn.Text = (String)dt.Rows[0]["OE"];
          lblOEWn.Text = (String)dt.Rows[0]["Nazwa"];
        }
        else
        {
          tbOEMa.Text = (String)dt.Rows[0]["OE"];
          lblOEMa.Text = (String)dt.Rows[0]["Nazwa"];
        }
        return true;
      }
      else
      {
        if (typ == 1) lblOEWn.Text = string.Empty; else lblOEMa.Text = string.Empty;
        result = false;
      }
      // No match clears the label and returns false, which cancels validation of the OE box.
      return result;
    }

    #endregion

    #region Kontrola Kont

    #region Formatka

    /// <summary>
    /// Leave fires before Validating, so Konto runs twice when focus leaves, once here and once in
    /// the Validating handler.
    /// </summary>
    private void tbKontoWn_Leave(object sender, EventArgs e)
    {
      Konto(1);
    }

    private void tbKontoMa_Leave(object sender, EventArgs e)
    {
      Konto(2);
    }

    private void tbKonto_Leave(object sender, EventArgs e)
    {
      Konto(3);
    }

    /// <summary>
    /// Resolves an account for box Co and updates the UID field, name label and OE panel. It
    /// returns true only when the account was accepted; empty text clears the state and returns
    /// false without querying.
    /// </summary>
    private bool Konto(byte Co)
    {
      bool Result = false;
      string S = "";
      switch (Co)
      {
        case 1:
          {
            S = tbKontoWn.Text;
            if (S.Length == 0) { _UIDwn = Guid.Empty; lblKontoWn.Text = string.Empty; return Result; }
            break;
          }
        case 2:
          {
            S = tbKontoMa.Text;
            if (S.Length == 0) { _UIDma = Guid.Empty; lblKontoMa.Text = string.Empty; return Result; }
            break;
          }
        case 3:
          {
            S = tbKonto.Text;
            if (S.Length == 0) { _UIDk = Guid.Empty; lblKonto.Text = string.Empty; return Result; }
            break;
          }
      }

      DataTable dt;

      // Looks up the trimmed account text for this unit and year; a NULL Wprow counts as 0, so
      // such an account cannot be posted to.
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"select  UID, Nazwa, Wprow=IsNull(Wprow,0), ObiektEwid
                    FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, S.Trim().Replace("'", "''")), out dt);

      switch (Co)
      {
        case 1:
          {
            if (dt.Rows.Count == 0)
            {
              lblKontoWn.Text = "Nie ma takiego konta !!!";
              _UIDwn = Guid.Empty;
              tbOEWn.Text = string.Empty;
              // A rejected account also clears and disables its OE panel, so no stale OE code is
              // sent with it.
              panOEWn.Enabled = false;
              lblOEWn.Text = string.Empty;
            }
             else if ((bool)dt.Rows[0]["Wprow"] == false)
            {
              lblKontoWn.Text = "Na koncie nie można księgować !!!";
              _UIDwn = Guid.Empty;
              tbOEWn.Text = string.Empty;
              panOEWn.Enabled = false;
              lblOEWn.Text = string.Empty;
            }
            else
            {
              _UIDwn = (Guid)dt.Rows[0]["UID"];
              lblKontoWn.Text = (String)dt.Rows[0]["Nazwa"];

              // The OE panel is enabled only for accounts whose ObiektEwid is true; otherwise any
              // OE code and name are cleared.
              if (Convert.ToBoolean(dt.Rows[0]["ObiektEwid"])) panOEWn.Enabled = true;
              else
              {
                tbOEWn.Text = string.Empty;
                panOEWn.Enabled = false;
                lblOEWn.Text = string.Empty;
              }
              Result = true;
            }            
            break;
          }
        case 2:
          {
            if (dt.Rows.Count == 0)
            {
              lblKontoMa.Text = "Nie ma takiego konta !!!";
              _UIDma = Guid.Empty;
              tbOEMa.Text = string.Empty;
              panOEMa.Enabled = false;
              lblOEMa.Text = string.Empty;
            }
            else if ((bool)dt.Rows[0]["Wprow"] == false)
            {
              lblKontoMa.Text = "Na koncie nie można księgować !!!";
              _UIDma = Guid.Empty;
              tbOEMa.Text = string.Empty;
              panOEMa.Enabled = false;
              lblOEMa.Text = string.Empty;
            }
            else
            {
              _UIDma = (Guid)dt.Rows[0]["UID"];
              lblKontoMa.Text = (String)dt.Rows[0]["Nazwa"];

              if (Convert.ToBoolean(dt.Rows[0]["ObiektEwid"])) panOEMa.Enabled = true;
              else
              {
                tbOEMa.Text = string.Empty;
                panOEMa.Enabled = false;
                lblOEMa.Text = string.Empty;
              }
              Result = true;
            }
            break;
          }
        case 3:
          {
            // The single account (case 3) is accepted without the Wprow check and has no OE panel.
            if (dt.Rows.Count == 0)
            {
              lblKonto.Text = "Nie ma takiego konta !!!";
              _UIDk = Guid.Empty;
            }
            else
            {
              _UIDk = (Guid)dt.Rows[0]["UID"];
              lblKonto.Text = (String)dt.Rows[0]["Nazwa"];
              Result = true;
            }
            break;
          }
      } 
      return Result;
    }

    #endregion

    #endregion

    private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Reacts only to user changes; data binding in Shown changes the selection while the combo
      // is not focused, and Shown calls Ustawienia itself.
      if (cbOkr.Focused) Ustawienia();
    }

    

    private void cbPaczki_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Drops and recreates #lRoznice, runs fk_RoznKursowe to get the difference rows, reserves
    /// numbers through PaczkaDokument and then creates one document per row, or a single shared
    /// document.
    /// </summary>
    void PrzeksNalZob()
    {
      DataTable dt = new DataTable();
      String SP = string.Empty;
      String SL = String.Empty;
      Guid UID = Guid.NewGuid();
      UIDd = Guid.Empty;

      // DoEvents lets the window repaint before the long SQL call.
      panUwagi.Text = "Proszę czekać - trwa wyliczanie różnic kursowych !!!";
      Application.DoEvents();

      //przygotowanie ciągu dla sp
      if (tbKontr.Text.Length > 0) SP = Ciag_l("ds.IDKontrahenta", tbKontr.Text);
      if (tbBezKontr.Text.Length > 0) SL = Ciag_b("ds.IDKontrahenta", tbBezKontr.Text);

      //tworzenie tablicy tymczasowej
      lanroVio.CommonInfo.ExecuteNonQuerySQL(
            @"IF ((SELECT OBJECT_ID('tempdb..#lRoznice')) IS NOT NULL) DROP TABLE #lRoznice");
      // Dropped first so that a repeated save starts from an empty table.
      lanroVio.CommonInfo.ExecuteNonQuerySQL(
            @"CREATE TABLE #lRoznice (UID	uniqueidentifier DEFAULT newid() PRIMARY KEY,
            UID_t uniqueidentifier, WSK nvarchar(1), UID_fktDowodyKsSzcz uniqueidentifier,
            Konto nvarchar(30), NazwaK nvarchar(250), Typ nvarchar(1), Wn money, Ma money, Waluta nvarchar(3),
            Odsetki money, Faktura nvarchar(30), DataWystawienia datetime, TerminZaplaty datetime,
            DataZaplaty datetime, UID_ROR uniqueidentifier, ArchROR bit, NazwaROR nvarchar(100), DataDow datetime,
            NrDow nvarchar(20), DataZatw datetime, DataR datetime, UID_R uniqueidentifier, lp0 smallint,
            lp	smallint, WnW money, MaW money, IDKontrahenta int, 
            TabOds nvarchar(2), DataKs datetime, DataI datetime, Tresc nvarchar(100), lp1 smallint,
            JK smallint,  IDKontrahentaR int)");

      // Arguments: new run UID, unit, year, approved-only flag, include and exclude conditions,
      // booking date as yyyyMMdd, account mask and partial-payment flag. In the mask, * becomes %
      // and ? becomes _, so "20*" is sent as "20%".
      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("EXEC fk_RoznKursowe '{0}',{1},'{2}',{3},'{4}','{5}','{6:yyyyMMdd}','{7}',{8}",
        UID.ToString(), _JK, _RokObr, chZatw.Checked == true ? "1" : "0", SP.Replace("'", "''"), SL.Replace("'", "''"), (DateTime)dtpDataKs.Value,
        tbMaska.Text.Length==0? "": tbMaska.Text.Replace("*", "%").Replace("?", "_").Replace("'", "''"),chCZ.Checked==true?"1":"0"), out dt);

      if (dt.Rows.Count > 0)
      {
        // N is how many numbers to reserve: 1 in single-document mode, otherwise one per row.
        Int16 N = (Int16)dt.Rows.Count;
        if (chJedenDok.Checked == true) N = 1;
        PaczkaDokument("Różnice kursowe należności i zobowiązań", N);
        string Typ = ((string)cbTypD.SelectedValue).Trim();
        // Single-document mode inserts one header here, numbered NrDow plus the next Lp; every row
        // then passes UIDd so that the procedure adds its lines to that document.
        if (chJedenDok.Checked)
        {
          UIDd = Guid.NewGuid();
          Lp += 1;
          NrDow += Lp.ToString().Trim();
          lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(@"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                    Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')", UIDd, UIDp, (DateTime)dtpDataOper.Value,
                              Typ, (DateTime)dtpDataDow.Value, NrDow, (DateTime)dtpDataKs.Value,CommonInfo.LoginName));
          NrDow1 = NrDow;
          NrDow2 = NrDow;
        }

        // N is reset to the row count because the loop must post every row in either mode.
        N = (Int16)dt.Rows.Count;

        for (Int16 i = 0; i < N; i++)
        {
          // Multi-document mode numbers each row with the next Lp. For example, with prefix A-12-
          // and Lp 4, two rows get A-12-5 and A-12-6, so NrDow1 is A-12-5 and NrDow2 is A-12-6.
          if (!chJedenDok.Checked)
          {
            Lp += 1;
            NrDow2 = NrDow + Lp.ToString().Trim();
            if (NrDow1 == string.Empty) NrDow1 = NrDow2;
          }
          panUwagi.Text = "paczka: " + NrPaczki + "   kontr." + Convert.ToString( dt.Rows[i]["IDKontrahenta"]) + "   faktura: " + (String)dt.Rows[i]["Faktura"];
          Application.DoEvents();
          // Arguments: row UID, package, type, document and booking dates, number, Wn and Ma
          // account UIDs, the shared document UID or an unquoted Null, and both OE codes.
          lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_RoznKursowe_nowyDok '{0}','{1}','{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}','{6}','{7}',{8}, '{9}', '{10}'",
                    (Guid)dt.Rows[i]["UID"], UIDp, Typ, (DateTime)dtpDataDow.Value, (DateTime)dtpDataKs.Value, NrDow2, _UIDwn, _UIDma,
                    UIDd==Guid.Empty?"Null":"'" + UIDd.ToString()+"'", tbOEWn.Text.Replace("'", "''"), tbOEMa.Text.Replace("'", "''")));
        }
        panUwagi.Text = "Koniec";
      }
      else panUwagi.Text = "Brak danych";
      Application.DoEvents();
    }

    /// <summary>
    /// Same flow as PrzeksNalZob, but with #lRoznicePR and fk_RoznKursowePR filtered by the single
    /// account in tbKonto; the package description names that account.
    /// </summary>
    void PrzeksRozr()
    {
      DataTable dt = new DataTable();
      
      Guid UID = Guid.NewGuid();
      UIDd = Guid.Empty;

      panUwagi.Text = "Proszę czekać - trwa wyliczanie różnic kursowych !!!";
      Application.DoEvents();

      //tworzenie tablicy tymczasowej
      lanroVio.CommonInfo.ExecuteNonQuerySQL(
            @"IF ((SELECT OBJECT_ID('tempdb..#lRoznicePR')) IS NOT NULL) DROP TABLE #lRoznicePR");
      lanroVio.CommonInfo.ExecuteNonQuerySQL(
            @"CREATE TABLE #lRoznicePR (UID uniqueidentifier DEFAULT newid() PRIMARY KEY,
	        Wn money, Ma money, Waluta nvarchar(3), Faktura nvarchar(30), UID_ROR uniqueidentifier, ROR	nvarchar(3),
	        IDKontrahenta int, UID_tblPracownicy uniqueidentifier,	UID_fktPlanKont	uniqueidentifier,DataKs datetime, lp bigint)");

      lanroVio.CommonInfo.OpenSQLDataTable(String.Format("EXEC fk_RoznKursowePR {0},'{1}',{2},'{3:yyyyMMdd}','{4}'",
                    _JK, _RokObr, chZatw.Checked == true ? "1" : "0", (DateTime)dtpDataKs.Value, tbKonto.Text.Trim().Replace("'", "''")), out dt);

      if (dt.Rows.Count > 0)
      {
        Int16 N = (Int16)dt.Rows.Count;
        if (chJedenDok.Checked == true) N = 1;
        PaczkaDokument("Różnice kursowe konta: " + tbKonto.Text, N);
        string Typ = ((string)cbTypD.SelectedValue).Trim();
        if (chJedenDok.Checked)
        {
          UIDd = Guid.NewGuid();
          Lp += 1;
          NrDow += Lp.ToString().Trim();
          lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(@"INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)
                    Values ('{0}', '{1}', '{2:yyyyMMdd}', '{3}',  '{4:yyyyMMdd}', '{5}', '{6:yyyyMMdd}','{7}')", UIDd, UIDp, (DateTime)dtpDataOper.Value,
                              Typ, (DateTime)dtpDataDow.Value, NrDow, (DateTime)dtpDataKs.Value,CommonInfo.LoginName));
          NrDow1 = NrDow;
          NrDow2 = NrDow;
        }
        N = (Int16)dt.Rows.Count;
        for (short i = 0; i < N; i++)
        {
          if (!chJedenDok.Checked)
          {
            Lp += 1;            
            NrDow2 = NrDow + Lp.ToString().Trim();
            if (NrDow1 == string.Empty) NrDow1 = NrDow2;
          }
          // Faktura is concatenated as an object here, so a DBNull value shows as empty text.
          panUwagi.Text = "paczka: " + NrPaczki + "   kontr." + Convert.ToString(dt.Rows[i]["IDKontrahenta"]) + "   faktura: " + dt.Rows[i]["Faktura"];
          Application.DoEvents();
          lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_RoznKursowePR_nowyDok '{0}','{1}','{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}','{6}','{7}',{8}, '{9}', '{10}'",
                    (Guid)dt.Rows[i]["UID"], UIDp, Typ, (DateTime)dtpDataDow.Value, (DateTime)dtpDataKs.Value, NrDow2, _UIDwn, _UIDma, 
                    UIDd == Guid.Empty ? "Null" : "'" + UIDd.ToString() + "'", tbOEWn.Text.Replace("'", "''"), tbOEMa.Text.Replace("'", "''")));
        }
        panUwagi.Text = "Koniec";
      }
      else panUwagi.Text = "Brak danych";
      Application.DoEvents();
    }
    /// <summary>
    /// Sets UIDp, NrPaczki, the NrDow prefix and the starting Lp. Ile is the count of numbers to
    /// reserve when the unit uses per-type numbering.
    /// </summary>
    void PaczkaDokument(String Napis, Int16 Ile)
    {
      NrPaczki = "";
      byte numDow = 0;
      string Typ = ((string)cbTypD.SelectedValue).Trim();
      DataTable dt = new DataTable();
      CommonInfo.OpenSQLDataTable(String.Format("SELECT NumDow = IsNull(NumDow, 0)" +
              "  FROM fksJednKalk WHERE JK = {0}", _JK), out dt);
      // numDow stays 0 when the unit has no row; only the value 1 selects per-type numbering.
      if (dt.Rows.Count > 0)
      {
        numDow = Convert.ToByte(dt.Rows[0]["NumDow"]);
      }

      // Empty combo text means a new package; the Delete key in cbPaczki clears the selection to
      // get here.
      if (cbPaczki.Text.Length == 0) //nowa paczka
      {
        UIDp = Guid.NewGuid();
        lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(@"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, Opis,Uzytkownik)
                Values('{0}', {1}, '{2}', dbo.Fn_DateWithoutTime(getdate()), '{3}','{4}')", UIDp, _JK, _OkrSpr, Napis.Replace("'", "''"), CommonInfo.LoginName));
        dt = new DataTable();
        // NrPaczki is read back after the insert because the insert does not supply it.
        CommonInfo.OpenSQLDataTable(String.Format("SELECT NrPaczki" +
              "  FROM fktPaczki WHERE  UID='{0}'", UIDp), out dt);
        if (dt.Rows.Count > 0)
        {
          NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
        }

        // Per-type numbering: prefix month-type-, with the month from the booking date padded to
        // two digits, and the counter in fksNumeracjaDow is advanced by Ile to reserve the
        // numbers. For example, month 3, type A, Numer 10 and Ile 4 give prefix 03-A-, Lp 10 and a
        // new Numer of 14, so the documents run from 03-A-11 to 03-A-14.
        if (numDow == 1)
        {
          Lp = ((DateTime)dtpDataKs.Value).Month;
          if (Lp < 10) NrDow = "0" + Lp.ToString().Trim() + "-" + Typ + "-"; else NrDow = Lp.ToString().Trim() + "-" + Typ + "-";
          lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE"+
            "(JK = {0}) AND (OkrSpr = '{1}') AND(Typ = '{2}')", _JK, _OkrSpr, Typ), out dt);
          
          // A new counter row starts at Ile with Lp 0, so the documents are numbered 1 to Ile.
          if (dt.Rows.Count == 0) //taki typ dowodu jeszcze nie istnieje
          {
            Lp = 0;
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)"+
                                "Values( {0}, '{1}', '{2}',{3},'{4}')", _JK, _OkrSpr, Typ, Ile, CommonInfo.LoginName));
          }
          else
          {
            Lp = (int)dt.Rows[0]["lp"];            
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{0}"+
                                " WHERE (JK={1}) AND (OkrSpr='{2}') AND (Typ='{3}')",Ile, _JK, _OkrSpr, Typ));
          }
        }
        else
        {
          // Package numbering for a new package: prefix type-package- with numbers starting at 1.
          Lp = 0;
          NrDow = Typ + "-" + NrPaczki.Trim() + "-";
        }
      }
      else //istniejąca paczka
      {
        // ValueMember is UID, so the selected value is the package Guid.
        UIDp = (Guid)cbPaczki.SelectedValue;        
        dt = new DataTable();
        CommonInfo.OpenSQLDataTable(String.Format("SELECT NrPaczki" +
              "  FROM fktPaczki WHERE  UID='{0}'", UIDp), out dt);
        if (dt.Rows.Count > 0)
        {
          NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);
        }

        if (numDow == 1)
        {
          Lp = ((DateTime)dtpDataKs.Value).Month;
          if (Lp < 10) NrDow = "0" + Lp.ToString().Trim() + "-" + Typ + "-"; else NrDow = Lp.ToString().Trim() + "-" + Typ + "-";
          lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE" +
            "(JK = {0}) AND (OkrSpr = '{1}') AND(Typ = '{2}')", _JK, _OkrSpr, Typ), out dt);

          if (dt.Rows.Count == 0) //taki typ dowodu jeszcze nie istnieje
          {
            Lp = 0;
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)" +
                                "Values( {0}, '{1}', '{2}',{3},'{4}')", _JK, _OkrSpr, Typ, Ile,CommonInfo.LoginName));
          }
          else
          {
            Lp = (int)dt.Rows[0]["lp"];            
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{0}"+
                                " WHERE (JK={1}) AND (OkrSpr='{2}') AND (Typ='{3}')",Ile, _JK, _OkrSpr, Typ));
          }
        }
        else
        {
          Lp = 0;
          // For an existing package, numbering continues after the highest value that
          // fk_KolejnyWNrDow returns for its documents, or starts at 1 when the package has none.
          lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow)" +
            " FROM fktDowodyKs WHERE (UID_fktPaczki ='{0}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", UIDp), out dt);
          if (dt.Rows.Count > 0)
          {
            Lp =Convert.ToInt16( dt.Rows[0]["lp"]);            
          }
          NrDow = Typ + "-" + NrPaczki.Trim() + "-";
        }       
      }
    }

    #region Komentarze do Rozn

    private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
    {
      // Clearing the selection switches SaveData to creating a new package, as the label next to
      // the combo says.
      if (e.KeyCode == Keys.Delete)
      {
        cbPaczki.SelectedItem = null;
      }
    }
    #endregion

    /// <summary>
    /// Saves the inputs under keys ending in the mode digit, writing "-1" for empty text so that
    /// Shown skips them. The mask and contractor lists are stored only in mode 0, and the single
    /// account only in mode 1.
    /// </summary>
    private void F_RoznKursowe_FormClosed(object sender, FormClosedEventArgs e)
    {
      frmSettings.SaveSettings(this);
      if (_Typ == 0)
      {
        frmSettings.SetSettingValue("Zatw0", chZatw.Checked == true ? "1" : "0");
        frmSettings.SetSettingValue("JedenDok0", chJedenDok.Checked == true ? "1" : "0");

        if (cbTypD.Text.Length == 0) frmSettings.SetSettingValue("TypD0", "-1");
        else frmSettings.SetSettingValue("TypD0", ((string)cbTypD.SelectedValue).Trim());

        if (tbKontoWn.Text.Length == 0) frmSettings.SetSettingValue("KontoWn0", "-1");
        else frmSettings.SetSettingValue("KontoWn0", tbKontoWn.Text.Trim());

        if (tbKontoMa.Text.Length == 0) frmSettings.SetSettingValue("KontoMa0", "-1");
        else frmSettings.SetSettingValue("KontoMa0", tbKontoMa.Text.Trim());

        frmSettings.SetSettingValue("CZ0", chCZ.Checked == true ? "1" : "0");

        if (tbMaska.Text.Length == 0) frmSettings.SetSettingValue("Maska0", "-1");
        else frmSettings.SetSettingValue("Maska0", tbMaska.Text.Trim());

        if (tbKontr.Text.Length == 0) frmSettings.SetSettingValue("Kontr0", "-1");
        else frmSettings.SetSettingValue("Kontr0", tbKontr.Text.Trim());

        if (tbBezKontr.Text.Length == 0) frmSettings.SetSettingValue("BezKontr0", "-1");
        else frmSettings.SetSettingValue("BezKontr0", tbBezKontr.Text.Trim());

      }
      else //z rozrachunkow
      {
        frmSettings.SetSettingValue("Zatw1", chZatw.Checked == true ? "1" : "0");
        frmSettings.SetSettingValue("JedenDok1", chJedenDok.Checked == true ? "1" : "0");

        if (cbTypD.Text.Length == 0) frmSettings.SetSettingValue("TypD1", "-1");
        else frmSettings.SetSettingValue("TypD1", ((string)cbTypD.SelectedValue).Trim());

        if (tbKontoWn.Text.Length == 0) frmSettings.SetSettingValue("KontoWn1", "-1");
        else frmSettings.SetSettingValue("KontoWn1", tbKontoWn.Text.Trim());

        if (tbKontoMa.Text.Length == 0) frmSettings.SetSettingValue("KontoMa1", "-1");
        else frmSettings.SetSettingValue("KontoMa1", tbKontoMa.Text.Trim());

        if (tbKonto.Text.Length == 0) frmSettings.SetSettingValue("Konto1", "-1");
        else frmSettings.SetSettingValue("Konto1", tbKonto.Text.Trim());

      }
    }

    /// <summary>
    /// Turns a comma list into an OR condition on PWstaw. "n" gives =, "-n" gives &lt;= n, "n-"
    /// gives &gt;= n and "a-b" gives BETWEEN. Empty items are skipped, an empty list returns an
    /// empty string, and a leading dash always means an open lower bound.
    /// </summary>
    String Ciag_l(String PWstaw, String SLista)
    {
      String Ciag = "";
      String W = "";
      Int32 J;
      String C = "";

      Ciag = SLista.Trim();
      while (Ciag.Length > 0)
      {
        J = Ciag.IndexOf(",");
        if (J > -1)
        {
          W = Ciag.Substring(0, J);
          Ciag = Ciag.Substring(J + 1, Ciag.Length - J - 1);
        }
        else
        {
          W = Ciag;
          Ciag = "";
        }

        W = W.Trim();
        if (W.Length > 0)
        {
          J = W.IndexOf("-");
          if (J > -1)
          {
            if (J == 0) C = C + " OR " + PWstaw + " <= " + Liczba(W.Substring(1, W.Length - 1));
            else if (J == W.Length - 1) C = C + " OR " + PWstaw + " >= " + Liczba(W.Substring(0, J));
            else C = C + " OR ( " + PWstaw + " BETWEEN " + Liczba(W.Substring(0, J)) + " AND " + Liczba(W.Substring(J + 1, W.Length - J - 1)) + " )";

          }
          else
            C = C + " OR " + PWstaw + " = " + Liczba(W);
        }
      }
      // Removes the leading " OR " (4 characters) added before the first term.
      if (C.Length > 4) C = C.Substring(4, C.Length - 4).Trim();
      return C;
    }

    /// <summary>
    /// Complement of Ciag_l, joined with AND: "n" gives &lt;&gt;, "-n" gives &gt; n, "n-" gives
    /// &lt; n and "a-b" gives &lt; a OR &gt; b. For example, "5,10-20" gives "ds.IDKontrahenta
    /// &lt;&gt; 5 AND ( ds.IDKontrahenta &lt; 10 OR ds.IDKontrahenta &gt; 20 )".
    /// </summary>
    String Ciag_b(String PWstaw, String SLista)
    {
      String Ciag = "";
      String W = "";
      Int32 J;
      String C = "";

      Ciag = SLista.Trim();
      while (Ciag.Length > 0)
      {
        J = Ciag.IndexOf(",");
        if (J > -1)
        {
          W = Ciag.Substring(0, J);
          Ciag = Ciag.Substring(J + 1, Ciag.Length - J - 1);
        }
        else
        {
          W = Ciag;
          Ciag = "";
        }

        W = W.Trim();
        if (W.Length > 0)
        {
          J = W.IndexOf("-");
          if (J > -1)
          {
            if (J == 0) C = C + " AND " + PWstaw + " > " + Liczba(W.Substring(1, W.Length - 1));
            else if (J == W.Length - 1) C = C + " AND " + PWstaw + " < " + Liczba(W.Substring(0, J));
            else C = C + " AND ( " + PWstaw + " < " + Liczba(W.Substring(0, J)) + " OR " + PWstaw + " > " + Liczba(W.Substring(J + 1, W.Length - J - 1)) + " )";

          }
          else
            C = C + " AND " + PWstaw + " <> " + Liczba(W);
        }
      }
      // Removes the leading " AND " (5 characters).
      if (C.Length > 5) C = C.Substring(5, C.Length - 5).Trim();
      return C;
    }

    /// <summary>
    /// Only an invariant-culture integer passes through, with surrounding spaces and a sign
    /// allowed; anything else becomes the literal NULL. For example, " 7 " gives 7 and "12a" gives
    /// NULL.
    /// </summary>
    private static String Liczba(String S)
    {
      Int32 N;
      return Int32.TryParse(S, NumberStyles.Integer, CultureInfo.InvariantCulture, out N)
        ? N.ToString(CultureInfo.InvariantCulture) : "NULL";
    }

    private void btnOEWn_Click(object sender, EventArgs e)
    {
      WyszukajOE(tbOEWn.Text, 1);
    }

    private void btnOEMa_Click(object sender, EventArgs e)
    {
      WyszukajOE(tbOEMa.Text, 2);
    }

    private void btnAddOEWn_Click(object sender, EventArgs e)
    {
      AddOE(1);
    }

    private void btnAddOEMa_Click(object sender, EventArgs e)
    {
      AddOE(2);
    }

    /// <summary>
    /// The OE is checked only when the account requires one and some text was typed, so an empty OE
    /// passes. On success SprawdzOE replaces the typed prefix with the full code.
    /// </summary>
    private void tbOEWn_Validating(object sender, CancelEventArgs e)
    {
      if (panOEWn.Enabled && tbOEWn.TextLength > 0)
      {
        e.Cancel = !SprawdzOE(tbOEWn.Text, 1);
        if (e.Cancel)
        {
          errorProv.SetError((Control)tbOEWn, "Błędny obiekt ewidencyjny");
        }
      }
    }

    private void tbOEWn_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbOEWn, string.Empty);
    }

    private void tbOEMa_Validating(object sender, CancelEventArgs e)
    {
      if (panOEMa.Enabled && tbOEMa.TextLength > 0)
      {
        e.Cancel = !SprawdzOE(tbOEMa.Text, 2);
        if (e.Cancel)
        {
          errorProv.SetError((Control)tbOEMa, "Błędny obiekt ewidencyjny");
        }
      }
    }

    private void tbOEMa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbOEMa, string.Empty);
    }
  }
}
