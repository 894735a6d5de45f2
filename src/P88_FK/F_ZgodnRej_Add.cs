/*
 * Adds or edits one row of fksRejestrKontrola, which holds an account, a side and a content symbol
 * for the unit passed in as JK. Load fills the two combo lists. Shown reads the unit's name, then
 * calls OpenData to load the row by UID, or to create one, and only after that binds the controls
 * to the BindingSource. SaveData runs validation, stamps the user and the time, commits the edit
 * and writes it through the adapter, then closes with DialogResult.OK. The fields dt, da, drv and
 * bs are shared by these steps, and drv stays null until OpenData has succeeded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
  public partial class F_ZgodnRej_Add : Form
  {
    #region --- Deklaracje---
    /// <summary>
    /// dt holds the row selected by UID, da fills it and writes it back, and drv is the row view
    /// being edited.
    /// </summary>
    DataTable dt = null;
    SqlDataAdapter da = null;
    DataRowView drv = null;

    /// <summary>
    /// _UID equal to Guid.Empty means add mode; OpenData then replaces it with a new Guid. _JK
    /// filters every query and is written into new rows.
    /// </summary>
    private short _JK = -1;
    private Guid _UID = Guid.Empty;

    private BindingSource bs = new BindingSource();
    #endregion


    /// <summary>
    /// Pass Guid.Empty as UID to add a record, or an existing UID to edit that record.
    /// </summary>
    public F_ZgodnRej_Add(short JK, Guid UID)
    {
      InitializeComponent();
      _JK = JK;
      _UID = UID;
    }

    /// <summary>
    /// Valid only after OpenData has set drv; before that, drv is null.
    /// </summary>
    public Guid CurrUID
    {
      get { return (Guid)drv["UID"]; }
    }

    /// <summary>
    /// Builds data tables for both combos, so their SelectedValue gives a stored value rather than
    /// the display text.
    /// </summary>
    private void Slowniki()
    {
      DataTable tabStrona = new DataTable();

      DataColumn col;
      // ID is Boolean, so the 1 and 0 below are stored as true for Wn and false for Ma. This
      // matches the Strona value of 1 that OpenData gives a new row.
      col = new DataColumn("ID", System.Type.GetType("System.Boolean"));
      tabStrona.Columns.Add(col);
      col = new DataColumn("Nazwa", System.Type.GetType("System.String"));
      tabStrona.Columns.Add(col);

      DataRow row = tabStrona.NewRow();
      row["ID"] = 1;
      row["Nazwa"] = "Wn";
      tabStrona.Rows.Add(row);
      row = tabStrona.NewRow();
      row["ID"] = 0;
      row["Nazwa"] = "Ma";
      tabStrona.Rows.Add(row);

      tbStrona.DisplayMember = "Nazwa";
      tbStrona.ValueMember = "ID";
      tbStrona.DataSource = tabStrona;

      // The content list is VAT, then one VAT_<rate> per rate, then NETTO, then one NETTO_<rate>
      // per rate, in the order the query returns them. For example, rates 23 and 8 give VAT,
      // VAT_23, VAT_8, NETTO, NETTO_23, NETTO_8. With no rates, only VAT and NETTO remain.
      DataTable tabAlg = new DataTable();

      col = new DataColumn("Symbol", System.Type.GetType("System.String"));
      tabAlg.Columns.Add(col);
      row = tabAlg.NewRow();
      row["Symbol"] = "VAT";
      tabAlg.Rows.Add(row);
      
      DataTable tabKwotyVAT = new DataTable();
      CommonInfo.OpenSQLDataTable(string.Format("SELECT VAT FROM tslVAT "+
                                                "   ORDER BY VAT"), out tabKwotyVAT);

      int n = tabKwotyVAT.Rows.Count;
      if (n>0)
      {
        for(int i=0; i<n; i++)
        {
          row = tabAlg.NewRow();
          // The cast requires the VAT column to come back as a string.
          row["Symbol"] = "VAT_" + ((string)tabKwotyVAT.Rows[i]["VAT"]).ToString();
          tabAlg.Rows.Add(row);
        }
      }
      row = tabAlg.NewRow();
      row["Symbol"] = "NETTO";
      tabAlg.Rows.Add(row);
      if (n > 0)
      {
        for (int i = 0; i < n; i++)
        {
          row = tabAlg.NewRow();
          row["Symbol"] = "NETTO_" + ((string)tabKwotyVAT.Rows[i]["VAT"]).ToString();
          tabAlg.Rows.Add(row);
        }
      }

      // Value and display are the same column, so the symbol text itself is what gets bound to Co.
      tbAlg.DisplayMember = "Symbol";
      tbAlg.ValueMember = "Symbol";
      tbAlg.DataSource = tabAlg;


    }

    /// <summary>
    /// Any exception while building or filling the adapter is shown in a message and leaves ok
    /// false. bs.DataSource then stays null, and Shown skips all bindings.
    /// </summary>
    private void OpenData()
    {
      bool ok = false;
      try
      {
        #region --- Inicjowanie SqlAdapters ---
        dt = new DataTable();

        SqlCommand cd = new SqlCommand(string.Format("select * from fksRejestrKontrola "+
                                                     "   WHERE UID='{0}'", _UID), CommonInfo.Conn);
        da = new SqlDataAdapter(cd);
        // AddWithKey loads the key and column lengths into dt's schema. Shown uses the Konto
        // MaxLength from it.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        SqlCommand cmi = new SqlCommand("insert into fksRejestrKontrola "+
                                        "(UID,JK,Konto,Strona,Co,"+
                                        "    Aktualizacja,Uzytkownik)"+
                                        " Values (@UID,@JK,@Konto,@Strona,@Co,"+
                                        "         @Aktualizacja, @Uzytkownik)",
                                        da.SelectCommand.Connection);

        SqlCommand cmu = new SqlCommand("Update fksRejestrKontrola SET "+
                                        "      Konto=@Konto,Strona=@Strona,"+
                                        "      Co=@Co,"+
                                        "      Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik "+
                                        " WHERE UID=@UID",
                                         da.SelectCommand.Connection);

        #region --- INSERT ---
        // Each parameter reads the same-named column in its Current version, so the values edited
        // through the bindings are the ones sent.
        string s = "UID";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "JK";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.SmallInt)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "Konto";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "Strona";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "Co";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "Aktualizacja";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.DateTime)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;

        s = "Uzytkownik";
        cmi.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmi.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmi.Parameters[("@" + s)].SourceColumn = s;
        #endregion

        #region --- UPDATE ---
        s = "UID";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.UniqueIdentifier)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "JK";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.SmallInt)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "Konto";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "Strona";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "Co";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.VarChar)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "Aktualizacja";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.DateTime)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;

        s = "Uzytkownik";
        cmu.Parameters.Add((new System.Data.SqlClient.SqlParameter("@" + s, System.Data.SqlDbType.NVarChar)));
        cmu.Parameters[("@" + s)].SourceVersion = System.Data.DataRowVersion.Current;
        cmu.Parameters[("@" + s)].SourceColumn = s;
        #endregion

        // No delete command is set. Update picks insert for an Added row and update for a Modified
        // row.
        da.InsertCommand = cmi;
        da.UpdateCommand = cmu;
        da.Fill(dt);
        ok = true;
        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      if (ok)
      {
        #region --- Przygotowanie danych ---

        bs.DataSource = dt;
        // Add mode: the new row gets a fresh UID, the unit, side 1 (Wn), the current time and the
        // login name before any control is bound to it.
        if (_UID == Guid.Empty)
        {
          _UID = Guid.NewGuid();
          bs.AddNew();
          drv = (DataRowView)bs.Current;
          drv["UID"] = _UID;
          drv["JK"] = _JK;
          drv["Strona"] = 1;
          drv["Aktualizacja"] = DateTime.Now;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          bs.ResetCurrentItem();
        }
        else 
        {
          // Edit mode expects the select to have returned the row; BeginEdit lets EndEdit in
          // SaveData commit the changes.
          drv = (DataRowView)bs.Current;
          drv.BeginEdit();
        }
        #endregion
      }
    }


    /// <summary>
    /// ValidateChildren fires the Validating handlers of the enabled controls, so an empty account
    /// or content stops the save with a warning. A SqlException is passed to CommonInfo, and the
    /// form stays open with the edit still pending.
    /// </summary>
    private void SaveData()
    {
      if (!ValidateChildren(ValidationConstraints.Enabled))
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      if (Validate())
      {
        #region --- Zapisanie danych ---
        try
        {
          // User and time are stamped before EndEdit, so both go out in the same insert or update.
          drv["Uzytkownik"] = CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.EndEdit();
          da.Update(dt);
          this.DialogResult = DialogResult.OK;
          Close();
        }
        catch (System.Data.SqlClient.SqlException e)
        {
          CommonInfo.SQLErrorHandlerMsg(e);
        }
        #endregion
      }
    }

    #region --- Events handling ---

    private void btnSave_Click(object sender, EventArgs e)
    { 
      SaveData();
    }

    /// <summary>
    /// btnExit is also the CancelButton and has CausesValidation false, so the form closes even
    /// while fields are invalid.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void F_ZgodnRej_Add_Load(object sender, EventArgs e)
    {
      Slowniki();
    }

    /// <summary>
    /// KeyPreview is on, so keys reach this handler before the focused control. A key found in
    /// Parametry.accelHash is marked handled even if its action does nothing here.
    /// </summary>
    private void F_ZgodnRej_Add_KeyDown(object sender, KeyEventArgs e)
    {
      bool handled = false;
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      Accelerators id = Accelerators.Unspecified;

      if (Parametry.accelHash.ContainsKey(key))
      {
        handled = true;
        id = (Accelerators)Parametry.accelHash[e.KeyData];
        switch (id)
        {
          case Accelerators.Exit: Close(); break;
          case Accelerators.Save: SaveData(); break;
          case Accelerators.Search:
            {
              // Search acts only while the account box has focus; elsewhere the key is swallowed
              // without effect.
              if (tbKonto.Focused)
              {
                WyszukajKonto();
              }
            } break;
        }
      }
      if (handled)
      {
        e.Handled = true;
      }
      else
      {
        e.Handled = false;
      }
    }

    /// <summary>
    /// The query text keeps the &lt;DisplayFields&gt; and &lt;SearchFields&gt; tokens and is passed
    /// to F_SearchForm as is. It limits the accounts to this unit and to
    /// CommonInfo.CurrentStringContext2 as RokObr.
    /// </summary>
    private void WyszukajKonto()
    {
      string s;
      F_SearchForm fSearch = new F_SearchForm();
      fSearch.SearchQuery = string.Format("SELECT <DisplayFields> "+
                                          "  FROM fktPlanKont "+
                                          " WHERE (JK={0}) AND (RokObr='{1}') AND "+
                                          "       <SearchFields> "+
                                          " ORDER BY Konto", _JK,
                                          CommonInfo.CurrentStringContext2);
      fSearch.KeyField = "Konto";
      fSearch.KeyFieldVisble = true;
      fSearch.Fields4Filter = new string[] { "Konto", "Nazwa" };
      fSearch.Fields4FilterType = new string[] { "S", "S" };
      fSearch.FieldsNames = new string[] { "Konto", "Nazwa" };
      fSearch.DefaultField = "Konto";
      fSearch.ConnectionString = CommonInfo.ConnectionString;
      if (fSearch.ShowDialog() == DialogResult.OK)
      {
        // A null or empty key leaves the account text unchanged.
        if (fSearch.KeyValue == null)
          return;
        s =(string)fSearch.KeyValue;
        if (s != string.Empty)
        {
          // The Text binding uses OnPropertyChanged, so this also writes Konto into the row at
          // once.
          tbKonto.Text = s;
        }
      }
    }

    /// <summary>
    /// The order matters: bindings are added only after OpenData has put dt into bs. If the unit
    /// name is missing, the method returns before OpenData, and the form stays unbound.
    /// </summary>
    private void F_ZgodnRej_Add_Shown(object sender, EventArgs e)
    {
      DataTable dt1 = new DataTable();
      CommonInfo.OpenSQLDataTable(string.Format("select Nazwa from fksJednKalk "+
                                                " WHERE JK={0}",_JK), out dt1);
      if (dt1.Rows.Count == 0)
      {
        MessageBox.Show("Wystąpiły problemy z odczytem danych jednostki");
        return;
      }
      lblInfo.Text = _JK.ToString()+" - "+dt1.Rows[0]["Nazwa"].ToString();
      OpenData();
      if (bs.DataSource == null)
        return;

      tbKonto.DataBindings.Add("Text", this.bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
      // The length comes from the schema loaded with AddWithKey, which keeps typed account text
      // within the column size.
      tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
      // Formatting is enabled, so the Boolean ID of the side list and the Strona column are
      // converted to each other.
      tbStrona.DataBindings.Add("SelectedValue", this.bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
      tbAlg.DataBindings.Add("SelectedValue", this.bs, "Co", true, DataSourceUpdateMode.OnPropertyChanged);
      // These two boxes are read-only and only show the stamps that SaveData sets.
      tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
      tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
    }

    #endregion

    /// <summary>
    /// btnIndeks has CausesValidation false, so opening the search does not run the account check
    /// first.
    /// </summary>
    private void btnIndeks_Click(object sender, EventArgs e)
    {
      WyszukajKonto();
    }

    /// <summary>
    /// AutoValidate is EnableAllowFocusChange, so cancelling here shows the error icon but still
    /// lets focus move. The empty field is caught again by ValidateChildren in SaveData.
    /// </summary>
    private void tbKonto_Validating(object sender, CancelEventArgs e)
    {
      if (tbKonto.TextLength == 0)
      {
        e.Cancel = true;
        this.errorProv.SetError(tbKonto, string.Format("Konto musi być wybrane"));
      }
      else
      {
        e.Cancel = false;
      }
    }

    /// <summary>
    /// Runs only after Validating did not cancel, so it clears the message set above.
    /// </summary>
    private void tbKonto_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError(tbKonto, string.Empty);
    }

    private void tbAlg_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError(tbAlg, string.Empty);
    }

    /// <summary>
    /// Same rule as for the account: an empty choice cancels validation and sets the error text.
    /// </summary>
    private void tbAlg_Validating(object sender, CancelEventArgs e)
    {
      if (tbAlg.Text.Length == 0)
      {
        e.Cancel = true;
        this.errorProv.SetError(tbAlg, string.Format("Pole musi być wypełnione"));
      }
      else
      {
        e.Cancel = false;
      }
    }

    private void tbKonto_Leave(object sender, EventArgs e)
    {

    }
  }
}
