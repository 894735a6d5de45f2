/*
 * Shows, for one chart-of-accounts entry in a chosen unit (JK) and fiscal year (RokObr), the
 * per-period debit, credit and balance rows returned by the stored procedure
 * fk_ObrotyKonta_RokObr. JestKonto resolves the typed account into _UID. LoadData then passes _UID
 * and the approved-only flag _Zatw to the procedure and binds the result through a fresh
 * BindingSource to the grid and navigator. Data is loaded by Shown, by Ustaw (called from
 * outside), and by user edits routed through Konto and Nalicz; Nalicz reloads only when the
 * account, unit, year or flag changed. The current row's period feeds the entries and currency
 * forms, and dt feeds the print form.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
  public class F_StanyKonta : System.Windows.Forms.Form
  {
    #region FormDeclarations
    /// <summary>
    /// Created in the constructor under the form's Name, applied on Shown and saved on FormClosed.
    /// </summary>
    FormSettingStore frmSettings;

    /// <summary>
    /// LoadData replaces both bs and dt on every load, so these first instances only give the grid,
    /// Zapisy and PrintIt non-null objects before any data arrives.
    /// </summary>
    BindingSource bs = new BindingSource();
    DataTable dt = new DataTable();
    /// <summary>
    /// Lookup tables behind the year and unit combos, filled by Slowniki.
    /// </summary>
    DataTable dtRok;
    DataTable dtJedn;
    SqlDataAdapter da;

    /// <summary>
    /// Defaults taken from the shared context; the constructor overrides them when its arguments
    /// carry values. The Int16 conversion throws if the context value is not a number in the short
    /// range.
    /// </summary>
    string _RokObr = CommonInfo.CurrentStringContext2;
    short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    string _OkrSpr = CommonInfo.CurrentStringContext;
    /// <summary>
    /// Account last confirmed by JestKonto; it is reset to "" when a lookup fails, so Nalicz sees a
    /// change and retries on the next attempt.
    /// </summary>
    string _Konto = "";
    /// <summary>
    /// Key of the confirmed account, or Guid.Empty when none is resolved; LoadData sends it to the
    /// procedure and the CSV export is blocked while it is empty.
    /// </summary>
    System.Guid _UID = Guid.Empty;
    /// <summary>
    /// 0 or 1, sent to the procedure as the approved-only switch and compared in Nalicz against the
    /// checkbox.
    /// </summary>
    byte _Zatw = 0;

    System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingNavigator bindingNavi;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
    private System.Windows.Forms.ToolStripSeparator sep1;
    private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
    private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
    private System.Windows.Forms.ToolStripSeparator sep2;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator sep3;
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.DataGridView dgMain;
    private System.Windows.Forms.Panel dgSuma;
    private System.Windows.Forms.CheckBox xZatw;
    private System.Windows.Forms.MaskedTextBox tbKonto;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Button btnKontoOd;
    private System.Windows.Forms.Label lNazwa;
    private System.Windows.Forms.Label lAS;
    private System.Windows.Forms.Label lNapis;
    private System.Windows.Forms.ToolStripButton btnOkres;
    private System.Windows.Forms.ToolStripButton btnWaluta;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.Button btnN;
    private System.Windows.Forms.ToolStripLabel lKonto;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.Button btnP;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMa;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaO;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaR;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaW;
    private norneVia.gnComboBoxCtrlEx cbRok;
    private System.Windows.Forms.Label label1;
    private norneVia.gnComboBoxCtrlEx cbJedn;
    private System.Windows.Forms.Label lblMiesiac;
    private System.Windows.Forms.ContextMenuStrip cmsdgMain;
    private System.Windows.Forms.ToolStripMenuItem cmsdgMain_Copy;
    private System.Windows.Forms.ToolStripMenuItem cmsdgMain_CopyWithColumnTitle;
    private System.Windows.Forms.ToolStripSplitButton btnCopyToClipboard;
    private System.Windows.Forms.ToolStripButton btnPrint;
    #endregion

    #region FormEvents
    /// <summary>
    /// An empty RokObr, a negative JK or an empty OkrSpr keeps the context default, so JK = -1
    /// means the current unit. OkrSpr must not be null because its Length is read. Konto is stored
    /// even when empty. No data is loaded here: Shown does that once the combos are filled.
    /// </summary>
    public F_StanyKonta(
        string Konto,
        string RokObr,
        short JK,
        string OkrSpr = "")
    {
      // To initialize controls
      InitializeComponent();

      _Konto = Konto;
      if (RokObr != string.Empty)
      {
        _RokObr = RokObr;
      }
      if (JK > -1)
      {
        _JK = JK;
      }
      if (OkrSpr.Length > 0)
      {
        _OkrSpr = OkrSpr;
      }

      // With AutoGenerateColumns off, only the designer columns appear, and they bind to result
      // columns through their DataPropertyName.
      dgMain.DataSource = bs;
      dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(dgMain, true);
      dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcKwotaWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcKwotaMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcWnMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcWnMaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcWnMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

      // One 10-point font object is created and shared by every header cell.
      dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
      dgcOkrSpr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
      dgcKwotaWn.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
      dgcKwotaMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
      dgcWnMaO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
      dgcWnMaR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
      dgcWnMaW.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

      frmSettings = new FormSettingStore(this.Name);

    }

    /// <summary>
    /// Fills both combos; Shown must call it before a load so the selections exist. Years come
    /// newest first (DataDo descending), and setting Text selects the year matching _RokObr.
    /// </summary>
    public void Slowniki()
    {
      dtRok = new DataTable();
      CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);

      cbRok.DisplayMember = "Symbol";
      cbRok.ValueMember = "Symbol";
      cbRok.DisplayMemberColList = new string[] { "Symbol" };
      cbRok.DataSource = dtRok;
      cbRok.Text = _RokObr;

      dtJedn = new DataTable();
      string SQLCmd = "SELECT ";
      // A user sees only the units with an access row whose Dostep is 1 for their login and this
      // module. ISNULL turns a missing access row into 0, so such units drop out. Any other login
      // type gets every unit.
      if (CommonInfo.LoginType == TypesOfLogin.User)
      {// dla użytkowników wybieram dostępne modułu na podstawie ich praw
        SQLCmd +=
               @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
        // SqlText doubles single quotes, so the login O'Brien becomes O''Brien inside the quoted
        // literal.
        SQLCmd = string.Format(SQLCmd, SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
      }
      else
      {//Dla Administratora wszystkie Moduły 
        SQLCmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
      }
      CommonInfo.OpenSQLDataTable(SQLCmd, out dtJedn);
      cbJedn.DisplayMember = "Nazwa";
      cbJedn.ValueMember = "JK";
      cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
      cbJedn.DataSource = dtJedn;
      cbJedn.SelectedValue = _JK;

    }

    /// <summary>
    /// Retargets an already open form. An empty Konto makes the whole call a no-op. The combos are
    /// set directly, and _Zatw is not re-read from the checkbox. Unlike Nalicz, it always reloads
    /// when the account exists, even if nothing changed.
    /// </summary>
    public void Ustaw(string Konto,
        string RokObr,
        short JK,
        string OkrSpr = "")
    {
      if (Konto != string.Empty)
      {
        _Konto = Konto;
        tbKonto.Text = _Konto;
        _RokObr = RokObr;
        _JK = JK;
        cbJedn.SelectedValue = _JK;
        cbRok.SelectedValue = _RokObr;
        if (OkrSpr.Length > 0)
        {
          _OkrSpr = OkrSpr;
        }

        if (JestKonto(_Konto))
        {
          F_ProgressForm f = new F_ProgressForm();
          f.HideProgressBar = true;
          f.StepMsg = "Ładowanie danych";
          f.InfoMsg = "Stany i obroty konta";
          f.Show();
          // Lets the progress window paint before the synchronous query blocks the UI thread. The
          // finally block closes it even when LoadData throws.
          Application.DoEvents();
          try
          {
            LoadData();
          }
          finally
          {
            f.Close();
          }
        }
      }
    }

    /// <summary>
    /// Runs the procedure for the resolved account and rebinds everything. A new BindingSource is
    /// used each time, so the grid and navigator are pointed at it again below.
    /// </summary>
    private void LoadData()
    {
      bs = new BindingSource();
      bs.CurrentChanged += new System.EventHandler(bs_CurrentChanged);

      dt = new DataTable();
      try
      {
        lKonto.Text = "konto: " + _Konto;

        // The Guid is sent as a quoted string and the flag as a number, for example exec
        // fk_ObrotyKonta_RokObr '<guid>',1,1 when approved-only is on.
        SqlCommand sc = new SqlCommand(string.Format("exec fk_ObrotyKonta_RokObr '{0}',{1},1", _UID.ToString(), _Zatw), CommonInfo.Conn);
        da = new SqlDataAdapter(sc);
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        da.Fill(dt);

        bs.DataSource = dt;

      }
      catch (SqlException e)
      {
        MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        bs.DataSource = dt;
      }

      dgMain.DataSource = bs;
      bindingNavi.BindingSource = bs;


      // Restores the requested period row. Find returns -1 when the period is absent, which leaves
      // the position on the first row. The column check avoids an exception when the procedure
      // failed and dt has no schema.
      if (_OkrSpr != "" && dt.Columns.Contains("OkrSpr"))
      {
        int j = bs.Find("OkrSpr", _OkrSpr);
        if (j >= 0)
        {
          bs.Position = j;
        }
      }
      // Focus goes to the grid when there are rows and back to the account box otherwise. Any
      // exception from Focus is swallowed.
      if (bs.Count > 0)
      {
        try { dgMain.Focus(); }
        catch { }
      }
      else
      {
        try { tbKonto.Focus(); }
        catch { }
      }

    }

    /// <summary>
    /// Reads the current controls and reloads only if the account, unit, year or approved flag
    /// differs from the stored state. Both combos need a selection and the JK column must hold
    /// Int16 values, or the casts throw.
    /// </summary>
    private void Nalicz()
    {

      string _konto = "";
      byte _zatw = 0;
      string _rokObr = (string)cbRok.SelectedValue;
      short _jk = (short)cbJedn.SelectedValue;

      if (xZatw.Checked)
      {
        _zatw = 1;
      }
      else
      {
        _zatw = 0;
      }

      _konto = tbKonto.Text;

      // An empty account only shows the prompt; the stored state stays as it was.
      if (_konto.Length == 0)
      {
        lNazwa.Text = " Podaj konto";
        return;
      }

      // Example: same account, unit and year, with the checkbox newly ticked, gives _Zatw 0 and
      // _zatw 1, so the form reloads with flag 1. _Konto is not set here; JestKonto sets it on
      // success or clears it on a miss.
      if ((_Zatw != _zatw) || (_Konto != _konto) || (_JK != _jk) || (_RokObr != _rokObr))
      {
        // A new year clears the remembered period, so LoadData does not try to position on a
        // period from the old year.
        if (_RokObr != _rokObr)
        {
          _OkrSpr = "";
        }
        _Zatw = _zatw;
        _RokObr = _rokObr;
        _JK = _jk;
        if (JestKonto(_konto))
        {
          F_ProgressForm f = new F_ProgressForm();
          f.HideProgressBar = true;
          f.StepMsg = "Ładowanie danych";
          f.InfoMsg = "Stany i obroty konta";
          f.Show();
          Application.DoEvents();
          try
          {
            LoadData();
          }
          finally
          {
            f.Close();
          }
        }
      }
    }
    private void bs_CurrentChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Export is allowed only once an account has been resolved.
    /// </summary>
    private void btnExportToCSV_Click(object sender, System.EventArgs e)
    {
      if (_UID != Guid.Empty)
      {
        CommonInfo.ExtractDatagridToCSV(dgMain);
      }
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void F_StanyKont_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
      frmSettings.SaveSettings(this);
    }

    /// <summary>
    /// Order matters: restore window settings, fill the combos, then resolve and load the account
    /// passed to the constructor. Without an account the form waits for user input.
    /// </summary>
    private void F_StanyKont_Shown(object sender, System.EventArgs e)
    {
      frmSettings.ApplySettings(this);
      Slowniki();

      if (_Konto == string.Empty)
      {
        _Konto = "";
        return;
      }
      else
      {
        tbKonto.Text = _Konto;
      }

      if (JestKonto(_Konto))
      {
        F_ProgressForm f = new F_ProgressForm();
        f.HideProgressBar = true;
        f.StepMsg = "Ładowanie danych";
        f.InfoMsg = "Stany i obroty konta";
        f.Show();
        Application.DoEvents();
        try
        {
          LoadData();
        }
        finally
        {
          f.Close();
        }
      }
    }

    /// <summary>
    /// KeyPreview is on, so keys reach this handler before the focused control. Mapped accelerators
    /// run Exit, Print or Search and are marked handled even when their action is not one of these.
    /// An unmapped Escape closes the form.
    /// </summary>
    private void F_StanyKont_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      Accelerators action = Accelerators.Unspecified;
      if (Parametry.accelHash.ContainsKey(key))
      {
        action = (Accelerators)Parametry.accelHash[e.KeyData];
        switch (action)
        {
          case Accelerators.Exit:
            Close();
            break;
          case Accelerators.Print:
            PrintIt();
            break;
          case Accelerators.Search:
            SzukajKonto(string.Empty);
            break;
        }
        e.Handled = true;
        return;
      }
      else
      {
        if (e.KeyCode == Keys.Escape)
        {
          Close();
          e.Handled = true;
        }
      }
    }
    #endregion

    private void dgMain_DoubleClick(object sender, System.EventArgs e)
    {
      Zapisy();
    }


    /// <summary>
    /// Bound to both Click and Leave of the checkbox. Nalicz's change check keeps the Leave event
    /// from reloading when the value is unchanged.
    /// </summary>
    private void xB_Click(object sender, System.EventArgs e)
    {
      Nalicz();
    }

    private void tbKonto_Leave(object sender, System.EventArgs e)
    {
      Konto();
    }


    /// <summary>
    /// Enter resolves the account. Any other key clears the name and feature labels so a stale
    /// description is not shown while typing.
    /// </summary>
    private void tbKonto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.Return)
      {
        Konto();
      }
      else
      {
        lNazwa.Text = "";
        lNapis.Text = "";
      }
    }


    /// <summary>
    /// An empty box goes to Nalicz, which only shows the prompt. The trimmed text is checked in the
    /// current unit and year. A miss opens the search dialog with the text as a starts-with prefix;
    /// a hit goes through Nalicz.
    /// </summary>
    private void Konto()
    {
      string _konto = tbKonto.Text;
      if (_konto.Length == 0)
      {
        Nalicz();
        return;
      }

      DataTable dtTemp;
      CommonInfo.OpenSQLDataTable(
        string.Format(
        @"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                  _JK, SqlText(_RokObr), SqlText(_konto.Trim())), out dtTemp);

      if (dtTemp.Rows.Count == 0)
      {
        SzukajKonto(_konto);
      }
      else
      {
        Nalicz();
      }
    }

    private void dgMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        System.Drawing.Point p = new Point();
        p = dgMain.PointToClient(Cursor.Position);
      }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted T-SQL literal. Null passes
    /// through, and string.Format renders it as empty.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Looks the account up in the current unit and year. A miss clears _UID and _Konto and shows a
    /// not-found message. A hit stores the UID and account, shows the name, shows S or A from
    /// Syntetyka, and builds a feature line. Nazwa and Syntetyka must be non-null, or the casts
    /// throw.
    /// </summary>
    bool JestKonto(string xx)
    {
      DataTable dt = new DataTable();
      CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                  _JK, SqlText(_RokObr), SqlText(xx)), out dt);
      if (dt.Rows.Count == 0)
      {
        _UID = Guid.Empty;
        _Konto = "";
        lNazwa.Text = "Nie ma takiego konta !!!";
        lNapis.Text = "";
        return false;
      }
      else
      {
        _UID = (System.Guid)dt.Rows[0]["UID"];
        _Konto = xx;
        lNazwa.Text = (string)dt.Rows[0]["Nazwa"];
        string Napis = "";
        if ((bool)dt.Rows[0]["Syntetyka"])
        {
          lAS.Text = "S";
        }
        else
        {
          lAS.Text = "A";
        }
        if ((dt.Rows[0]["Waluta"] != DBNull.Value) && (bool)dt.Rows[0]["Waluta"])
        {
          Napis += "    waluta";
        }
        // Any non-null TypJN counts, whatever its value.
        if ((dt.Rows[0]["TypJN"] != DBNull.Value))
        {
          Napis += "    jednostki naturalne";
        }
        if ((dt.Rows[0]["Zlecenia"] != DBNull.Value) && (bool)dt.Rows[0]["Zlecenia"])
        {
          Napis += "    zlecenia";
        }
        if ((dt.Rows[0]["ObiektEwid"] != DBNull.Value) && ((bool)dt.Rows[0]["ObiektEwid"]))
        {
          Napis += "    obiekty ewidencyjne";
        }
        // Rozrachunki must be a smallint. Values 0 or outside 1..6 add nothing. Example: Waluta
        // true and Rozrachunki 2 give "    waluta    rozrachunki z odbiorcami".
        if ((dt.Rows[0]["Rozrachunki"] != DBNull.Value))
        {
          switch ((short)dt.Rows[0]["Rozrachunki"])
          {
            case 0: break;
            case 1:
              Napis += "    środki pieniężne w drodze";
              break;
            case 2:
              Napis += "    rozrachunki z odbiorcami";
              break;
            case 3:
              Napis += "    rozrachunki z dostawcami";
              break;
            case 4:
              Napis += "    zaliczki otrzymane na poczet dostaw.robót i usług";
              break;
            case 5:
              Napis += "    rozrachunki z pracownikami";
              break;
            case 6:
              Napis += "    rozliczenie zakupu";
              break;
          }
        }
        lNapis.Text = Napis;
        return true;

      }

    }

    private void btnKontoOd_Click(object sender, System.EventArgs e)
    {
      SzukajKonto(string.Empty);
    }
    /// <summary>
    /// The dialog searches only the current unit and year; it fills the &lt;DisplayFields&gt; and
    /// &lt;SearchFields&gt; placeholders itself. A non-empty prefix switches to a starts-with match
    /// that searches immediately.
    /// </summary>
    private void SzukajKonto(string PoczKonta)
    {
      F_SearchForm sf = new F_SearchForm();
      sf.KeyField = "Konto";
      sf.KeyFieldVisble = true;
      sf.Fields4Filter = new string[] { "Konto", "Nazwa" };
      sf.Fields4FilterType = new string[] { "S", "S" };
      sf.FieldsNames = new string[] { "Konto", "Nazwa" };
      sf.DefaultField = "Konto";
      sf.DefaultValues = new string[] { PoczKonta, "" };
      if (PoczKonta != string.Empty)
      {
        sf.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
        sf.AutoSearch = true;
      }
      sf.SearchQuery = string.Format(
        "SELECT <DisplayFields> FROM fktPlanKont " +
         " WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
         _JK, SqlText(_RokObr));
      sf.ConnectionString = CommonInfo.ConnectionString;
      sf.AlwaysReturnResults = true;
      // After OK, a null key clears the box. A chosen account loads directly through JestKonto and
      // LoadData, bypassing Nalicz, so the unit, year and flag stay as stored rather than being
      // re-read from the controls.
      if (sf.ShowDialog() == DialogResult.OK)
      {
        tbKonto.Text = sf.KeyValue == null ? string.Empty : Convert.ToString(sf.KeyValue);
        tbKonto.Focus();
        if (tbKonto.TextLength > 0)
        {
          if (JestKonto(tbKonto.Text))
          {
            F_ProgressForm f = new F_ProgressForm();
            f.HideProgressBar = true;
            f.StepMsg = "Ładowanie danych";
            f.InfoMsg = "Stany i obroty konta";
            f.Show();
            Application.DoEvents();
            try
            {
              LoadData();
            }
            finally
            {
              f.Close();
            }
          }

        }
      }

    }

    /// <summary>
    /// Steps to the greatest account below the typed text in database ordering. An empty box does
    /// nothing, and so does the first account. Nalicz then reloads because the account changed.
    /// </summary>
    private void btnP_Click(object sender, System.EventArgs e)
    {
      if (tbKonto.TextLength > 0)
      {
        DataTable dtt = new DataTable();
        CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto<'{2}') ORDER BY Konto DESC",
                _JK, SqlText(_RokObr), SqlText(tbKonto.Text)), out dtt);
        if (dtt.Rows.Count != 0)
        {
          tbKonto.Text = (string)dtt.Rows[0]["Konto"];
          Nalicz();
        }
      }
    }

    /// <summary>
    /// Steps to the smallest account above the typed text. With an empty box the condition Konto
    /// &gt; '' picks the lowest account.
    /// </summary>
    private void btnN_Click(object sender, System.EventArgs e)
    {
      DataTable dtt = new DataTable();

      CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto>'{2}') ORDER BY Konto",
           _JK, SqlText(_RokObr), SqlText(tbKonto.Text)), out dtt);

      if (dtt.Rows.Count != 0)
      {
        tbKonto.Text = (string)dtt.Rows[0]["Konto"];
        Nalicz();
      }
    }

    private void btnOkres_Click(object sender, System.EventArgs e)
    {
      Zapisy();
    }

    /// <summary>
    /// Derives the period to open from the current row and shows the entries form, reusing an open
    /// one through Ustaw. A BO row takes the second row's period, defaulting to RAZEM when there is
    /// none; indexing a one-row list throws and is caught. RAZEM or SALDO become empty, meaning no
    /// single period. Example: current row BO with period P in the second row gives P.
    /// </summary>
    private void Zapisy()
    {
      if (tbKonto.Text.Length > 0)
      {
        string xOkres = string.Empty;
        if (bs.Count != 0)
        {
          DataRowView drv = (DataRowView)bs.Current;
          if (drv["OkrSpr"] != DBNull.Value)
          {
            xOkres = (string)drv["OkrSpr"];
            if (xOkres == "BO")
            {
              xOkres = "RAZEM";
              try
              {
                drv = (DataRowView)bs[1];
                if (drv["OkrSpr"] != DBNull.Value)
                {
                  xOkres = (string)drv["OkrSpr"];
                }
              }
              catch { }
            }
            if ((xOkres == "RAZEM") || (xOkres == "SALDO"))
            {
              xOkres = string.Empty;
            }
          }
        }
        Form form = CommonInfo.FindFormOpen("F_ZapisyKonta");
        if (form == null)
        {
          form = new F_ZapisyKonta(tbKonto.Text, _RokObr, xOkres, _JK);
          form.MdiParent = this.MdiParent;
          form.Show();
        }
        else
        {
          ((F_ZapisyKonta)form).Ustaw(tbKonto.Text, _RokObr, xOkres, _JK);
        }
        form.BringToFront();
      }
    }

    /// <summary>
    /// Works like Zapisy but reads grid rows in display order. RAZEM takes the last row's period
    /// and SALDO the one before it, so with 5 rows they read indexes 4 and 3. BO takes row index 1.
    /// Any failure leaves the period empty, and then no currency form opens.
    /// </summary>
    private void btnWaluta_Click(object sender, System.EventArgs e)
    {
      if (tbKonto.Text.Length > 0)
      {
        string xOkres = string.Empty;
        if (bs.Count != 0)
        {
          DataRowView drv = (DataRowView)bs.Current;
          if (drv["OkrSpr"] != DBNull.Value)
          {
            xOkres = (string)drv["OkrSpr"];
            if ((xOkres == "RAZEM") || (xOkres == "SALDO")) // poprawka, poniewaz nie zostal poprawnie pobrany okres
            {
              int lastRow = dgMain.RowCount;
              try
              {
                if (xOkres == "RAZEM")
                {
                  xOkres = Convert.ToString(((DataRowView)dgMain.Rows[lastRow - 1].DataBoundItem)["OkrSpr"]);
                }
                else
                {
                  xOkres = Convert.ToString(((DataRowView)dgMain.Rows[lastRow - 2].DataBoundItem)["OkrSpr"]);
                }
              }
              catch
              {
                xOkres = string.Empty;
              }
            }
            if (xOkres != string.Empty)
            {
              if (xOkres == "BO")
              {
                try
                {
                  xOkres = Convert.ToString(((DataRowView)dgMain.Rows[1].DataBoundItem)["OkrSpr"]);
                }
                catch
                {
                  xOkres = string.Empty;
                }
              }
            }
          }
        }

        if (xOkres != string.Empty)
        {
          Form form = CommonInfo.FindFormOpen("F_WalutyKonta");
          if (form == null)
          {
            form = new F_WalutyKonta(tbKonto.Text, _RokObr, xOkres, _JK);
            form.MdiParent = this.MdiParent;
            form.Show();
          }
          else
          {
            ((F_WalutyKonta)form).Ustaw(tbKonto.Text, _RokObr, xOkres, _JK);
          }
          form.BringToFront();
        }
      }
    }

    /// <summary>
    /// Reloads only when the user is on the combo, so selections set in code by Slowniki or Ustaw
    /// do not trigger Nalicz.
    /// </summary>
    private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (cbJedn.Focused)
      {
        Nalicz();
      }
    }

    private void cbRok_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (cbRok.Focused)
      {
        Nalicz();
      }
    }

    /// <summary>
    /// Enter opens the entries for the current row; Escape closes the form.
    /// </summary>
    private void dgMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.Return)
      {
        Zapisy();
      }
      else
      {
        if (e.KeyValue == (int)Keys.Escape)
        {
          Close();
        }
      }
    }

    /// <summary>
    /// Copies the grid without headers; the option below includes the column titles.
    /// </summary>
    private void cmsdgMain_Copy_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToClipboard(dgMain, false);
    }

    private void cmsdgMain_CopyWithColumnTitle_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToClipboard(dgMain, true);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      PrintIt();
    }

    /// <summary>
    /// Does nothing without rows. Closes any open print form so the new one receives fresh data:
    /// the loaded table, unit, year, account UID and an approved-only caption taken from the
    /// checkbox.
    /// </summary>
    private void PrintIt()
    {
      if (bs.Count == 0) { return; }
      Form form = CommonInfo.FindFormOpen("F_PrintFR");
      if (form != null)
      {
        form.Close();
      }

      form = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_StanyKonta);

      form.Text = form.Text + "   Stany i obroty konta: " + tbKonto.Text;
      ((FRPrintingForm.F_PrintFR)form).ReportFriendlyName = "StanyKonta";
      form.MdiParent = MdiParent;
      ((FRPrintingForm.F_PrintFR)form).DaneSzczegolowe = dt;
      ((FRPrintingForm.F_PrintFR)form).CurrJK = _JK;
      ((FRPrintingForm.F_PrintFR)form).CurrRokObr = _RokObr;
      ((FRPrintingForm.F_PrintFR)form).CurrGUID = _UID;
      string strZat = "";
      if (xZatw.Checked) { strZat = "Tylko dokumenty z paczek zatwierdzonych"; }
      ((FRPrintingForm.F_PrintFR)form).CurrTextID = strZat;
      form.Show();

    }

    /// <summary>
    /// The components container owns the navigator, context menu and error provider, so disposing
    /// it releases them with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the events. Shown drives the first load and FormClosed saves
    /// settings. KeyPreview is switched on so the form-level accelerator handler sees keys first.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_StanyKonta));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
      this.btnWaluta = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnOkres = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
      this.btnCopyToClipboard = new System.Windows.Forms.ToolStripSplitButton();
      this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsdgMain_Copy = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsdgMain_CopyWithColumnTitle = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExit = new System.Windows.Forms.ToolStripButton();
      this.sep6 = new System.Windows.Forms.ToolStripSeparator();
      this.lKonto = new System.Windows.Forms.ToolStripLabel();
      this.dgMain = new System.Windows.Forms.DataGridView();
      this.dgcNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKwotaWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcKwotaMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcWnMaO = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcWnMaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgcWnMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgSuma = new System.Windows.Forms.Panel();
      this.cbRok = new norneVia.gnComboBoxCtrlEx();
      this.label1 = new System.Windows.Forms.Label();
      this.cbJedn = new norneVia.gnComboBoxCtrlEx();
      this.lblMiesiac = new System.Windows.Forms.Label();
      this.btnP = new System.Windows.Forms.Button();
      this.btnN = new System.Windows.Forms.Button();
      this.lNapis = new System.Windows.Forms.Label();
      this.lAS = new System.Windows.Forms.Label();
      this.lNazwa = new System.Windows.Forms.Label();
      this.btnKontoOd = new System.Windows.Forms.Button();
      this.tbKonto = new System.Windows.Forms.MaskedTextBox();
      this.xZatw = new System.Windows.Forms.CheckBox();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.btnPrint = new System.Windows.Forms.ToolStripButton();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
      this.bindingNavi.SuspendLayout();
      this.cmsdgMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
      this.dgSuma.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // bindingNavi
      // 
      this.bindingNavi.AddNewItem = null;
      this.bindingNavi.CountItem = this.bindingNavigatorCount;
      this.bindingNavi.DeleteItem = null;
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
            this.btnWaluta,
            this.toolStripSeparator3,
            this.btnOkres,
            this.toolStripSeparator2,
            this.btnExportToCSV,
            this.btnCopyToClipboard,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lKonto});
      this.bindingNavi.Location = new System.Drawing.Point(0, 111);
      this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
      this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
      this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
      this.bindingNavi.Name = "bindingNavi";
      this.bindingNavi.PositionItem = this.bindingNaviPosition;
      this.bindingNavi.Size = new System.Drawing.Size(902, 25);
      this.bindingNavi.TabIndex = 1;
      this.bindingNavi.Text = "Nawigacja";
      // 
      // bindingNavigatorCount
      // 
      this.bindingNavigatorCount.Name = "bindingNavigatorCount";
      this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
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
      this.bindingNaviPosition.Name = "bindingNaviPosition";
      this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
      // btnWaluta
      // 
      this.btnWaluta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnWaluta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.btnWaluta.ForeColor = System.Drawing.SystemColors.MenuText;
      this.btnWaluta.Image = ((System.Drawing.Image)(resources.GetObject("btnWaluta.Image")));
      this.btnWaluta.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnWaluta.Name = "btnWaluta";
      this.btnWaluta.Size = new System.Drawing.Size(50, 22);
      this.btnWaluta.Text = "&Waluta";
      this.btnWaluta.Click += new System.EventHandler(this.btnWaluta_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      // 
      // btnOkres
      // 
      this.btnOkres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnOkres.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.btnOkres.ForeColor = System.Drawing.SystemColors.MenuText;
      this.btnOkres.Image = ((System.Drawing.Image)(resources.GetObject("btnOkres.Image")));
      this.btnOkres.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnOkres.Name = "btnOkres";
      this.btnOkres.Size = new System.Drawing.Size(45, 22);
      this.btnOkres.Text = "&Zapisy";
      this.btnOkres.ToolTipText = "Zapisy";
      this.btnOkres.Click += new System.EventHandler(this.btnOkres_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // btnExportToCSV
      // 
      this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
      this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExportToCSV.Name = "btnExportToCSV";
      this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
      this.btnExportToCSV.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
      // 
      // btnCopyToClipboard
      // 
      this.btnCopyToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnCopyToClipboard.DropDown = this.cmsdgMain;
      this.btnCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipboard.Image")));
      this.btnCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnCopyToClipboard.Name = "btnCopyToClipboard";
      this.btnCopyToClipboard.Size = new System.Drawing.Size(32, 22);
      this.btnCopyToClipboard.Text = "Kopij do schowka";
      // 
      // cmsdgMain
      // 
      this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgMain_Copy,
            this.cmsdgMain_CopyWithColumnTitle});
      this.cmsdgMain.Name = "cmsdgMain";
      this.cmsdgMain.Size = new System.Drawing.Size(211, 48);
      // 
      // cmsdgMain_Copy
      // 
      this.cmsdgMain_Copy.Name = "cmsdgMain_Copy";
      this.cmsdgMain_Copy.ShortcutKeyDisplayString = "Ctrl-C";
      this.cmsdgMain_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
      this.cmsdgMain_Copy.Size = new System.Drawing.Size(210, 22);
      this.cmsdgMain_Copy.Text = "Kopiuj";
      this.cmsdgMain_Copy.Click += new System.EventHandler(this.cmsdgMain_Copy_Click);
      // 
      // cmsdgMain_CopyWithColumnTitle
      // 
      this.cmsdgMain_CopyWithColumnTitle.Name = "cmsdgMain_CopyWithColumnTitle";
      this.cmsdgMain_CopyWithColumnTitle.Size = new System.Drawing.Size(210, 22);
      this.cmsdgMain_CopyWithColumnTitle.Text = "Kopiuj z tytułem kolumny";
      this.cmsdgMain_CopyWithColumnTitle.Click += new System.EventHandler(this.cmsdgMain_CopyWithColumnTitle_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
      // sep6
      // 
      this.sep6.Name = "sep6";
      this.sep6.Size = new System.Drawing.Size(6, 25);
      // 
      // lKonto
      // 
      this.lKonto.ActiveLinkColor = System.Drawing.Color.Black;
      this.lKonto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.lKonto.Name = "lKonto";
      this.lKonto.Size = new System.Drawing.Size(0, 22);
      // 
      // dgMain
      // 
      this.dgMain.AllowUserToAddRows = false;
      this.dgMain.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNz,
            this.dgcOkrSpr,
            this.dgcKwotaWn,
            this.dgcKwotaMa,
            this.dgcWnMaO,
            this.dgcWnMaR,
            this.dgcWnMaW});
      this.dgMain.ContextMenuStrip = this.cmsdgMain;
      this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgMain.Location = new System.Drawing.Point(0, 136);
      this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.Size = new System.Drawing.Size(902, 374);
      this.dgMain.TabIndex = 2;
      this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
      this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
      this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
      // 
      // dgcNz
      // 
      this.dgcNz.DataPropertyName = "Nz";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dgcNz.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgcNz.HeaderText = "Nz";
      this.dgcNz.Name = "dgcNz";
      this.dgcNz.ReadOnly = true;
      this.dgcNz.Width = 30;
      // 
      // dgcOkrSpr
      // 
      this.dgcOkrSpr.DataPropertyName = "OkrSpr";
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgcOkrSpr.FillWeight = 150F;
      this.dgcOkrSpr.HeaderText = "Okres";
      this.dgcOkrSpr.MinimumWidth = 150;
      this.dgcOkrSpr.Name = "dgcOkrSpr";
      this.dgcOkrSpr.ReadOnly = true;
      this.dgcOkrSpr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgcOkrSpr.Width = 200;
      // 
      // dgcKwotaWn
      // 
      this.dgcKwotaWn.DataPropertyName = "KwotaWn";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
      dataGridViewCellStyle4.Format = "N2";
      dataGridViewCellStyle4.NullValue = null;
      this.dgcKwotaWn.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgcKwotaWn.HeaderText = "Kwota Wn";
      this.dgcKwotaWn.Name = "dgcKwotaWn";
      this.dgcKwotaWn.ReadOnly = true;
      this.dgcKwotaWn.Width = 120;
      // 
      // dgcKwotaMa
      // 
      this.dgcKwotaMa.DataPropertyName = "KwotaMa";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "N2";
      dataGridViewCellStyle5.NullValue = null;
      this.dgcKwotaMa.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgcKwotaMa.HeaderText = "Kwota Ma";
      this.dgcKwotaMa.Name = "dgcKwotaMa";
      this.dgcKwotaMa.ReadOnly = true;
      this.dgcKwotaMa.Width = 120;
      // 
      // dgcWnMaO
      // 
      this.dgcWnMaO.DataPropertyName = "WnMaO";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Format = "N2";
      dataGridViewCellStyle6.NullValue = null;
      this.dgcWnMaO.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgcWnMaO.HeaderText = "Wn-Ma (Okres)";
      this.dgcWnMaO.Name = "dgcWnMaO";
      this.dgcWnMaO.ReadOnly = true;
      this.dgcWnMaO.Width = 120;
      // 
      // dgcWnMaR
      // 
      this.dgcWnMaR.DataPropertyName = "WnMaR";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "N2";
      dataGridViewCellStyle7.NullValue = null;
      this.dgcWnMaR.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgcWnMaR.HeaderText = "Wn-Ma (Narastająco)";
      this.dgcWnMaR.Name = "dgcWnMaR";
      this.dgcWnMaR.ReadOnly = true;
      this.dgcWnMaR.Width = 120;
      // 
      // dgcWnMaW
      // 
      this.dgcWnMaW.DataPropertyName = "WnMaW";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Format = "N2";
      dataGridViewCellStyle8.NullValue = null;
      this.dgcWnMaW.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgcWnMaW.HeaderText = "Wn-Ma Waluta (Narastająco)";
      this.dgcWnMaW.Name = "dgcWnMaW";
      this.dgcWnMaW.ReadOnly = true;
      this.dgcWnMaW.Width = 140;
      // 
      // dgSuma
      // 
      this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
      this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgSuma.Controls.Add(this.cbRok);
      this.dgSuma.Controls.Add(this.label1);
      this.dgSuma.Controls.Add(this.cbJedn);
      this.dgSuma.Controls.Add(this.lblMiesiac);
      this.dgSuma.Controls.Add(this.btnP);
      this.dgSuma.Controls.Add(this.btnN);
      this.dgSuma.Controls.Add(this.lNapis);
      this.dgSuma.Controls.Add(this.lAS);
      this.dgSuma.Controls.Add(this.lNazwa);
      this.dgSuma.Controls.Add(this.btnKontoOd);
      this.dgSuma.Controls.Add(this.tbKonto);
      this.dgSuma.Controls.Add(this.xZatw);
      this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
      this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dgSuma.Location = new System.Drawing.Point(0, 0);
      this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.dgSuma.Name = "dgSuma";
      this.dgSuma.Size = new System.Drawing.Size(902, 111);
      this.dgSuma.TabIndex = 0;
      // 
      // cbRok
      // 
      this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbRok.DisplayMemberColList = new string[0];
      this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
      this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbRok.FormattingEnabled = true;
      this.cbRok.Location = new System.Drawing.Point(607, 6);
      this.cbRok.MaxDropDownItems = 20;
      this.cbRok.MaxLength = 3;
      this.cbRok.Name = "cbRok";
      this.cbRok.Size = new System.Drawing.Size(155, 24);
      this.cbRok.TabIndex = 11;
      this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(506, 9);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(94, 17);
      this.label1.TabIndex = 10;
      this.label1.Text = "Rok obrotowy";
      // 
      // cbJedn
      // 
      this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbJedn.DisplayMemberColList = new string[0];
      this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
      this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbJedn.FormattingEnabled = true;
      this.cbJedn.Location = new System.Drawing.Point(98, 6);
      this.cbJedn.MaxDropDownItems = 20;
      this.cbJedn.MaxLength = 3;
      this.cbJedn.Name = "cbJedn";
      this.cbJedn.Size = new System.Drawing.Size(350, 24);
      this.cbJedn.TabIndex = 8;
      this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
      // 
      // lblMiesiac
      // 
      this.lblMiesiac.AutoSize = true;
      this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
      this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMiesiac.Name = "lblMiesiac";
      this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
      this.lblMiesiac.TabIndex = 7;
      this.lblMiesiac.Text = "Jednostka";
      // 
      // btnP
      // 
      this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
      this.btnP.Location = new System.Drawing.Point(10, 68);
      this.btnP.Name = "btnP";
      this.btnP.Size = new System.Drawing.Size(22, 23);
      this.btnP.TabIndex = 3;
      this.btnP.UseVisualStyleBackColor = true;
      this.btnP.Click += new System.EventHandler(this.btnP_Click);
      // 
      // btnN
      // 
      this.btnN.Image = ((System.Drawing.Image)(resources.GetObject("btnN.Image")));
      this.btnN.Location = new System.Drawing.Point(38, 68);
      this.btnN.Name = "btnN";
      this.btnN.Size = new System.Drawing.Size(22, 23);
      this.btnN.TabIndex = 4;
      this.btnN.UseVisualStyleBackColor = true;
      this.btnN.Click += new System.EventHandler(this.btnN_Click);
      // 
      // lNapis
      // 
      this.lNapis.AutoSize = true;
      this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lNapis.Location = new System.Drawing.Point(95, 88);
      this.lNapis.Name = "lNapis";
      this.lNapis.Size = new System.Drawing.Size(0, 13);
      this.lNapis.TabIndex = 6;
      // 
      // lAS
      // 
      this.lAS.AutoSize = true;
      this.lAS.Location = new System.Drawing.Point(460, 46);
      this.lAS.Name = "lAS";
      this.lAS.Size = new System.Drawing.Size(0, 17);
      this.lAS.TabIndex = 9;
      // 
      // lNazwa
      // 
      this.lNazwa.AutoSize = true;
      this.lNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lNazwa.Location = new System.Drawing.Point(95, 68);
      this.lNazwa.Name = "lNazwa";
      this.lNazwa.Size = new System.Drawing.Size(99, 17);
      this.lNazwa.TabIndex = 5;
      this.lNazwa.Text = " Podaj konto";
      // 
      // btnKontoOd
      // 
      this.btnKontoOd.CausesValidation = false;
      this.btnKontoOd.FlatAppearance.BorderSize = 0;
      this.btnKontoOd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnKontoOd.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoOd.Image")));
      this.btnKontoOd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnKontoOd.Location = new System.Drawing.Point(10, 42);
      this.btnKontoOd.Name = "btnKontoOd";
      this.btnKontoOd.Size = new System.Drawing.Size(79, 23);
      this.btnKontoOd.TabIndex = 0;
      this.btnKontoOd.Text = "Konto";
      this.btnKontoOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnKontoOd.UseVisualStyleBackColor = true;
      this.btnKontoOd.Click += new System.EventHandler(this.btnKontoOd_Click);
      // 
      // tbKonto
      // 
      this.tbKonto.AsciiOnly = true;
      this.tbKonto.Location = new System.Drawing.Point(98, 42);
      this.tbKonto.Name = "tbKonto";
      this.tbKonto.Size = new System.Drawing.Size(350, 23);
      this.tbKonto.SkipLiterals = false;
      this.tbKonto.TabIndex = 1;
      this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
      this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
      // 
      // xZatw
      // 
      this.xZatw.AutoSize = true;
      this.xZatw.Location = new System.Drawing.Point(509, 44);
      this.xZatw.Name = "xZatw";
      this.xZatw.Size = new System.Drawing.Size(221, 21);
      this.xZatw.TabIndex = 2;
      this.xZatw.Text = "Tylko dokumenty zatwierdzone";
      this.xZatw.UseVisualStyleBackColor = true;
      this.xZatw.Click += new System.EventHandler(this.xB_Click);
      this.xZatw.Leave += new System.EventHandler(this.xB_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // btnPrint
      // 
      this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnPrint.Image = global::P88_FK.Properties.Resources.Print;
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(23, 22);
      this.btnPrint.Text = "Zestawienie obrotów i sald kont księgi głównej";
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // F_StanyKonta
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(902, 510);
      this.Controls.Add(this.dgMain);
      this.Controls.Add(this.bindingNavi);
      this.Controls.Add(this.dgSuma);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "F_StanyKonta";
      this.Text = "Stany i obroty konta w roku obrotowym";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
      this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      this.cmsdgMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
      this.dgSuma.ResumeLayout(false);
      this.dgSuma.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
