/*
 * Windows Forms dialog that adds or edits one row of fktVat7. The row ties a line number (Lp) to
 * K/V position codes, a name, and comma-separated lists of register groups, register types,
 * registers, VAT rates and VAT groups. On Shown it hides some panels when the JK unit's TypJK flag
 * is set, fills the five lookup combo boxes, then loads the row through a SqlDataAdapter into dt
 * and binds the controls to it through bs. Only after that does _Start turn false, so combo picks
 * begin appending values to the text boxes and to drv. Saving runs control validation, then
 * SprLinia, which checks Lp and turns the K/V text into numeric K, V and a Suma prefix, and
 * finally writes the row back with the adapter; the dialog closes with DialogResult.OK only when
 * that write succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using System.Runtime.InteropServices;

namespace P88_FK
{
  /// <summary>
  /// Edit dialog for a single fktVat7 row, chosen by the ID given to the constructor; -1 opens it
  /// in add mode.
  /// </summary>
  public class F_JPK_V7_Alg_Add : Form
  {
    /// <summary>
    /// Row being edited, taken from bs.Current in OpenData. SprLinia, the combo handlers and
    /// x1_Click write straight into it, so it must be set before any of them run.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// Adapter built in OpenData with its own insert and update commands; SaveData calls its Update
    /// on dt.
    /// </summary>
    private SqlDataAdapter da;
    /// <summary>
    /// Lookup tables that Slowniki loads and binds as the data sources of the five combo boxes.
    /// </summary>
    private DataTable dtGrej;
    private DataTable dtTrej;
    private DataTable dtNrej;
    private DataTable dtSvat;
    private DataTable dtGvat;
    /// <summary>
    /// Primary key of the row to edit, or -1 for a new row. SprLinia also compares it with the ID
    /// of any row that already uses the same Lp.
    /// </summary>
    private int _ID;
    private Guid _UIDds;
    /// <summary>
    /// Read in the Load handler from fksJednKalk for _JK. When true, Shown hides the
    /// register-group, register-type and VAT-group panels and the register combo.
    /// </summary>
    private bool typJK;
    private IContainer components;
    private norneVia.gnTextBoxCtrl tbUzytkownik;
    private norneVia.gnTextBoxCtrl tbAktualizacja;
    private Panel panOE;
    private ErrorProvider errorProv;
    private norneVia.gnComboBoxCtrl cbGrupyVAT;
    private norneVia.gnTextBoxCtrl tbGrupyVAT;
    private norneVia.gnTextBoxCtrl tbStawkiVAT;
    private norneVia.gnComboBoxCtrl cbRejestry;
    private norneVia.gnTextBoxCtrl tbRejestry;
    private norneVia.gnComboBoxCtrl cbTypyRej;
    private norneVia.gnTextBoxCtrl tbTypyRej;
    private Label label8;
    private Label label1;
    private Label lblNumeryRejestrow;
    private Label label11;
    private Label label7;
    private norneVia.gnComboBoxCtrl cbGrupyRej;
    private norneVia.gnTextBoxCtrl tbGrupyRej;
    private Label lblPozycjeDoWyboru;
    private Panel panel3;
    private norneVia.gnTextBoxCtrl tbNazwa;
    private Label label15;
    private norneVia.gnTextBoxCtrl tbV;
    private Label label16;
    private norneVia.gnTextBoxCtrl tbK;
    private Label label18;
    private norneVia.gnTextBoxCtrl tbLp;
    private Label label19;
    private Panel panKl;
    private Button btnExit;
    private Button btnSave;
    private norneVia.gnComboBoxCtrl cbStawkiVAT;
    private GroupBox groupBox1;
    private RadioButton x2;
    private RadioButton x1;
    private Panel panGrupyVAT;
    private Panel panStawkiVAT;
    private Panel panNumeryRejestrow;
    private Panel panTypyRejestrow;
    private Panel panGrupyRej;
    /// <summary>
    /// Binding between dt and the input controls. EndEdit on it commits the pending row edit before
    /// the adapter update.
    /// </summary>
    private BindingSource bs = new BindingSource();
    /// <summary>
    /// Holds the row loaded by ID; in add mode it starts empty and AddNew adds the new row.
    /// </summary>
    private DataTable dt = new DataTable();
    /// <summary>
    /// Declared defaults; the constructor always replaces _JK, _TypD and _Wersja with the caller's
    /// values.
    /// </summary>
    private short _JK = -1;
    private string _TypD = "V7";
    private byte _Wersja = 21;
    /// <summary>
    /// Stays true until Shown has filled the combos and loaded the row. While it is true, the
    /// SelectedIndexChanged handlers return at once, because binding a DataSource and clearing
    /// SelectedItem in Slowniki fire that event before drv exists.
    /// </summary>
    private bool _Start = true;

    /// <summary>
    /// JK, TypD and Wersja scope the Lp uniqueness check and the next-Lp search. They are also
    /// written into a new row; an update never changes them.
    /// </summary>
    public F_JPK_V7_Alg_Add(int ID, short JK, string TypD, byte Wersja)
    {
      InitializeComponent();
      _ID = ID;
      _JK = JK;
      _TypD = TypD;
      _Wersja = Wersja;
    }

    /// <summary>
    /// Loads the five lookup lists and binds each to its combo: display text is a composed
    /// Napis/Nazwa column, and the value is the code that the matching SelectedIndexChanged handler
    /// appends. Shown calls it before OpenData.
    /// </summary>
    private void Slowniki()
    {
      dtGrej = new DataTable();
      CommonInfo.OpenSQLDataTable(@"SELECT GRej, Nazwa,Typ,
            Napis=convert(Varchar(2),GRej)+' - '+IsNull(Nazwa,'')+' ('+convert(Varchar(1),Typ)+')'
            FROM fksGrupyRej ORDER BY GRej", out dtGrej);
      this.cbGrupyRej.DisplayMember = "Napis";
      this.cbGrupyRej.ValueMember = "GRej";
      this.cbGrupyRej.DataSource = this.dtGrej;
      // Clearing the selection leaves no entry picked at start, so the first real pick by the user
      // fires SelectedIndexChanged; the same is done for each combo below.
      this.cbGrupyRej.SelectedItem = null;
      dtTrej = new DataTable();
      CommonInfo.OpenSQLDataTable(@"SELECT Typ, CAST(Typ AS NVARCHAR) +' - ' + Nazwa AS Nazwa FROM dbo.Fn_fkTypyRej()", out dtTrej);
      this.cbTypyRej.DisplayMember = "Nazwa";
      this.cbTypyRej.ValueMember = "Typ";
      this.cbTypyRej.DataSource = this.dtTrej;
      this.cbTypyRej.SelectedItem = null;
      dtNrej = new DataTable();
      CommonInfo.OpenSQLDataTable(@"SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')
            FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej
            ORDER BY r.NRej", out dtNrej);
      this.cbRejestry.DisplayMember = "NapisR";
      this.cbRejestry.ValueMember = "NRej";
      this.cbRejestry.DataSource = this.dtNrej;
      this.cbRejestry.SelectedItem = null;
      dtSvat = new DataTable();
      // Only VAT rates with Aktualny=1 are offered. The padded Napis gives the short rate code a
      // wider display text.
      CommonInfo.OpenSQLDataTable("SELECT Napis='  '+VAT+'       ',* FROM tslVAT WHERE Aktualny=1 ORDER BY VAT", out dtSvat);
      this.cbStawkiVAT.DisplayMember = "Napis";
      this.cbStawkiVAT.ValueMember = "VAT";
      this.cbStawkiVAT.DataSource = this.dtSvat;
      this.cbStawkiVAT.SelectedItem = null;
      dtGvat = new DataTable();
      // Only VAT groups of Typ 0 are listed.
      CommonInfo.OpenSQLDataTable(@"select  * ,Napis=GVat+' - '+Isnull(Nazwa,'') from fksGrupyVat
                where Typ = 0 order by GVat", out dtGvat);
      this.cbGrupyVAT.DisplayMember = "Napis";
      this.cbGrupyVAT.ValueMember = "GVat";
      this.cbGrupyVAT.DataSource = this.dtGvat;
      this.cbGrupyVAT.SelectedItem = null;
    }

    /// <summary>
    /// Save path used by both the save button and the Save accelerator. The checks run in order and
    /// each failure stops the save: enabled-control Validating handlers (empty Lp or Nazwa),
    /// validation of the active control, then SprLinia. SprLinia also writes K, V and Suma into
    /// drv, so it must run before EndEdit.
    /// </summary>
    private void SaveData()
    {
      if (this.ValidateChildren(ValidationConstraints.Enabled))
      {
        if (this.Validate())
        {
          if (this.SprLinia())
          {
            try
            {
              // Ends the pending edit so the row is Added or Modified when the adapter sees it.
              // Without this, Update could find no change to send.
              this.bs.EndEdit();
              this.da.Update(this.dt);
              // Setting OK before Close tells the caller the row was stored. On a SqlException the
              // handler reports the error and the dialog stays open with the edits kept.
              this.DialogResult = DialogResult.OK;
              this.Close();
            }
            catch (SqlException ex)
            {
              CommonInfo.SQLErrorHandlerMsg(ex);
            }
          }
          else
          {
            MessageBox.Show("Pozycja niezgodna ze strukturą pliku XNL", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
          }
        }
        else
          return;
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Returns false when the line cannot be stored, and on success writes the numeric K, V and
    /// Suma for the row. Lp must parse as Int16 and must not belong to another row with the same
    /// JK, TypD and Wersja. When _Wersja is 21, Lp must also fall in the range set by the radio
    /// buttons and match a fixed K/V pair. For other versions the K/V text is parsed in a general
    /// way.
    /// </summary>
    private bool SprLinia()
    {
      int lp;
      try
      {
        // Text that is not a number, or is above the Int16 range, fails here; the exception is
        // caught and the method returns false.
        lp = Convert.ToInt16(tbLp.Text);
      }
      catch
      {
        return false;
      }
      DataTable dataTable = new DataTable();
      // TypD has single quotes doubled because it is placed inside the SQL string literal.
      CommonInfo.OpenSQLDataTable(string.Format("SELECT ID FROM fktVat7 WHERE (JK={0}) AND (TypD='{1}') AND (Wersja={2}) AND (Lp={3})", this._JK, (this._TypD ?? string.Empty).Replace("'", "''"), this._Wersja, lp), out dataTable);
      // Only the first matching row is compared. A match is allowed only if it is the row being
      // edited; in add mode _ID is -1, so any existing row with this Lp rejects the save.
      if (dataTable.Rows.Count > 0 && Convert.ToInt32(dataTable.Rows[0]["ID"]) != this._ID)
        return false;
      if (_Wersja == 21)
      {
        // x1 (tax due) allows Lp 1 to 20, and x2 (input tax) allows Lp 21 to 27.
        if (x1.Checked)
        {
          if (lp < 1 || lp > 20)
            return false;
        }
        else if (lp < 21 || lp > 27)
          return false;
        // Each Lp accepts exactly one K/V text pair and stores the numbers after "P_" with Suma
        // "P_". For example, Lp 6 needs K "P_15" and V "P_16" and stores K=15 and V=16. An empty
        // side is stored as DBNull. Any other text returns false before drv is touched.
        switch (lp)
        {
          case 1:
            if (tbK.Text == "P_10" && tbV.Text.Length == 0)
            {
              drv["K"] = 10;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 2:
            if (tbK.Text == "P_11" && tbV.Text.Length == 0)
            {
              drv["K"] = 11;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 3:
            if (tbK.Text == "P_12" && tbV.Text.Length == 0)
            {
              drv["K"] = 12;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 4:
            if (tbK.Text == "P_13" && tbV.Text.Length == 0)
            {
              drv["K"] = 13;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 5:
            if (tbK.Text == "P_14" && tbV.Text.Length == 0)
            {
              drv["K"] = 14;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 6:
            if (tbK.Text == "P_15" && tbV.Text == "P_16")
            {
              drv["K"] = 15;
              drv["V"] = 16;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 7:
            if (tbK.Text == "P_17" && tbV.Text == "P_18")
            {
              drv["K"] = 17;
              drv["V"] = 18;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 8:
            if (tbK.Text == "P_19" && tbV.Text == "P_20")
            {
              drv["K"] = 19;
              drv["V"] = 20;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 9:
            if (tbK.Text == "P_21" && tbV.Text.Length == 0)
            {
              drv["K"] = 21;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 10:
            if (tbK.Text == "P_22" && tbV.Text.Length == 0)
            {
              drv["K"] = 22;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 11:
            if (tbK.Text == "P_23" && tbV.Text == "P_24")
            {
              drv["K"] = 23;
              drv["V"] = 24;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 12:
            if (tbK.Text == "P_25" && tbV.Text == "P_26")
            {
              drv["K"] = 25;
              drv["V"] = 26;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 13:
            if (tbK.Text == "P_27" && tbV.Text == "P_28")
            {
              drv["K"] = 27;
              drv["V"] = 28;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 14:
            if (tbK.Text == "P_29" && tbV.Text == "P_30")
            {
              drv["K"] = 29;
              drv["V"] = 30;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 15:
            if (tbK.Text == "P_31" && tbV.Text == "P_32")
            {
              drv["K"] = 31;
              drv["V"] = 32;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 16:
            if (tbK.Text.Length == 0 && tbV.Text == "P_33")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 33;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 17:
            if (tbK.Text.Length == 0 && tbV.Text == "P_34")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 34;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 18:
            if (tbK.Text.Length == 0 && tbV.Text == "P_35")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 35;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 19:
            if (tbK.Text.Length == 0 && tbV.Text == "P_36")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 36;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 20:
            // The margin lines store K=-1 and put the whole marker name in Suma; OpenData's KK
            // expression shows Suma alone when K is -1.
            if (tbK.Text == "SprzedazVAT_Marza" && tbV.Text.Length == 0)
            {
              drv["K"] = -1;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "SprzedazVAT_Marza";
              break;
            }
            return false;
          case 21:
            if (tbK.Text == "P_40" && tbV.Text == "P_41")
            {
              drv["K"] = 40;
              drv["V"] = 41;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 22:
            if (tbK.Text == "P_42" && tbV.Text == "P_43")
            {
              drv["K"] = 42;
              drv["V"] = 43;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 23:
            if (tbK.Text.Length == 0 && tbV.Text == "P_44")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 44;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 24:
            if (tbK.Text.Length == 0 && tbV.Text == "P_45")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 45;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 25:
            if (tbK.Text.Length == 0 && tbV.Text == "P_46")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 46;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 26:
            if (tbK.Text.Length == 0 && tbV.Text == "P_47")
            {
              drv["K"] = DBNull.Value;
              drv["V"] = 47;
              drv["Suma"] = "P_";
              break;
            }
            return false;
          case 27:
            if (tbK.Text == "ZakupVAT_Marza" && tbV.Text.Length == 0)
            {
              drv["K"] = -1;
              drv["V"] = DBNull.Value;
              drv["Suma"] = "ZakupVAT_Marza";
              break;
            }
            return false;
        }
        // Refreshes the bound controls after K, V and Suma were changed directly in the row.
        bs.ResetBindings(false);
        return true;
      }
      // General rules for other versions: at least one side must be filled, and a filled side
      // needs at least three characters, so the two-character prefix tests below are in range.
      if (tbK.Text.Length == 0 && tbV.Text.Length == 0)
        return false;
      if (tbK.Text.Length > 0 && tbK.Text.Length < 3)
        return false;
      if (tbV.Text.Length > 0 && tbV.Text.Length < 3)
        return false;
      if (tbK.Text.Length == 0)
      {
        drv["K"] = DBNull.Value;
      }
      else if (tbK.Text.Substring(0, 2) == "P_")
      {
        if (tbV.Text.Length > 0 && tbV.Text.Substring(0, 2) != "P_")
          return false;
        try
        {
          drv["K"] = Convert.ToInt16(tbK.Text.Substring(2, tbK.Text.Length - 2));
        }
        catch
        {
          return false;
        }
        drv["Suma"] = "P_";
      }
      else if (tbK.Text == "SprzedazVAT_Marza" && tbV.Text.Length == 0)
      {
        drv["K"] = -1;
        drv["Suma"] = "SprzedazVAT_Marza";
      }
      else
      {
        if (!(tbK.Text == "ZakupVAT_Marza") || tbV.Text.Length != 0)
          return false;
        drv["K"] = -1;
        drv["Suma"] = "ZakupVAT_Marza";
      }
      if (tbV.Text.Length == 0)
      {
        drv["V"] = DBNull.Value;
      }
      else if (tbV.Text.Substring(0, 2) == "P_")
      {
        if (tbK.Text.Length > 0 && (tbK.Text == "SprzedazVAT_Marza" || tbK.Text == "ZakupVAT_Marza"))
          return false;
        try
        {
          drv["V"] = Convert.ToInt16(tbV.Text.Substring(2, tbV.Text.Length - 2));
        }
        catch
        {
          return false;
        }
        drv["Suma"] = "P_";
      }
      return true;
    }

    /// <summary>
    /// Builds the adapter for the single row with this ID, fills dt, binds the controls, and then
    /// either adds a new row with defaults or puts the loaded row into edit mode. If loading
    /// throws, the message is shown and nothing is bound, so drv stays null.
    /// </summary>
    private void OpenData()
    {
      bool loaded = false;
      try
      {
        // KK and VV rebuild the text codes shown in tbK/tbV from Suma and the numbers. For
        // example, Suma "P_" with K=15 gives "P_15", K=-1 gives Suma alone, and V=-2 gives Suma
        // alone. Any other value, including NULL or 0, gives an empty string.
        SqlCommand selectCommand = new SqlCommand(string.Format(@"SELECT ID, JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                        KK=CASE WHEN IsNull(K,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(2),K) WHEN IsNull(K,0)=-1 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        VV=CASE WHEN IsNull(V,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(2),V) WHEN IsNull(V,0)=-2 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        Suma,Aktualizacja, Uzytkownik  FROM fktVat7  WHERE ID={0}", this._ID), CommonInfo.Conn);
        this.da = new SqlDataAdapter(selectCommand);
        // AddWithKey brings the key and column lengths into dt. The MaxLength settings on the text
        // boxes below depend on those lengths.
        this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        // Insert writes every stored column except ID; the computed KK and VV are never sent.
        SqlCommand insertCommand = new SqlCommand("insert into fktVat7\r\n                             (JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,\r\n                              Suma,Aktualizacja, Uzytkownik)\r\n                            VALUES (@JK,@TypD,@Wersja,@Lp,@K,@V,@Nazwa,@Typ,@GrupyRej,@TypyRej,@Rejestry,@StawkiVAT,@GrupyVAT,\r\n                              @Suma,@Aktualizacja, @Uzytkownik)", this.da.SelectCommand.Connection);
        // Update finds the row by ID and leaves JK, TypD and Wersja unchanged.
        SqlCommand updateCommand = new SqlCommand("UPDATE fktVat7\r\n                             SET Lp=@Lp,K=@K,V=@V,Nazwa=@Nazwa,Typ=@Typ,GrupyRej=@GrupyRej,TypyRej=@TypyRej,Rejestry=@Rejestry,\r\n                              StawkiVAT=@StawkiVAT,GrupyVAT=@GrupyVAT,Suma=@Suma,\r\n                              Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                              WHERE ID=@ID", this.da.SelectCommand.Connection);
        insertCommand.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt));
        insertCommand.Parameters["@JK"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@JK"].SourceColumn = "JK";
        insertCommand.Parameters.Add(new SqlParameter("@TypD", SqlDbType.VarChar));
        insertCommand.Parameters["@TypD"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@TypD"].SourceColumn = "TypD";
        insertCommand.Parameters.Add(new SqlParameter("@Wersja", SqlDbType.TinyInt));
        insertCommand.Parameters["@Wersja"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Wersja"].SourceColumn = "Wersja";
        insertCommand.Parameters.Add(new SqlParameter("@Lp", SqlDbType.SmallInt));
        insertCommand.Parameters["@Lp"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Lp"].SourceColumn = "Lp";
        insertCommand.Parameters.Add(new SqlParameter("@K", SqlDbType.Int));
        insertCommand.Parameters["@K"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@K"].SourceColumn = "K";
        insertCommand.Parameters.Add(new SqlParameter("@V", SqlDbType.Int));
        insertCommand.Parameters["@V"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@V"].SourceColumn = "V";
        insertCommand.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar));
        insertCommand.Parameters["@Nazwa"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Nazwa"].SourceColumn = "Nazwa";
        insertCommand.Parameters.Add(new SqlParameter("@Typ", SqlDbType.TinyInt));
        insertCommand.Parameters["@Typ"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Typ"].SourceColumn = "Typ";
        insertCommand.Parameters.Add(new SqlParameter("@GrupyRej", SqlDbType.VarChar));
        insertCommand.Parameters["@GrupyRej"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@GrupyRej"].SourceColumn = "GrupyRej";
        insertCommand.Parameters.Add(new SqlParameter("@TypyRej", SqlDbType.VarChar));
        insertCommand.Parameters["@TypyRej"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@TypyRej"].SourceColumn = "TypyRej";
        insertCommand.Parameters.Add(new SqlParameter("@Rejestry", SqlDbType.VarChar));
        insertCommand.Parameters["@Rejestry"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Rejestry"].SourceColumn = "Rejestry";
        insertCommand.Parameters.Add(new SqlParameter("@StawkiVAT", SqlDbType.VarChar));
        insertCommand.Parameters["@StawkiVAT"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@StawkiVAT"].SourceColumn = "StawkiVAT";
        insertCommand.Parameters.Add(new SqlParameter("@GrupyVAT", SqlDbType.VarChar));
        insertCommand.Parameters["@GrupyVAT"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@GrupyVAT"].SourceColumn = "GrupyVAT";
        insertCommand.Parameters.Add(new SqlParameter("@Suma", SqlDbType.VarChar));
        insertCommand.Parameters["@Suma"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Suma"].SourceColumn = "Suma";
        insertCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime));
        insertCommand.Parameters["@Aktualizacja"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Aktualizacja"].SourceColumn = "Aktualizacja";
        insertCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar));
        insertCommand.Parameters["@Uzytkownik"].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@Uzytkownik"].SourceColumn = "Uzytkownik";
        updateCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
        updateCommand.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@ID"].SourceColumn = "ID";
        updateCommand.Parameters.Add(new SqlParameter("@Lp", SqlDbType.SmallInt));
        updateCommand.Parameters["@Lp"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Lp"].SourceColumn = "Lp";
        updateCommand.Parameters.Add(new SqlParameter("@K", SqlDbType.Int));
        updateCommand.Parameters["@K"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@K"].SourceColumn = "K";
        updateCommand.Parameters.Add(new SqlParameter("@V", SqlDbType.Int));
        updateCommand.Parameters["@V"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@V"].SourceColumn = "V";
        updateCommand.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.NVarChar));
        updateCommand.Parameters["@Nazwa"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Nazwa"].SourceColumn = "Nazwa";
        updateCommand.Parameters.Add(new SqlParameter("@Typ", SqlDbType.TinyInt));
        updateCommand.Parameters["@Typ"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Typ"].SourceColumn = "Typ";
        updateCommand.Parameters.Add(new SqlParameter("@GrupyRej", SqlDbType.VarChar));
        updateCommand.Parameters["@GrupyRej"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@GrupyRej"].SourceColumn = "GrupyRej";
        updateCommand.Parameters.Add(new SqlParameter("@TypyRej", SqlDbType.VarChar));
        updateCommand.Parameters["@TypyRej"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@TypyRej"].SourceColumn = "TypyRej";
        updateCommand.Parameters.Add(new SqlParameter("@Rejestry", SqlDbType.VarChar));
        updateCommand.Parameters["@Rejestry"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Rejestry"].SourceColumn = "Rejestry";
        updateCommand.Parameters.Add(new SqlParameter("@StawkiVAT", SqlDbType.VarChar));
        updateCommand.Parameters["@StawkiVAT"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@StawkiVAT"].SourceColumn = "StawkiVAT";
        updateCommand.Parameters.Add(new SqlParameter("@GrupyVAT", SqlDbType.VarChar));
        updateCommand.Parameters["@GrupyVAT"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@GrupyVAT"].SourceColumn = "GrupyVAT";
        updateCommand.Parameters.Add(new SqlParameter("@Suma", SqlDbType.VarChar));
        updateCommand.Parameters["@Suma"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Suma"].SourceColumn = "Suma";
        updateCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime));
        updateCommand.Parameters["@Aktualizacja"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Aktualizacja"].SourceColumn = "Aktualizacja";
        updateCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar));
        updateCommand.Parameters["@Uzytkownik"].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@Uzytkownik"].SourceColumn = "Uzytkownik";
        this.da.InsertCommand = insertCommand;
        this.da.UpdateCommand = updateCommand;
        this.da.Fill(this.dt);
        loaded = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      if (!loaded)
        return;
      this.bs.DataSource = this.dt;
      // OnPropertyChanged pushes each keystroke into the row at once, so SprLinia and SaveData see
      // the current text without leaving the field. Lp is shown with the N0 format.
      this.tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
      this.tbK.DataBindings.Add("Text", this.bs, "KK", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbV.DataBindings.Add("Text", this.bs, "VV", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbNazwa.DataBindings.Add("Text", this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbNazwa.MaxLength = this.dt.Columns["Nazwa"].MaxLength;
      this.tbGrupyRej.DataBindings.Add("Text", this.bs, "GrupyRej", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbGrupyRej.MaxLength = this.dt.Columns["GrupyRej"].MaxLength;
      this.tbTypyRej.DataBindings.Add("Text", this.bs, "TypyRej", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbTypyRej.MaxLength = this.dt.Columns["TypyRej"].MaxLength;
      this.tbRejestry.DataBindings.Add("Text", this.bs, "Rejestry", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbRejestry.MaxLength = this.dt.Columns["Rejestry"].MaxLength;
      this.tbStawkiVAT.DataBindings.Add("Text", this.bs, "StawkiVAT", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbStawkiVAT.MaxLength = this.dt.Columns["StawkiVAT"].MaxLength;
      this.tbGrupyVAT.DataBindings.Add("Text", this.bs, "GrupyVAT", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbGrupyVAT.MaxLength = this.dt.Columns["GrupyVAT"].MaxLength;
      // Both are set in code and shown in controls that are disabled in the designer.
      this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
      this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
      // Add mode: starts a new row with the scope keys, Typ 1 (matching the x1 default), an empty
      // name, the current login and the current time.
      if (this._ID == -1)
      {
        this.bs.AddNew();
        this.drv = (DataRowView) this.bs.Current;
        this.drv["JK"] = this._JK;
        this.drv["TypD"] = this._TypD;
        this.drv["Wersja"] = this._Wersja;
        this.drv["Typ"] = (byte) 1;
        this.drv["Nazwa"] = "";
        DataTable dataTable = new DataTable();
        CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktVat7 WHERE (JK={0}) AND (TypD='{1}') AND (Wersja={2}) ORDER BY Lp DESC", this._JK, (this._TypD ?? string.Empty).Replace("'", "''"), this._Wersja), out dataTable);
        // The next Lp is one past the highest Lp in the same JK/TypD/Wersja scope, so a highest
        // value of 12 gives 13; with no rows it starts at 1.
        if (dataTable.Rows.Count > 0)
          this.drv["Lp"] = Convert.ToInt16(dataTable.Rows[0]["lp"]) + 1;
        else
          this.drv["Lp"] = 1;
        this.drv["Uzytkownik"] = CommonInfo.LoginName;
        this.drv["Aktualizacja"] = DateTime.Now;
        // Shown in the controls by ResetBindings (under Mono ResetCurrentItem does not refresh
        // them).
        this.bs.ResetBindings(false);
      }
      else
      {
        // Edit mode: BeginEdit keeps the loaded values until EndEdit in SaveData. Typ 2 switches
        // the radio buttons to x2; any other value leaves x1 checked. Uzytkownik and Aktualizacja
        // keep their loaded values here.
        this.drv = (DataRowView) this.bs.Current;
        this.drv.BeginEdit();
        if ((byte) this.drv["Typ"] == 2)
        {
          this.x2.Checked = true;
          this.x1.Checked = false;
        }
        this.bs.ResetCurrentItem();
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Runs before Shown, so typJK is known when the panels are hidden. Any failure of the lookup
    /// or of the conversion is swallowed and typJK stays false.
    /// </summary>
    private void F_JPK_V7_Alg_Add_Load(object sender, EventArgs e)
    {
      try
      {
        this.typJK = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TypJK FROM fksJednKalk WHERE JK='{0}'", this._JK)));
      }
      catch
      {
      }
    }

    /// <summary>
    /// The order matters: combos are filled before the row is loaded, and _Start is cleared last so
    /// the combo handlers run only once drv exists.
    /// </summary>
    private void F_JPK_V7_Alg_Add_Shown(object sender, EventArgs e)
    {
      this.panGrupyRej.Visible = !this.typJK;
      this.panTypyRejestrow.Visible = this.panGrupyRej.Visible;
      this.panGrupyVAT.Visible = this.panGrupyRej.Visible;
      // Only the combo is hidden for the register list; tbRejestry stays visible so the list can
      // still be typed.
      this.cbRejestry.Visible = !this.typJK;
      if (this.typJK)
        this.lblNumeryRejestrow.Text = "Rejestry, typy podatku";
      this.Slowniki();
      this.OpenData();
      this._Start = false;
    }

    /// <summary>
    /// Maps the key to an action through the shared Parametry.accelHash table. Keys not in the
    /// table return with Handled still false; for mapped keys Handled is set to true, including
    /// Search, which does nothing here.
    /// </summary>
    private void F_JPK_V7_Alg_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      Accelerators accelerators = Accelerators.Unspecified;
      if (!Parametry.accelHash.ContainsKey(key))
        return;
      accelerators = (Accelerators) Parametry.accelHash[e.KeyData];
      switch (accelerators)
      {
        case Accelerators.Exit:
          this.Close();
          break;
        case Accelerators.Save:
          this.SaveData();
          break;
        case Accelerators.Search:
          break;
      }
      e.Handled = true;
    }

    private void tbLp_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError(this.tbLp, string.Empty);
    }

    /// <summary>
    /// Blank Lp cancels the focus change and shows an error icon; tbLp_Validated clears it once the
    /// value passes. This is one of the checks run by ValidateChildren in SaveData.
    /// </summary>
    private void tbLp_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = this.tbLp.TextLength == 0;
      if (!e.Cancel)
        return;
      this.errorProv.SetError(this.tbLp, "Lp musi byc podane");
    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError(this.tbNazwa, string.Empty);
    }

    /// <summary>
    /// Same rule for the name: blank text blocks leaving the field and sets the error.
    /// </summary>
    private void tbNazwa_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = this.tbNazwa.TextLength == 0;
      if (!e.Cancel)
        return;
      this.errorProv.SetError(this.tbNazwa, "Nazwa musi byc podana");
    }

    /// <summary>
    /// Each pick appends the chosen code to the comma list. For example, "01" with pick "03"
    /// becomes "01,03". A code already in the list is appended again. The trimmed text is then
    /// written into drv. The four handlers below work the same way for their own column.
    /// </summary>
    private void cbGrupyRej_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._Start)
        return;
      if (this.tbGrupyRej.Text.Length > 0)
      {
        // SelectedValue is cast straight to string here and for VAT rates and groups, while the
        // numeric-keyed lists use Convert.ToString.
        this.tbGrupyRej.Text = this.tbGrupyRej.Text + "," + (string) this.cbGrupyRej.SelectedValue;
      }
      else
        this.tbGrupyRej.Text = (string) this.cbGrupyRej.SelectedValue;
      this.drv["GrupyRej"] = this.tbGrupyRej.Text.Trim();
    }

    private void cbTypyRej_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._Start)
        return;
      if (this.tbTypyRej.Text.Length > 0)
      {
        this.tbTypyRej.Text = this.tbTypyRej.Text + "," + Convert.ToString(this.cbTypyRej.SelectedValue);
      }
      else
        this.tbTypyRej.Text = Convert.ToString(this.cbTypyRej.SelectedValue);
      this.drv["TypyRej"] = this.tbTypyRej.Text.Trim();
    }

    private void cbRejestry_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._Start)
        return;
      if (this.tbRejestry.Text.Length > 0)
      {
        this.tbRejestry.Text = this.tbRejestry.Text + "," + Convert.ToString(this.cbRejestry.SelectedValue);
      }
      else
        this.tbRejestry.Text = Convert.ToString(this.cbRejestry.SelectedValue);
      this.drv["Rejestry"] = this.tbRejestry.Text.Trim();
    }

    private void cbStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._Start)
        return;
      if (this.tbStawkiVAT.Text.Length > 0)
      {
        this.tbStawkiVAT.Text = this.tbStawkiVAT.Text + "," + (string) this.cbStawkiVAT.SelectedValue;
      }
      else
        this.tbStawkiVAT.Text = (string) this.cbStawkiVAT.SelectedValue;
      this.drv["StawkiVAT"] = this.tbStawkiVAT.Text.Trim();
    }

    private void cbGrupyVAT_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._Start)
        return;
      if (this.tbGrupyVAT.Text.Length > 0)
      {
        this.tbGrupyVAT.Text = this.tbGrupyVAT.Text + "," + (string) this.cbGrupyVAT.SelectedValue;
      }
      else
        this.tbGrupyVAT.Text = (string) this.cbGrupyVAT.SelectedValue;
      this.drv["GrupyVAT"] = this.tbGrupyVAT.Text.Trim();
    }

    /// <summary>
    /// Shared by the x1 and x2 Click events. It stores Typ 1 for x1 (tax due) and 2 for x2 (input
    /// tax). For version 21, SprLinia reads the same radio state to choose the allowed Lp range.
    /// </summary>
    private void x1_Click(object sender, EventArgs e)
    {
      if (x1.Checked)
        drv["Typ"] = (byte) 1;
      else
        drv["Typ"] = (byte) 2;
      bs.ResetBindings(false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. btnExit has CausesValidation off and DialogResult Cancel, so closing is not
    /// blocked by empty Lp or Nazwa. tbLp accepts digits only. Each 23-pixel-wide combo sits at the
    /// right end of its comma-list text box and acts as a picker for it.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      Label label17;
      Label label20;
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (F_JPK_V7_Alg_Add));
      this.panOE = new Panel();
      this.label8 = new Label();
      this.label1 = new Label();
      this.lblNumeryRejestrow = new Label();
      this.label11 = new Label();
      this.label7 = new Label();
      this.errorProv = new ErrorProvider(this.components);
      this.panel3 = new Panel();
      this.groupBox1 = new GroupBox();
      this.x2 = new RadioButton();
      this.x1 = new RadioButton();
      this.label15 = new Label();
      this.label16 = new Label();
      this.label18 = new Label();
      this.label19 = new Label();
      this.btnSave = new Button();
      this.btnExit = new Button();
      this.panKl = new Panel();
      this.lblPozycjeDoWyboru = new Label();
      this.panGrupyRej = new Panel();
      this.panTypyRejestrow = new Panel();
      this.panNumeryRejestrow = new Panel();
      this.panStawkiVAT = new Panel();
      this.panGrupyVAT = new Panel();
      this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
      this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
      this.tbGrupyVAT = new norneVia.gnTextBoxCtrl();
      this.cbGrupyVAT = new norneVia.gnComboBoxCtrl();
      this.tbStawkiVAT = new norneVia.gnTextBoxCtrl();
      this.cbStawkiVAT = new norneVia.gnComboBoxCtrl();
      this.tbRejestry = new norneVia.gnTextBoxCtrl();
      this.cbRejestry = new norneVia.gnComboBoxCtrl();
      this.tbTypyRej = new norneVia.gnTextBoxCtrl();
      this.cbTypyRej = new norneVia.gnComboBoxCtrl();
      this.tbGrupyRej = new norneVia.gnTextBoxCtrl();
      this.cbGrupyRej = new norneVia.gnComboBoxCtrl();
      this.tbNazwa = new norneVia.gnTextBoxCtrl();
      this.tbV = new norneVia.gnTextBoxCtrl();
      this.tbK = new norneVia.gnTextBoxCtrl();
      this.tbLp = new norneVia.gnTextBoxCtrl();
      label17 = new Label();
      label20 = new Label();
      this.panOE.SuspendLayout();
      ((ISupportInitialize) this.errorProv).BeginInit();
      this.panel3.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panKl.SuspendLayout();
      this.panGrupyRej.SuspendLayout();
      this.panTypyRejestrow.SuspendLayout();
      this.panNumeryRejestrow.SuspendLayout();
      this.panStawkiVAT.SuspendLayout();
      this.panGrupyVAT.SuspendLayout();
      this.SuspendLayout();
      label17.AutoSize = true;
      label17.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      label17.Location = new Point(385, 368);
      label17.Margin = new Padding(4, 0, 4, 0);
      label17.Name = "lblUzytkownik";
      label17.Size = new Size(40, 15);
      label17.TabIndex = 6;
      label17.Text = "przez:";
      label20.AutoSize = true;
      label20.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      label20.Location = new Point(45, 368);
      label20.Margin = new Padding(4, 0, 4, 0);
      label20.Name = "lblAktualizacja";
      label20.Size = new Size(75, 15);
      label20.TabIndex = 4;
      label20.Text = "Aktualizacja:";
      this.panOE.Controls.Add((Control) this.panGrupyVAT);
      this.panOE.Controls.Add((Control) this.panStawkiVAT);
      this.panOE.Controls.Add((Control) this.panNumeryRejestrow);
      this.panOE.Controls.Add((Control) this.panTypyRejestrow);
      this.panOE.Controls.Add((Control) this.panGrupyRej);
      this.panOE.Controls.Add((Control) this.lblPozycjeDoWyboru);
      this.panOE.Dock = DockStyle.Top;
      this.panOE.Location = new Point(0, 168);
      this.panOE.Margin = new Padding(4);
      this.panOE.Name = "panOE";
      this.panOE.Size = new Size(860, 188);
      this.panOE.TabIndex = 1;
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label8.Location = new Point(20, 7);
      this.label8.Margin = new Padding(4, 0, 4, 0);
      this.label8.Name = "label8";
      this.label8.Size = new Size(130, 17);
      this.label8.TabIndex = 13;
      this.label8.Text = "Grupy VAT (zakup)";
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label1.Location = new Point(19, 7);
      this.label1.Margin = new Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new Size(79, 17);
      this.label1.TabIndex = 10;
      this.label1.Text = "Stawki VAT";
      this.lblNumeryRejestrow.AutoSize = true;
      this.lblNumeryRejestrow.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.lblNumeryRejestrow.Location = new Point(18, 7);
      this.lblNumeryRejestrow.Margin = new Padding(4, 0, 4, 0);
      this.lblNumeryRejestrow.Name = "lblNumeryRejestrow";
      this.lblNumeryRejestrow.Size = new Size(118, 17);
      this.lblNumeryRejestrow.TabIndex = 7;
      this.lblNumeryRejestrow.Text = "Numery rejestrów";
      this.label11.AutoSize = true;
      this.label11.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label11.Location = new Point(18, 7);
      this.label11.Margin = new Padding(4, 0, 4, 0);
      this.label11.Name = "label11";
      this.label11.Size = new Size(100, 17);
      this.label11.TabIndex = 4;
      this.label11.Text = "Typy rejestrów";
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label7.Location = new Point(18, 7);
      this.label7.Margin = new Padding(4, 0, 4, 0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(108, 17);
      this.label7.TabIndex = 1;
      this.label7.Text = "Grupy rejestrów";
      this.errorProv.ContainerControl = (ContainerControl) this;
      this.panel3.Controls.Add((Control) this.groupBox1);
      this.panel3.Controls.Add((Control) this.tbNazwa);
      this.panel3.Controls.Add((Control) this.label15);
      this.panel3.Controls.Add((Control) this.tbV);
      this.panel3.Controls.Add((Control) this.label16);
      this.panel3.Controls.Add((Control) this.tbK);
      this.panel3.Controls.Add((Control) this.label18);
      this.panel3.Controls.Add((Control) this.tbLp);
      this.panel3.Controls.Add((Control) this.label19);
      this.panel3.Dock = DockStyle.Top;
      this.panel3.Location = new Point(0, 0);
      this.panel3.Margin = new Padding(4);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(860, 168);
      this.panel3.TabIndex = 0;
      this.groupBox1.Controls.Add((Control) this.x2);
      this.groupBox1.Controls.Add((Control) this.x1);
      this.groupBox1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.groupBox1.Location = new Point(13, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(503, 46);
      this.groupBox1.TabIndex = 9;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Pozycja dotyczy";
      this.x2.AutoSize = true;
      this.x2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.x2.Location = new Point(293, 15);
      this.x2.Name = "x2";
      this.x2.Size = new Size(157, 21);
      this.x2.TabIndex = 2;
      this.x2.Text = "podatku naliczonego";
      this.x2.UseVisualStyleBackColor = true;
      this.x1.AutoSize = true;
      this.x1.Checked = true;
      this.x1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.x1.Location = new Point(115, 15);
      this.x1.Name = "x1";
      this.x1.Size = new Size(147, 21);
      this.x1.TabIndex = 1;
      this.x1.TabStop = true;
      this.x1.Text = "podatku naleźnego";
      this.x1.UseVisualStyleBackColor = true;
      this.x1.Click += new EventHandler(this.x1_Click);
      this.x2.Click += new EventHandler(this.x1_Click);
      this.label15.AutoSize = true;
      this.label15.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label15.Location = new Point(5, 104);
      this.label15.Margin = new Padding(4, 0, 4, 0);
      this.label15.Name = "label15";
      this.label15.Size = new Size(50, 17);
      this.label15.TabIndex = 6;
      this.label15.Text = "Nazwa";
      this.label16.AutoSize = true;
      this.label16.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label16.Location = new Point(477, 76);
      this.label16.Margin = new Padding(4, 0, 4, 0);
      this.label16.Name = "label16";
      this.label16.Size = new Size(67, 17);
      this.label16.TabIndex = 4;
      this.label16.Text = "Poz. VAT";
      this.label18.AutoSize = true;
      this.label18.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label18.Location = new Point(114, 76);
      this.label18.Margin = new Padding(4, 0, 4, 0);
      this.label18.Name = "label18";
      this.label18.Size = new Size(99, 17);
      this.label18.TabIndex = 2;
      this.label18.Text = "Poz. podstawy";
      this.label19.AutoSize = true;
      this.label19.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.label19.Location = new Point(8, 76);
      this.label19.Margin = new Padding(4, 0, 4, 0);
      this.label19.Name = "label19";
      this.label19.Size = new Size(24, 17);
      this.label19.TabIndex = 0;
      this.label19.Text = "Lp";
      this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnSave.Image = (Image) componentResourceManager.GetObject("btnSave.Image");
      this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnSave.Location = new Point(16, 27);
      this.btnSave.Margin = new Padding(4);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(115, 31);
      this.btnSave.TabIndex = 0;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new EventHandler(this.btnSave_Click);
      this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = DialogResult.Cancel;
      this.btnExit.Image = (Image) componentResourceManager.GetObject("btnExit.Image");
      this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnExit.Location = new Point(16, 65);
      this.btnExit.Margin = new Padding(4);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new Size(115, 31);
      this.btnExit.TabIndex = 1;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new EventHandler(this.btnExit_Click);
      this.panKl.Controls.Add((Control) this.btnExit);
      this.panKl.Controls.Add((Control) this.btnSave);
      this.panKl.Dock = DockStyle.Right;
      this.panKl.Location = new Point(860, 0);
      this.panKl.Margin = new Padding(4);
      this.panKl.Name = "panKl";
      this.panKl.Size = new Size(144, 397);
      this.panKl.TabIndex = 8;
      this.lblPozycjeDoWyboru.Dock = DockStyle.Top;
      this.lblPozycjeDoWyboru.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
      this.lblPozycjeDoWyboru.Location = new Point(0, 0);
      this.lblPozycjeDoWyboru.Margin = new Padding(4, 0, 4, 0);
      this.lblPozycjeDoWyboru.Name = "lblPozycjeDoWyboru";
      this.lblPozycjeDoWyboru.Padding = new Padding(3);
      this.lblPozycjeDoWyboru.Size = new Size(860, 25);
      this.lblPozycjeDoWyboru.TabIndex = 0;
      this.lblPozycjeDoWyboru.Text = "Jakie pozycje z rejestrów wybrać do danego wiersza (rozdzielone przecinkami)";
      this.panGrupyRej.Controls.Add((Control) this.tbGrupyRej);
      this.panGrupyRej.Controls.Add((Control) this.cbGrupyRej);
      this.panGrupyRej.Controls.Add((Control) this.label7);
      this.panGrupyRej.Dock = DockStyle.Top;
      this.panGrupyRej.Location = new Point(0, 25);
      this.panGrupyRej.Name = "panGrupyRej";
      this.panGrupyRej.Size = new Size(860, 31);
      this.panGrupyRej.TabIndex = 17;
      this.panTypyRejestrow.Controls.Add((Control) this.tbTypyRej);
      this.panTypyRejestrow.Controls.Add((Control) this.label11);
      this.panTypyRejestrow.Controls.Add((Control) this.cbTypyRej);
      this.panTypyRejestrow.Dock = DockStyle.Top;
      this.panTypyRejestrow.Location = new Point(0, 56);
      this.panTypyRejestrow.Name = "panTypyRejestrow";
      this.panTypyRejestrow.Size = new Size(860, 31);
      this.panTypyRejestrow.TabIndex = 18;
      this.panNumeryRejestrow.Controls.Add((Control) this.tbRejestry);
      this.panNumeryRejestrow.Controls.Add((Control) this.lblNumeryRejestrow);
      this.panNumeryRejestrow.Controls.Add((Control) this.cbRejestry);
      this.panNumeryRejestrow.Dock = DockStyle.Top;
      this.panNumeryRejestrow.Location = new Point(0, 87);
      this.panNumeryRejestrow.Name = "panNumeryRejestrow";
      this.panNumeryRejestrow.Size = new Size(860, 31);
      this.panNumeryRejestrow.TabIndex = 19;
      this.panStawkiVAT.Controls.Add((Control) this.tbStawkiVAT);
      this.panStawkiVAT.Controls.Add((Control) this.label1);
      this.panStawkiVAT.Controls.Add((Control) this.cbStawkiVAT);
      this.panStawkiVAT.Dock = DockStyle.Top;
      this.panStawkiVAT.Location = new Point(0, 118);
      this.panStawkiVAT.Name = "panStawkiVAT";
      this.panStawkiVAT.Size = new Size(860, 31);
      this.panStawkiVAT.TabIndex = 20;
      this.panGrupyVAT.Controls.Add((Control) this.tbGrupyVAT);
      this.panGrupyVAT.Controls.Add((Control) this.label8);
      this.panGrupyVAT.Controls.Add((Control) this.cbGrupyVAT);
      this.panGrupyVAT.Dock = DockStyle.Top;
      this.panGrupyVAT.Location = new Point(0, 149);
      this.panGrupyVAT.Name = "panGrupyVAT";
      this.panGrupyVAT.Size = new Size(860, 31);
      this.panGrupyVAT.TabIndex = 21;
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.Enabled = false;
      this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = Color.Black;
      this.tbUzytkownik.Hint = null;
      this.tbUzytkownik.HintForeColor = Color.Gray;
      this.tbUzytkownik.Location = new Point(446, 364);
      this.tbUzytkownik.Margin = new Padding(4);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.Size = new Size(340, 23);
      this.tbUzytkownik.TabIndex = 7;
      this.tbUzytkownik.TabStop = false;
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.Enabled = false;
      this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = Color.Black;
      this.tbAktualizacja.Hint = null;
      this.tbAktualizacja.HintForeColor = Color.Gray;
      this.tbAktualizacja.Location = new Point(153, 364);
      this.tbAktualizacja.Margin = new Padding(4);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.Size = new Size(223, 23);
      this.tbAktualizacja.TabIndex = 5;
      this.tbAktualizacja.TabStop = false;
      this.tbGrupyVAT.AutoSelectText = false;
      this.tbGrupyVAT.CharacterCasing = CharacterCasing.Upper;
      this.tbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
      this.tbGrupyVAT.FocusedForeColor = Color.Black;
      this.tbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbGrupyVAT.Hint = (string) null;
      this.tbGrupyVAT.HintForeColor = Color.Gray;
      this.tbGrupyVAT.Location = new Point(196, 4);
      this.tbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
      this.tbGrupyVAT.Name = "tbGrupyVAT";
      this.tbGrupyVAT.Size = new Size(590, 23);
      this.tbGrupyVAT.TabIndex = 14;
      this.cbGrupyVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbGrupyVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbGrupyVAT.AutoWidthDropDown = true;
      this.cbGrupyVAT.Cursor = Cursors.Default;
      this.cbGrupyVAT.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
      this.cbGrupyVAT.DropDownHeight = 200;
      this.cbGrupyVAT.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbGrupyVAT.DropDownWidth = 300;
      this.cbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
      this.cbGrupyVAT.FocusedForeColor = Color.Black;
      this.cbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.cbGrupyVAT.FormattingEnabled = true;
      this.cbGrupyVAT.IntegralHeight = false;
      this.cbGrupyVAT.Location = new Point(786, 4);
      this.cbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
      this.cbGrupyVAT.Name = "cbGrupyVAT";
      this.cbGrupyVAT.Size = new Size(23, 24);
      this.cbGrupyVAT.TabIndex = 15;
      this.cbGrupyVAT.SelectedIndexChanged += new EventHandler(this.cbGrupyVAT_SelectedIndexChanged);
      this.tbStawkiVAT.AutoSelectText = false;
      this.tbStawkiVAT.CharacterCasing = CharacterCasing.Upper;
      this.tbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
      this.tbStawkiVAT.FocusedForeColor = Color.Black;
      this.tbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbStawkiVAT.Hint = (string) null;
      this.tbStawkiVAT.HintForeColor = Color.Gray;
      this.tbStawkiVAT.Location = new Point(196, 4);
      this.tbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
      this.tbStawkiVAT.Name = "tbStawkiVAT";
      this.tbStawkiVAT.Size = new Size(590, 23);
      this.tbStawkiVAT.TabIndex = 11;
      this.cbStawkiVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbStawkiVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbStawkiVAT.AutoWidthDropDown = true;
      this.cbStawkiVAT.Cursor = Cursors.Default;
      this.cbStawkiVAT.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
      this.cbStawkiVAT.DropDownHeight = 200;
      this.cbStawkiVAT.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbStawkiVAT.DropDownWidth = 300;
      this.cbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
      this.cbStawkiVAT.FocusedForeColor = Color.Black;
      this.cbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.cbStawkiVAT.FormattingEnabled = true;
      this.cbStawkiVAT.IntegralHeight = false;
      this.cbStawkiVAT.Location = new Point(786, 3);
      this.cbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
      this.cbStawkiVAT.Name = "cbStawkiVAT";
      this.cbStawkiVAT.Size = new Size(23, 24);
      this.cbStawkiVAT.TabIndex = 16;
      this.cbStawkiVAT.SelectedIndexChanged += new EventHandler(this.cbStawkiVAT_SelectedIndexChanged);
      this.tbRejestry.AutoSelectText = false;
      this.tbRejestry.CharacterCasing = CharacterCasing.Upper;
      this.tbRejestry.FocusedBackColor = Color.LemonChiffon;
      this.tbRejestry.FocusedForeColor = Color.Black;
      this.tbRejestry.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbRejestry.Hint = (string) null;
      this.tbRejestry.HintForeColor = Color.Gray;
      this.tbRejestry.Location = new Point(196, 4);
      this.tbRejestry.Margin = new Padding(3, 4, 3, 4);
      this.tbRejestry.Name = "tbRejestry";
      this.tbRejestry.Size = new Size(590, 23);
      this.tbRejestry.TabIndex = 8;
      this.cbRejestry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbRejestry.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbRejestry.AutoWidthDropDown = true;
      this.cbRejestry.Cursor = Cursors.Default;
      this.cbRejestry.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
      this.cbRejestry.DropDownHeight = 200;
      this.cbRejestry.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbRejestry.DropDownWidth = 300;
      this.cbRejestry.FocusedBackColor = Color.LemonChiffon;
      this.cbRejestry.FocusedForeColor = Color.Black;
      this.cbRejestry.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.cbRejestry.FormattingEnabled = true;
      this.cbRejestry.IntegralHeight = false;
      this.cbRejestry.Location = new Point(786, 4);
      this.cbRejestry.Margin = new Padding(3, 4, 3, 4);
      this.cbRejestry.Name = "cbRejestry";
      this.cbRejestry.Size = new Size(23, 24);
      this.cbRejestry.TabIndex = 9;
      this.cbRejestry.SelectedIndexChanged += new EventHandler(this.cbRejestry_SelectedIndexChanged);
      this.tbTypyRej.AutoSelectText = false;
      this.tbTypyRej.CharacterCasing = CharacterCasing.Upper;
      this.tbTypyRej.FocusedBackColor = Color.LemonChiffon;
      this.tbTypyRej.FocusedForeColor = Color.Black;
      this.tbTypyRej.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbTypyRej.Hint = (string) null;
      this.tbTypyRej.HintForeColor = Color.Gray;
      this.tbTypyRej.Location = new Point(196, 4);
      this.tbTypyRej.Margin = new Padding(3, 4, 3, 4);
      this.tbTypyRej.Name = "tbTypyRej";
      this.tbTypyRej.Size = new Size(590, 23);
      this.tbTypyRej.TabIndex = 5;
      this.cbTypyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbTypyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbTypyRej.AutoWidthDropDown = true;
      this.cbTypyRej.Cursor = Cursors.Default;
      this.cbTypyRej.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
      this.cbTypyRej.DropDownHeight = 200;
      this.cbTypyRej.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbTypyRej.DropDownWidth = 300;
      this.cbTypyRej.FocusedBackColor = Color.LemonChiffon;
      this.cbTypyRej.FocusedForeColor = Color.Black;
      this.cbTypyRej.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.cbTypyRej.FormattingEnabled = true;
      this.cbTypyRej.IntegralHeight = false;
      this.cbTypyRej.Location = new Point(786, 4);
      this.cbTypyRej.Margin = new Padding(3, 4, 3, 4);
      this.cbTypyRej.Name = "cbTypyRej";
      this.cbTypyRej.Size = new Size(23, 24);
      this.cbTypyRej.TabIndex = 6;
      this.cbTypyRej.SelectedIndexChanged += new EventHandler(this.cbTypyRej_SelectedIndexChanged);
      this.tbGrupyRej.AutoSelectText = false;
      this.tbGrupyRej.CharacterCasing = CharacterCasing.Upper;
      this.tbGrupyRej.FocusedBackColor = Color.LemonChiffon;
      this.tbGrupyRej.FocusedForeColor = Color.Black;
      this.tbGrupyRej.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbGrupyRej.Hint = (string) null;
      this.tbGrupyRej.HintForeColor = Color.Gray;
      this.tbGrupyRej.Location = new Point(196, 4);
      this.tbGrupyRej.Margin = new Padding(3, 4, 3, 4);
      this.tbGrupyRej.Name = "tbGrupyRej";
      this.tbGrupyRej.Size = new Size(590, 23);
      this.tbGrupyRej.TabIndex = 2;
      this.cbGrupyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cbGrupyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cbGrupyRej.AutoWidthDropDown = true;
      this.cbGrupyRej.Cursor = Cursors.Default;
      this.cbGrupyRej.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
      this.cbGrupyRej.DropDownHeight = 200;
      this.cbGrupyRej.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbGrupyRej.DropDownWidth = 300;
      this.cbGrupyRej.FocusedBackColor = Color.LemonChiffon;
      this.cbGrupyRej.FocusedForeColor = Color.Black;
      this.cbGrupyRej.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.cbGrupyRej.FormattingEnabled = true;
      this.cbGrupyRej.IntegralHeight = false;
      this.cbGrupyRej.Location = new Point(786, 4);
      this.cbGrupyRej.Margin = new Padding(3, 4, 3, 4);
      this.cbGrupyRej.Name = "cbGrupyRej";
      this.cbGrupyRej.Size = new Size(23, 24);
      this.cbGrupyRej.TabIndex = 3;
      this.cbGrupyRej.SelectedIndexChanged += new EventHandler(this.cbGrupyRej_SelectedIndexChanged);
      this.tbNazwa.AutoSelectText = false;
      this.tbNazwa.FocusedBackColor = Color.LemonChiffon;
      this.tbNazwa.FocusedForeColor = Color.Black;
      this.tbNazwa.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbNazwa.Hint = (string) null;
      this.tbNazwa.HintForeColor = Color.Gray;
      this.tbNazwa.Location = new Point(8, 122);
      this.tbNazwa.Margin = new Padding(4);
      this.tbNazwa.Name = "tbNazwa";
      this.tbNazwa.Size = new Size(844, 23);
      this.tbNazwa.TabIndex = 7;
      this.tbNazwa.Validating += new CancelEventHandler(this.tbNazwa_Validating);
      this.tbNazwa.Validated += new EventHandler(this.tbNazwa_Validated);
      this.tbV.AutoSelectText = false;
      this.tbV.FocusedBackColor = Color.LemonChiffon;
      this.tbV.FocusedForeColor = Color.Black;
      this.tbV.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbV.Hint = (string) null;
      this.tbV.HintForeColor = Color.Gray;
      this.tbV.Location = new Point(552, 75);
      this.tbV.Margin = new Padding(4);
      this.tbV.Name = "tbV";
      this.tbV.Size = new Size(168, 23);
      this.tbV.TabIndex = 5;
      this.tbK.AutoSelectText = false;
      this.tbK.FocusedBackColor = Color.LemonChiffon;
      this.tbK.FocusedForeColor = Color.Black;
      this.tbK.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbK.Hint = (string) null;
      this.tbK.HintForeColor = Color.Gray;
      this.tbK.Location = new Point(221, 75);
      this.tbK.Margin = new Padding(4);
      this.tbK.Name = "tbK";
      this.tbK.Size = new Size(194, 23);
      this.tbK.TabIndex = 3;
      this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      this.tbLp.AutoSelectText = false;
      this.tbLp.FocusedBackColor = Color.LemonChiffon;
      this.tbLp.FocusedForeColor = Color.Black;
      this.tbLp.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.tbLp.Hint = (string) null;
      this.tbLp.HintForeColor = Color.Gray;
      this.tbLp.Location = new Point(45, 75);
      this.tbLp.Margin = new Padding(4);
      this.tbLp.Name = "tbLp";
      this.tbLp.Size = new Size(50, 23);
      this.tbLp.TabIndex = 1;
      this.tbLp.Validating += new CancelEventHandler(this.tbLp_Validating);
      this.tbLp.Validated += new EventHandler(this.tbLp_Validated);
      this.AutoScaleDimensions = new SizeF(8f, 16f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1004, 397);
      this.Controls.Add((Control) label17);
      this.Controls.Add((Control) this.tbUzytkownik);
      this.Controls.Add((Control) label20);
      this.Controls.Add((Control) this.tbAktualizacja);
      this.Controls.Add((Control) this.panOE);
      this.Controls.Add((Control) this.panel3);
      this.Controls.Add((Control) this.panKl);
      this.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.Margin = new Padding(4);
      this.Name = "F_JPK_V7_Alg_Add";
      this.Text = "Algorytmy przenoszenia JPK V7     dodawanie/edycja";
      this.Load += new EventHandler(this.F_JPK_V7_Alg_Add_Load);
      this.Shown += new EventHandler(this.F_JPK_V7_Alg_Add_Shown);
      this.KeyDown += new KeyEventHandler(this.F_JPK_V7_Alg_Add_KeyDown);
      this.panOE.ResumeLayout(false);
      ((ISupportInitialize) this.errorProv).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panKl.ResumeLayout(false);
      this.panGrupyRej.ResumeLayout(false);
      this.panGrupyRej.PerformLayout();
      this.panTypyRejestrow.ResumeLayout(false);
      this.panTypyRejestrow.PerformLayout();
      this.panNumeryRejestrow.ResumeLayout(false);
      this.panNumeryRejestrow.PerformLayout();
      this.panStawkiVAT.ResumeLayout(false);
      this.panStawkiVAT.PerformLayout();
      this.panGrupyVAT.ResumeLayout(false);
      this.panGrupyVAT.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
