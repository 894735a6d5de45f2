/*
 * Adds or edits one row of fksUrzedyWykaz in a modal dialog. Load fills the country and
 * voivodeship combo boxes. Shown then calls OpenData, which builds an adapter with hand-written
 * insert and update commands, fills the table for _ID, and either appends a new stamped row or
 * starts editing the loaded one; only after that are the controls bound. Save, from the button or
 * an accelerator key, validates the form, restamps user and time, and writes the row back through
 * the same adapter. The shared fields dt, da, bs and drv must be set by OpenData before SaveData
 * or CurrID are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using lanroVio;
using norneVia;
using static System.Windows.Forms.AxHost;

namespace P88_FK
{
  public class F_UrzedySzcz_Add : Form
  {
    /// <summary>
    /// Type code received as GR; written into new rows and used to look up the caption shown in
    /// lbTyp.
    /// </summary>
    private string _TypU;
    /// <summary>
    /// Row ID to edit; -1 selects add mode in OpenData.
    /// </summary>
    private int _ID;
    private FormSettingStore frmSettings;

    /// <summary>
    /// Lookup tables behind cbIDKraju and cbIDWoj, filled by OpenSlowniki.
    /// </summary>
    private System.Data.DataTable tslKraje;
    private System.Data.DataTable fksWojewodztwa;
    /// <summary>
    /// Row set loaded for _ID; in add mode the new row is appended here and later inserted by da.
    /// </summary>
    private System.Data.DataTable dt;

    /// <summary>
    /// Adapter whose Insert and Update commands, set in OpenData, write dt back to the database.
    /// </summary>
    private SqlDataAdapter da;

    /// <summary>
    /// Every edit control binds to this source over dt, so all edits land in the current row of dt.
    /// </summary>
    private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
    /// <summary>
    /// Current row view; stays null if OpenData fails, which Shown treats as a signal to cancel the
    /// dialog.
    /// </summary>
    private DataRowView drv;

    private IContainer components;

    /// <summary>
    /// Loads no data; queries run later in the Load and Shown handlers, so the form can be built
    /// before the connection is used.
    /// </summary>
    public F_UrzedySzcz_Add(string GR, int IDPoz)
    {
      this.InitializeComponent();

      this._ID = IDPoz;
      this._TypU = GR;
      this.frmSettings = new FormSettingStore(this.Name);
    }

    /// <summary>
    /// After a successful insert, the ID returned by the insert command has been copied into this
    /// row, so a caller can read the new database ID here. Throws if drv is still null.
    /// </summary>
    public int CurrID
    {
      get
      {
        return (int)this.drv["ID"];
      }
    }

    /// <summary>
    /// Each combo gets its data source only if its query opened; on failure it keeps the designer
    /// settings and shows no items.
    /// </summary>
    private void OpenSlowniki()
    {
      if (CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out tslKraje))
      {
        this.cbIDKraju.DataSource = this.tslKraje;
        this.cbIDKraju.DisplayMember = "Nazwa";
        this.cbIDKraju.ValueMember = "IDKraju";
      }

      if (CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa", out fksWojewodztwa))
      {
        this.cbIDWoj.DataSource = this.fksWojewodztwa;
        this.cbIDWoj.DisplayMember = "Nazwa";
        this.cbIDWoj.ValueMember = "IDWojewodztwa";
      }
    }

    /// <summary>
    /// Otwiera dane do obsługi formularza
    /// </summary>
    private void OpenData(string _GR)
    {
      // Set only after Fill succeeds, so rows and drv are prepared only when the table and its
      // schema exist.
      bool ok = false;

      try
      {
        dt = new System.Data.DataTable();

        // _ID is an int, so the text placed in the query is always a number. In add mode the query
        // still runs so that Fill creates the columns of dt.
        da = new SqlDataAdapter(new SqlCommand(String.Format("select * from fksUrzedyWykaz WHERE ID={0}", _ID), CommonInfo.Conn));

      
        // Makes Fill also load the primary key and column MaxLength values, which Shown uses to
        // limit text box input.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        
        // The trailing select returns the identity created by this insert through SCOPE_IDENTITY,
        // not one from another scope.
        SqlCommand insertCommand = new SqlCommand(
          @"insert into fksUrzedyWykaz (TypU,Nazwa,Ulica,NrDomu,KodPocztowy,Miasto,IDKraju,IDWojewodztwa,KodU,Aktualizacja,Uzytkownik)
                                                        Values (@TypU,@Nazwa,@Ulica,@NrDomu,@KodPocztowy,@Miasto,@IDKraju,@IDWojewodztwa,@KodU,@Aktualizacja, @Uzytkownik);
                                                        select ID from fksUrzedyWykaz WHERE ID = SCOPE_IDENTITY()", 
          da.SelectCommand.Connection);
        // Copies the first returned record, the new ID, into the inserted DataRow after Update.
        insertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

        // TypU is not in the SET list, so the type of an existing row is kept on edit; the row is
        // found by ID alone.
        SqlCommand updateCommand = new SqlCommand(@"Update fksUrzedyWykaz  SET Nazwa=@Nazwa,Ulica=@Ulica,NrDomu=@NrDomu,KodPocztowy=@KodPocztowy,Miasto=@Miasto,
                                                        IDKraju=@IDKraju,IDWojewodztwa=@IDWojewodztwa,KodU=@KodU,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID",
          da.SelectCommand.Connection);

        String ColName;
        // dodniesc nowe wartości przy save
        ColName = "TypU";
        // Each parameter takes its value from the same-named column of the row being saved, in its
        // Current version, so the values typed by the user are sent.
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Nazwa";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Ulica";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "NrDomu";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "KodPocztowy";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Miasto";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "IDKraju";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "IDWojewodztwa";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "KodU";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Aktualizacja";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.DateTime));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Uzytkownik";
        insertCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + ColName].SourceColumn = ColName;

        // Feeds the WHERE clause of the update from the ID column of the edited row.
        ColName = "ID";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.SmallInt));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Nazwa";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Ulica";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "NrDomu";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "KodPocztowy";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Miasto";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "IDKraju";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "IDWojewodztwa";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "KodU";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Aktualizacja";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.DateTime));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        ColName = "Uzytkownik";
        updateCommand.Parameters.Add(new SqlParameter("@" + ColName, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + ColName].SourceColumn = ColName;

        // During Update the adapter runs InsertCommand for rows in the Added state and
        // UpdateCommand for rows in the Modified state.
        da.InsertCommand = insertCommand;
        da.UpdateCommand = updateCommand;

        da.Fill(dt);

        ok = true;
      }
      catch (System.Exception ex)
      {
        // Any failure, including one in Fill, is only shown; ok stays false and drv stays null.
        MessageBox.Show(ex.Message);
      }

      if (ok == true)
      {
        bs.DataSource = this.dt;
        // Add mode: AddNew appends a row to dt, and its default values are set here before any
        // control is bound.
        if (_ID == -1)
        {
          bs.AddNew();
          drv = (DataRowView)bs.Current;
          drv["TypU"] = _TypU;
          drv["Aktualizacja"] = DateTime.Now;
          drv["Uzytkownik"] = CommonInfo.LoginName;
          // Tells anything bound to bs to reread the current item after the direct writes to drv.
          bs.ResetCurrentItem();
        }
        else
        {
          drv = (DataRowView)bs.Current;
          // Opens an edit on the existing row; SaveData commits it through bs.EndEdit.
          drv.BeginEdit();
        }
      }
    }

    /// <summary>
    // Zapisuje otworzony formularz
    /// </summary>
    private void SaveData()
    {
      // Raises Validating on enabled child controls; tbNazwa_Validating cancels when the name is
      // empty, which sends control to the warning below.
      if (this.ValidateChildren(ValidationConstraints.Enabled))
      {
        // Validates the focused control as well; if this fails, the save stops without a message.
        if (this.Validate())
        {
          try
          {
            // Restamps user and time on every save, replacing the values loaded with the row.
            this.drv["Uzytkownik"] = CommonInfo.LoginName;
            this.drv["Aktualizacja"] = System.DateTime.Now;
            // Commits pending edits so the row is in the Added or Modified state, with Current
            // values, before the adapter reads it.
            this.bs.EndEdit();
            // A SqlException goes to the shared handler and leaves the form open for correction;
            // other exception types are not caught here.
            this.da.Update(this.dt);

            // Reached only after a successful write, so the caller sees OK only when the row is
            // stored.
            this.DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (SqlException exk)
          {
            CommonInfo.SQLErrorHandlerMsg(exk);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    #region Obsluga formularza

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.SaveData();
    }

    /// <summary>
    /// btnExit has CausesValidation off, so closing does not require a valid name.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Fills the lookup lists before Shown binds SelectedValue, so the combos already hold items
    /// when the row value is applied.
    /// </summary>
    private void F_SchematySzcz_Add_Load(object sender, EventArgs e)
    {
      OpenSlowniki();
    }

    /// <summary>
    /// KeyPreview is on, so the form sees keys before its controls. Exit closes and Save saves;
    /// Search does nothing but the key is still marked handled. Keys missing from the table pass
    /// through unchanged.
    /// </summary>
    private void F_SchematySzcz_Add_KeyDown(object sender, KeyEventArgs e)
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
          case Accelerators.Save:
            SaveData();
            break;
          case Accelerators.Search:
            break;
        }
        e.Handled = true;
      }
    }

    /// <summary>
    /// Order matters: OpenData must create bs, dt and drv before any binding below refers to them.
    /// </summary>
    private void F_DokSprzedazySzcz_Add_Shown(object sender, EventArgs e)
    {
      OpenData(_TypU);
      if (this.drv == null)
      {
        // On a modal form, setting DialogResult closes it; return skips binding to a table that
        // may not exist.
        this.DialogResult = DialogResult.Cancel;
        return;
      }

      try
      {
        // Single quotes are doubled so the code stays one SQL literal; a null type code is treated
        // as empty.
        string SQLCmd = string.Format("select NazwaU from fksUrzedyTypy WHERE TypU='{0}'", (_TypU ?? string.Empty).Replace("'", "''"));
        lbTyp.Text = (string) CommonInfo.ReturnSingleValueFromSQL(SQLCmd);
      }
      catch
      {
        // On any exception the raw type code is shown in place of its name.
        lbTyp.Text = _TypU;
      }

      // OnPropertyChanged writes each keystroke to the row, so the row holds current values even
      // before focus leaves the box.
      tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
      // Limits input to the column length loaded through AddWithKey.
      this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;

      tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbUlica.MaxLength = this.dt.Columns["Ulica"].MaxLength;

      tbNrDomu.DataBindings.Add("Text", this.bs, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbNrDomu.MaxLength = this.dt.Columns["NrDomu"].MaxLength;

      tbMiasto.DataBindings.Add("Text", this.bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbMiasto.MaxLength = this.dt.Columns["Miasto"].MaxLength;

      tbKodPocztowy.DataBindings.Add("Text", this.bs, "KodPocztowy", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbKodPocztowy.MaxLength = this.dt.Columns["KodPocztowy"].MaxLength;

      // Stores the ValueMember ID of the chosen item in the row; this relies on the lookup tables
      // bound during Load.
      cbIDKraju.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
      cbIDWoj.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);

      tbKod.DataBindings.Add("Text", bs, "KodU", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbKod.MaxLength = this.dt.Columns["KodU"].MaxLength;

      // Audit fields are read-only in the designer; they show the stamps set in OpenData and
      // SaveData.
      tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
      tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

    }

    #endregion

    #region Obsluga idzików

    /// <summary>
    /// Maps keys to actions the same way as F_SchematySzcz_Add_KeyDown.
    /// </summary>
    private void F_DokMagSzcz_Add_KeyDown(object sender, KeyEventArgs e)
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
          case Accelerators.Save:
            SaveData();
            break;
          case Accelerators.Search:
            break;
        }
        e.Handled = true;
      }
    }

    #endregion

    #region Obsluga walidacji

    /// <summary>
    /// An empty name cancels validation and sets an error icon. Because AutoValidate is
    /// EnableAllowFocusChange, focus can still leave the box, but ValidateChildren in SaveData
    /// still fails.
    /// </summary>
    private void tbNazwa_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = tbNazwa.TextLength == 0;
      if (e.Cancel)
      {
        errorProv.SetError(this.tbNazwa, "Nazwa jest wymagana");
        return;
      }
    }

    /// <summary>
    /// Clears the error icon once the name passes validation.
    /// </summary>
    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(this.tbNazwa, String.Empty);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer Code
    private ContextMenuStrip cmsKonto;
    private ToolStripMenuItem cmsKonto_G;
    private ToolStripMenuItem cmsKonto_P;
    private ToolStripMenuItem cmsKonto_R;
    private ContextMenuStrip cmsTresc;
    private ToolStripMenuItem cmsTresc_OKRES;
    private ToolStripMenuItem cmsTresc_NrKolejny;
    private ToolStripMenuItem cmsTresc_Rodzaj;
    private ToolStripMenuItem cmsTresc_NrInwentarzowy;
    private ToolStripMenuItem cmsTresc_Nazwa;
    private Panel panKeys;
    private Button btnExit;
    private Button btnSave;
    private norneVia.gnTextBoxCtrl tbNazwa;
    private ErrorProvider errorProv;
    private ToolTip toolTip;
    private norneVia.gnTextBoxCtrl tbUlica;
    private norneVia.gnTextBoxCtrl tbKodPocztowy;
    private System.Windows.Forms.Label lblWprowadzil;
    private Panel panBottom;
    private norneVia.gnTextBoxCtrl tbAktualizacja;
    private System.Windows.Forms.Label lblDataWprowadzenia;
    private norneVia.gnTextBoxCtrl tbUzytkownik;
    private norneVia.gnTextBoxCtrl tbKod;
    private norneVia.gnTextBoxCtrl tbNrDomu;
    private System.Windows.Forms.Label lblKraj;
    private System.Windows.Forms.Label lblMiasto;
    private norneVia.gnTextBoxCtrl tbMiasto;
    private System.Windows.Forms.Label lblKod;
    private System.Windows.Forms.Label ulicaLabel;
    private System.Windows.Forms.Label lblNazwaFirmy;
    private norneVia.gnTextBoxCtrl lbTyp;
    private System.Windows.Forms.Label label1;
    private norneVia.gnComboBoxCtrl cbIDKraju;
    private System.Windows.Forms.Label label2;
    private norneVia.gnComboBoxCtrl cbIDWoj;
    private System.Windows.Forms.Label label3;

    /// <summary>
    /// Sets up the designer layout and wires Load, Shown, KeyDown, both button clicks and the
    /// tbNazwa validation events. The combo DisplayMember set here is replaced by OpenSlowniki when
    /// its query succeeds. Escape triggers btnExit as the CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UrzedySzcz_Add));
      this.cmsKonto = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsKonto_G = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsKonto_P = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsKonto_R = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
      this.panKeys = new System.Windows.Forms.Panel();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.panBottom = new System.Windows.Forms.Panel();
      this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
      this.lblDataWprowadzenia = new System.Windows.Forms.Label();
      this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
      this.lblWprowadzil = new System.Windows.Forms.Label();
      this.tbKod = new norneVia.gnTextBoxCtrl();
      this.tbNrDomu = new norneVia.gnTextBoxCtrl();
      this.lblKraj = new System.Windows.Forms.Label();
      this.lblMiasto = new System.Windows.Forms.Label();
      this.tbMiasto = new norneVia.gnTextBoxCtrl();
      this.lblKod = new System.Windows.Forms.Label();
      this.tbKodPocztowy = new norneVia.gnTextBoxCtrl();
      this.ulicaLabel = new System.Windows.Forms.Label();
      this.tbUlica = new norneVia.gnTextBoxCtrl();
      this.lblNazwaFirmy = new System.Windows.Forms.Label();
      this.tbNazwa = new norneVia.gnTextBoxCtrl();
      this.lbTyp = new norneVia.gnTextBoxCtrl();
      this.label1 = new System.Windows.Forms.Label();
      this.cbIDKraju = new norneVia.gnComboBoxCtrl();
      this.label2 = new System.Windows.Forms.Label();
      this.cbIDWoj = new norneVia.gnComboBoxCtrl();
      this.label3 = new System.Windows.Forms.Label();
      this.cmsKonto.SuspendLayout();
      this.cmsTresc.SuspendLayout();
      this.panKeys.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.panBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblDataWprowadzenia
      // 
      this.lblDataWprowadzenia.AutoSize = true;
      this.lblDataWprowadzenia.Location = new System.Drawing.Point(345, 4);
      this.lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      this.lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
      this.lblDataWprowadzenia.TabIndex = 2;
      this.lblDataWprowadzenia.Text = "Dnia:";
      // 
      // lblWprowadzil
      // 
      this.lblWprowadzil.AutoSize = true;
      this.lblWprowadzil.Location = new System.Drawing.Point(12, 7);
      this.lblWprowadzil.Name = "lblWprowadzil";
      this.lblWprowadzil.Size = new System.Drawing.Size(78, 15);
      this.lblWprowadzil.TabIndex = 0;
      this.lblWprowadzil.Text = "Aktualizował:";
      // 
      // lblKraj
      // 
      this.lblKraj.AutoSize = true;
      this.lblKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblKraj.Location = new System.Drawing.Point(80, 166);
      this.lblKraj.Name = "lblKraj";
      this.lblKraj.Size = new System.Drawing.Size(37, 15);
      this.lblKraj.TabIndex = 11;
      this.lblKraj.Text = "Kraj:";
      // 
      // lblMiasto
      // 
      this.lblMiasto.AutoSize = true;
      this.lblMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblMiasto.Location = new System.Drawing.Point(205, 128);
      this.lblMiasto.Name = "lblMiasto";
      this.lblMiasto.Size = new System.Drawing.Size(54, 15);
      this.lblMiasto.TabIndex = 9;
      this.lblMiasto.Text = "Miasto:";
      // 
      // lblKod
      // 
      this.lblKod.AutoSize = true;
      this.lblKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblKod.Location = new System.Drawing.Point(12, 128);
      this.lblKod.Name = "lblKod";
      this.lblKod.Size = new System.Drawing.Size(98, 15);
      this.lblKod.TabIndex = 7;
      this.lblKod.Text = "Kod pocztowy:";
      this.lblKod.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ulicaLabel
      // 
      this.ulicaLabel.AutoSize = true;
      this.ulicaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.ulicaLabel.Location = new System.Drawing.Point(66, 100);
      this.ulicaLabel.Name = "ulicaLabel";
      this.ulicaLabel.Size = new System.Drawing.Size(44, 15);
      this.ulicaLabel.TabIndex = 3;
      this.ulicaLabel.Text = "Ulica:";
      this.ulicaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblNazwaFirmy
      // 
      this.lblNazwaFirmy.AutoSize = true;
      this.lblNazwaFirmy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblNazwaFirmy.Location = new System.Drawing.Point(14, 42);
      this.lblNazwaFirmy.Name = "lblNazwaFirmy";
      this.lblNazwaFirmy.Size = new System.Drawing.Size(54, 15);
      this.lblNazwaFirmy.TabIndex = 1;
      this.lblNazwaFirmy.Text = "Nazwa:";
      this.lblNazwaFirmy.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(515, 97);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(66, 15);
      this.label1.TabIndex = 5;
      this.label1.Text = "Nr domu:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label2.Location = new System.Drawing.Point(19, 196);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(98, 15);
      this.label2.TabIndex = 13;
      this.label2.Text = "Województwo:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label3.Location = new System.Drawing.Point(19, 254);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(152, 15);
      this.label3.TabIndex = 15;
      this.label3.Text = "Kod urzędu / instytucji:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cmsKonto
      // 
      this.cmsKonto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKonto_G,
            this.cmsKonto_P,
            this.cmsKonto_R});
      this.cmsKonto.Name = "cmsKonto";
      this.cmsKonto.Size = new System.Drawing.Size(155, 70);
      // 
      // cmsKonto_G
      // 
      this.cmsKonto_G.Name = "cmsKonto_G";
      this.cmsKonto_G.Size = new System.Drawing.Size(154, 22);
      this.cmsKonto_G.Tag = "%G";
      this.cmsKonto_G.Text = "%G - grupa";
      // 
      // cmsKonto_P
      // 
      this.cmsKonto_P.Name = "cmsKonto_P";
      this.cmsKonto_P.Size = new System.Drawing.Size(154, 22);
      this.cmsKonto_P.Tag = "%P";
      this.cmsKonto_P.Text = "%P - podgrupa";
      // 
      // cmsKonto_R
      // 
      this.cmsKonto_R.Name = "cmsKonto_R";
      this.cmsKonto_R.Size = new System.Drawing.Size(154, 22);
      this.cmsKonto_R.Tag = "%R";
      this.cmsKonto_R.Text = "%R - rodzaj";
      // 
      // cmsTresc
      // 
      this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_OKRES,
            this.cmsTresc_NrKolejny,
            this.cmsTresc_Rodzaj,
            this.cmsTresc_NrInwentarzowy,
            this.cmsTresc_Nazwa});
      this.cmsTresc.Name = "cmsCeny";
      this.cmsTresc.Size = new System.Drawing.Size(171, 114);
      // 
      // cmsTresc_OKRES
      // 
      this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
      this.cmsTresc_OKRES.Size = new System.Drawing.Size(170, 22);
      this.cmsTresc_OKRES.Tag = "%OKRES";
      this.cmsTresc_OKRES.Text = "%OKRES";
      // 
      // cmsTresc_NrKolejny
      // 
      this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
      this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(170, 22);
      this.cmsTresc_NrKolejny.Text = "%NrKolelny";
      // 
      // cmsTresc_Rodzaj
      // 
      this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
      this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(170, 22);
      this.cmsTresc_Rodzaj.Text = "%Rodzaj";
      // 
      // cmsTresc_NrInwentarzowy
      // 
      this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
      this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(170, 22);
      this.cmsTresc_NrInwentarzowy.Text = "%NrInwentarzowy";
      // 
      // cmsTresc_Nazwa
      // 
      this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
      this.cmsTresc_Nazwa.Size = new System.Drawing.Size(170, 22);
      this.cmsTresc_Nazwa.Text = "%Nazwa";
      // 
      // panKeys
      // 
      this.panKeys.Controls.Add(this.btnExit);
      this.panKeys.Controls.Add(this.btnSave);
      this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
      this.panKeys.Location = new System.Drawing.Point(689, 0);
      this.panKeys.Name = "panKeys";
      this.panKeys.Size = new System.Drawing.Size(101, 328);
      this.panKeys.TabIndex = 18;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(9, 37);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(80, 25);
      this.btnExit.TabIndex = 1;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(9, 6);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(80, 25);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // panBottom
      // 
      this.panBottom.BackColor = System.Drawing.SystemColors.Control;
      this.panBottom.Controls.Add(this.tbAktualizacja);
      this.panBottom.Controls.Add(this.lblDataWprowadzenia);
      this.panBottom.Controls.Add(this.tbUzytkownik);
      this.panBottom.Controls.Add(this.lblWprowadzil);
      this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panBottom.Location = new System.Drawing.Point(0, 300);
      this.panBottom.Name = "panBottom";
      this.panBottom.Size = new System.Drawing.Size(689, 28);
      this.panBottom.TabIndex = 17;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(387, 4);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
      this.tbAktualizacja.TabIndex = 3;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(93, 4);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 1;
      this.tbUzytkownik.TabStop = false;
      // 
      // tbKod
      // 
      this.tbKod.AutoSelectText = false;
      this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKod.Location = new System.Drawing.Point(177, 251);
      this.tbKod.Name = "tbKod";
      this.tbKod.Size = new System.Drawing.Size(82, 23);
      this.tbKod.TabIndex = 16;
      // 
      // tbNrDomu
      // 
      this.tbNrDomu.AutoSelectText = false;
      this.tbNrDomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNrDomu.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNrDomu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbNrDomu.Location = new System.Drawing.Point(587, 94);
      this.tbNrDomu.Name = "tbNrDomu";
      this.tbNrDomu.Size = new System.Drawing.Size(77, 23);
      this.tbNrDomu.TabIndex = 6;
      // 
      // tbMiasto
      // 
      this.tbMiasto.AutoSelectText = false;
      this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
      this.tbMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbMiasto.Location = new System.Drawing.Point(265, 125);
      this.tbMiasto.Name = "tbMiasto";
      this.tbMiasto.Size = new System.Drawing.Size(230, 23);
      this.tbMiasto.TabIndex = 10;
      // 
      // tbKodPocztowy
      // 
      this.tbKodPocztowy.AutoSelectText = false;
      this.tbKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKodPocztowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKodPocztowy.Location = new System.Drawing.Point(118, 125);
      this.tbKodPocztowy.Name = "tbKodPocztowy";
      this.tbKodPocztowy.Size = new System.Drawing.Size(77, 23);
      this.tbKodPocztowy.TabIndex = 8;
      // 
      // tbUlica
      // 
      this.tbUlica.AutoSelectText = false;
      this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbUlica.Location = new System.Drawing.Point(118, 94);
      this.tbUlica.Name = "tbUlica";
      this.tbUlica.Size = new System.Drawing.Size(377, 23);
      this.tbUlica.TabIndex = 4;
      // 
      // tbNazwa
      // 
      this.tbNazwa.AutoSelectText = false;
      this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbNazwa.Location = new System.Drawing.Point(80, 39);
      this.tbNazwa.Multiline = true;
      this.tbNazwa.Name = "tbNazwa";
      this.tbNazwa.Size = new System.Drawing.Size(584, 40);
      this.tbNazwa.TabIndex = 2;
      this.tbNazwa.WordWrap = false;
      this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
      this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
      // 
      // lbTyp
      // 
      this.lbTyp.AutoSelectText = false;
      this.lbTyp.BackColor = System.Drawing.SystemColors.Control;
      this.lbTyp.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.lbTyp.FocusedForeColor = System.Drawing.Color.Black;
      this.lbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbTyp.Location = new System.Drawing.Point(15, 12);
      this.lbTyp.Name = "lbTyp";
      this.lbTyp.ReadOnly = true;
      this.lbTyp.Size = new System.Drawing.Size(630, 19);
      this.lbTyp.TabIndex = 19;
      // 
      // cbIDKraju
      // 
      this.cbIDKraju.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbIDKraju.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbIDKraju.DisplayMember = "IDKraju";
      this.cbIDKraju.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbIDKraju.FocusedForeColor = System.Drawing.Color.Black;
      this.cbIDKraju.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbIDKraju.FormattingEnabled = true;
      this.cbIDKraju.Location = new System.Drawing.Point(118, 163);
      this.cbIDKraju.Name = "cbIDKraju";
      this.cbIDKraju.Size = new System.Drawing.Size(263, 24);
      this.cbIDKraju.TabIndex = 24;
      this.cbIDKraju.ValueMember = "IDKraju";
      // 
      // cbIDWoj
      // 
      this.cbIDWoj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbIDWoj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbIDWoj.DisplayMember = "IDKraju";
      this.cbIDWoj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbIDWoj.FocusedForeColor = System.Drawing.Color.Black;
      this.cbIDWoj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbIDWoj.FormattingEnabled = true;
      this.cbIDWoj.Location = new System.Drawing.Point(118, 193);
      this.cbIDWoj.Name = "cbIDWoj";
      this.cbIDWoj.Size = new System.Drawing.Size(263, 24);
      this.cbIDWoj.TabIndex = 25;
      this.cbIDWoj.ValueMember = "IDKraju";
      // 
      // F_UrzedySzcz_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(790, 328);
      this.Controls.Add(this.cbIDWoj);
      this.Controls.Add(this.cbIDKraju);
      this.Controls.Add(this.lbTyp);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.tbKod);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.tbNrDomu);
      this.Controls.Add(this.lblKraj);
      this.Controls.Add(this.lblMiasto);
      this.Controls.Add(this.tbMiasto);
      this.Controls.Add(this.lblKod);
      this.Controls.Add(this.tbKodPocztowy);
      this.Controls.Add(this.ulicaLabel);
      this.Controls.Add(this.tbUlica);
      this.Controls.Add(this.lblNazwaFirmy);
      this.Controls.Add(this.tbNazwa);
      this.Controls.Add(this.panBottom);
      this.Controls.Add(this.panKeys);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_UrzedySzcz_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Wykaz urzędów lub instytucji      dodawanie/edycja pozycji";
      this.Load += new System.EventHandler(this.F_SchematySzcz_Add_Load);
      this.Shown += new System.EventHandler(this.F_DokSprzedazySzcz_Add_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematySzcz_Add_KeyDown);
      this.cmsKonto.ResumeLayout(false);
      this.cmsTresc.ResumeLayout(false);
      this.panKeys.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.panBottom.ResumeLayout(false);
      this.panBottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

  }
}
