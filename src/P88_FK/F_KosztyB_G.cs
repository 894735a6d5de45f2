/*
 * Shows building groups in a master grid and the buildings of the selected group in a detail grid,
 * and lets the user add, edit, delete, print, export and recalculate them. LoadData refills the
 * group table and hooks bs_CurrentChanged onto a fresh BindingSource, so each change of the
 * current group calls LoadDetailData, which reloads the building list for that group and sets
 * _Grupa. Edits go through modal dialogs and end in a reload. Deletions remove the current row
 * from the binding source and push it through an adapter that has only a delete command. The
 * fokusdgMain flag records which grid was used last, so keyboard shortcuts can pick a grid when
 * neither has focus.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;

namespace P88_FK
{
	public partial class F_KosztyB_G : Form
  {
    /// <summary>
    /// Built in the constructor to read saved form settings, then replaced in F_KosztyB_G_Shown by
    /// a fresh instance that FormClosed uses to save them.
    /// </summary>
    private FormSettingStore frmSettings;
    /// <summary>
    /// Group adapter, rebuilt by every LoadData call; only its DeleteCommand is set, so SaveData
    /// can send only row removals to the database.
    /// </summary>
    private SqlDataAdapter da;
    private SqlDataAdapter daDetail;
    /// <summary>
    /// Replaced by a new instance on every LoadData, so anything bound to the old one must be
    /// rebound, as LoadData does for the grid and navigator.
    /// </summary>
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();
    private DataTable dtDetail = new DataTable();
    private string _OkrSpr = CommonInfo.CurrentStringContext;
    private string _RokObr = CommonInfo.CurrentStringContext2;
    private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    /// <summary>
    /// True after the last action was on the group grid, false after one on the building grid; read
    /// by the keyboard shortcuts when neither grid has focus.
    /// </summary>
    private bool fokusdgMain = true;
    /// <summary>
    /// Name of the group whose buildings are loaded; empty when no group is current, which blocks
    /// the building actions and both recalculation menu items.
    /// </summary>
    private string _Grupa = String.Empty;

    public F_KosztyB_G ()
    {
      // Controls must exist before the grids and columns below are styled.
      InitializeComponent();

      frmSettings = new FormSettingStore(this.Name);
      // Używanie buforowania danych w DataGridView dla poprawy wydajności
      CommonInfo.DataGridDoubleBuffered(dgMain, true);

      // Columns are declared in the designer and bound by DataPropertyName, so auto-generation
      // stays off to avoid duplicate columns.
      dgMain.AutoGenerateColumns = false;
      // One 10-point regular Font object is built here and shared by every group column header.
      dgcGrupa.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
      dgcNazwa.HeaderCell.Style.Font = dgcGrupa.HeaderCell.Style.Font;
      dgcUzytkownik.HeaderCell.Style.Font = dgcGrupa.HeaderCell.Style.Font;
      CommonInfo.DataGridDoubleBuffered(dgDetail, true);

      dgDetail.AutoGenerateColumns = false;
      // Numeric building columns are right-aligned in their cells by the designer; their headers
      // are aligned the same way here.
      dgcdetPowUzytkowa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcdetPowUzGm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcdetPowMieszkalna.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcdetPowOgrzewcza.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcdetIleMieszkancow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcdetNrEwid.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
      dgcdetAdres.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
      dgcdetPowUzytkowa.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
      dgcdetPowUzGm.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
      dgcdetPowMieszkalna.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
      dgcdetIleMieszkancow.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
      dgcdetUzytkownik.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
    }

    /// <summary>
    /// Opens the group dialog; when editing it requires a current row and passes that group's name,
    /// when adding it passes an empty name. After OK, an edit reloads positioned on frm.CurrGrupa,
    /// which may differ if the name was changed, while an add reloads with an empty name, so
    /// LoadData selects the last row.
    /// </summary>
    private void AddEdit (Boolean addNew)
    {
      fokusdgMain = true;
      String Gr = String.Empty;
      DataRowView row = (DataRowView)bs.Current;
      if (!addNew) {
        if (row == null) return;
        Gr = (String)row["Grupa"];
      }
      using (F_KosztyB_G_Add frm = new F_KosztyB_G_Add(Gr)) {
        if (frm.ShowDialog() == DialogResult.OK) {
          if (Gr != String.Empty) Gr = frm.CurrGrupa;
          LoadData(Gr);
        }
      }
    }

    private void dgMain_CellDoubleClick (object sender, DataGridViewCellEventArgs e)
    {
      AddEdit(false);
    }

    /// <summary>
    /// Gives the grid keyboard focus on hover only when it has rows.
    /// </summary>
    private void dgMain_MouseEnter (object sender, EventArgs e)
    {
      if (bs.Count > 0) dgMain.Focus();
    }

    #region metody obsługi zdarzeń okna

    private void btnEdit_Click (object sender, EventArgs e)
    {
      AddEdit(false);
    }

    private void btnAdd_Click (object sender, EventArgs e)
    {
      AddEdit(true);
    }

    /// <summary>
    /// Returns early when CommonInfo.LoginHasAppsRights returns true. Before deleting, it remembers
    /// the group just above the current row so the reload can land there. Example: deleting row 3
    /// of 5 reselects row 2; deleting row 0 leaves the name empty, so the reload selects the last
    /// row.
    /// </summary>
    private void DeleteIt ()
    {
      if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
      if (bs.Current == null) return;
      fokusdgMain = true;
      String nastGrupa = String.Empty;
      if (bs.Count > 1 && bs.Position > 0) {
        DataRowView nastrow = (DataRowView)bs[bs.Position - 1];
        nastGrupa = (String)nastrow["Grupa"];
      }
      if (MessageBox.Show("Czy na pewno chcesz usunąć grupe: " + Convert.ToString(((DataRowView)bs.Current)["Grupa"]) + "?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
        // Marks the row deleted in dt; SaveData then sends it through the adapter's DELETE
        // command.
        bs.RemoveCurrent();
        SaveData(nastGrupa);
      }
    }

    private void btnDelete_Click (object sender, EventArgs e)
    {
      DeleteIt();
    }

    private void btnExportToCSV_Click (object sender, EventArgs e)
    {
      fokusdgMain = true;
      // The group export passes a semicolon separator explicitly.
      lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";");
    }

    private void btnPrint1_Click (object sender, EventArgs e)
    {
      PrintIt(1);
    }

    private void btnPrint2_Click (object sender, EventArgs e)
    {
      PrintIt(2);
    }

    private void btnExit_Click (object sender, EventArgs e)
    {
      Close();
    }

    private void btnRefresh_Click (object sender, EventArgs e)
    {
      RefreshIt();
    }

    /// <summary>
    /// Commits pending edits and sends dt's changes to the database, reporting SQL errors through
    /// the shared handler. It reloads the groups even when validation fails or the update throws,
    /// so the grid always ends up showing database state, positioned on Gr when found.
    /// </summary>
    private void SaveData (String Gr)
    {
      if (this.Validate()) {
        try {
          bs.EndEdit();
          da.Update(dt);
        }
        catch (SqlException ex) {
          CommonInfo.SQLErrorHandlerMsg(ex);
        }
      }
      LoadData(Gr);
    }

    /// <summary>
    /// Rebuilds the adapter, table and binding source from scratch, keeping the user's column sort
    /// and repositioning the current row. With more than one row the last row is the default; a
    /// non-empty Gr is looked up and falls back to the last row when missing. With a single row the
    /// position stays at 0.
    /// </summary>
    public void LoadData (String Gr)
    {
      DataGridViewColumn sortedcol = dgMain.SortedColumn;
      System.Windows.Forms.SortOrder sortord = dgMain.SortOrder;
      bs = new BindingSource();
      dt = new DataTable();

      try {
        String sqlselect = String.Empty;
        sqlselect = "SELECT * FROM fksRozksiegowanieB_G ORDER BY Grupa";
        SqlCommand select = new SqlCommand(sqlselect, CommonInfo.Conn);
        da = new SqlDataAdapter(select);
        // Brings the table's primary key from the database along with the data.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        SqlCommand delete = new SqlCommand("DELETE FROM fksRozksiegowanieB_G WHERE Grupa=@Grupa", CommonInfo.Conn);
        // The DELETE parameter takes its value from each deleted row's Grupa column when the
        // adapter runs Update.
        string sp = "Grupa";
        delete.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.VarChar));
        delete.Parameters["@" + sp].SourceVersion = DataRowVersion.Current;
        delete.Parameters["@" + sp].SourceColumn = sp;
        da.DeleteCommand = delete;
        da.Fill(dt);
        bs.DataSource = dt;
      }
      catch (SqlException ex) {
        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Binding happens even after a failed fill, so the grid and navigator show an empty list
      // instead of stale rows.
      dgMain.DataSource = bs;
      bindingNavi.BindingSource = bs;
      // The new binding source has no sort, so the column sort the user had is applied again.
      if (sortedcol != null)
        dgMain.Sort(sortedcol, (sortord == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
      if (bs.Count > 1) {
        Int32 _position = bs.Count - 1;
        if (Gr != String.Empty) {
          _position = bs.Find("Grupa", Gr);
          if (_position < 0) _position = bs.Count - 1;
        }
        if (_position >= 0) bs.Position = _position;
      }
      // The handler goes on each new binding source, and is called once by hand so the detail grid
      // and label match the row just selected.
      bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
      bs_CurrentChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// Loads the buildings of the current group into a new table and binding source; with no
    /// current group both stay empty and _Grupa is cleared. It then selects the building _UIDb, or
    /// the last row of the detail table when _UIDb is Guid.Empty, and leaves position 0 when that
    /// building is not found.
    /// </summary>
    private void LoadDetailData (System.Guid _UIDb)
    {
      bsDetail = new BindingSource();
      dtDetail = new DataTable();
      _Grupa = String.Empty;
      if (bs.Current != null) {
        DataRowView _row = (DataRowView)bs.Current;
        _Grupa = (String)_row["Grupa"];
        try {
          // The address is city, street and house number joined with ", " and " ", with null parts
          // taken as empty strings.
          String sqlselect =
    @"SELECT g.*, 
                    b.NrEwid, 
                    Adres=Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,'')  
                    FROM fksRozksiegowanieB_GS  g
                    LEFT OUTER JOIN cztBudynki b ON g.UID_Budynku=b.UID
                    WHERE Grupa=@Grupa
                    ORDER BY dbo.cz_BudynekE(UID_Budynku)";
          System.Data.SqlClient.SqlCommand SelectCommand =
                                          new SqlCommand(sqlselect, CommonInfo.Conn);
          SelectCommand.Parameters.Add(new SqlParameter("@Grupa", SqlDbType.VarChar)).Value = (String)_row["Grupa"];
          daDetail = new SqlDataAdapter(SelectCommand);
          daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
          // Detail rows are keyed by group name plus building UID, so both come from the deleted
          // row.
          System.Data.SqlClient.SqlCommand DeleteCommand =
                                          new SqlCommand("DELETE FROM fksRozksiegowanieB_GS WHERE (Grupa=@Grupa) AND (UID_Budynku=@UID_Budynku)", CommonInfo.Conn);
          string sp = "Grupa";
          DeleteCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.VarChar));
          DeleteCommand.Parameters["@" + sp].SourceVersion = DataRowVersion.Current;
          DeleteCommand.Parameters["@" + sp].SourceColumn = sp;
          sp = "UID_Budynku";
          DeleteCommand.Parameters.Add(new SqlParameter("@" + sp, SqlDbType.UniqueIdentifier));
          DeleteCommand.Parameters["@" + sp].SourceVersion = DataRowVersion.Current;
          DeleteCommand.Parameters["@" + sp].SourceColumn = sp;
          daDetail.DeleteCommand = DeleteCommand;
          daDetail.Fill(dtDetail);
          bsDetail.DataSource = dtDetail;
        }
        catch (System.Data.SqlClient.SqlException ex) {
          MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      dgDetail.DataSource = bsDetail;
      bindingNavi1.BindingSource = bsDetail;
      if (bsDetail.Count > 0) {
        if (_UIDb == Guid.Empty)
          _UIDb = (System.Guid)dtDetail.Rows[bsDetail.Count - 1]["UID_Budynku"];
        if (_UIDb != Guid.Empty) {
          int _position = bsDetail.Find("UID_Budynku", _UIDb);
          if (_position >= 0) bsDetail.Position = _position;
        }
      }
    }

    private void PrintIt (Byte Co)
    {
      // Needs a current group. Any open print window is closed first, so only one report window
      // exists, and the new one is shown as a child of this form's MDI parent. Callers pass 1 for
      // the group list report or 2 for the report on buildings in a group.
      if (bs.Current == null) return;
      fokusdgMain = true;
      FRPrintingForm.F_PrintFR frmPrint = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
      if (frmPrint != null) frmPrint.Close();
      switch (Co) {
      case 1:
        frmPrint = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyB_G);
        frmPrint.Text += "    Ewidencja kosztów na bydynkach - Grupy budynków ";
        frmPrint.ReportFriendlyName = "KosztyB_Grupy";
        break;
      case 2:
        frmPrint = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyB_BG);
        frmPrint.Text += "    Ewidencja kosztów na bydynkach - Wykaz budynków w grupie ";
        frmPrint.ReportFriendlyName = "KosztyB_BudGR";
        break;
      }
      frmPrint.MdiParent = MdiParent;
      frmPrint.Show();
    }

    /// <summary>
    /// Reloads the groups while keeping the current group selected, or the last row when none was
    /// current.
    /// </summary>
    private void RefreshIt ()
    {
      String _grupa = String.Empty;
      if (bs.Current != null)
        _grupa = (String)((DataRowView)bs.Current)["Grupa"];
      LoadData(_grupa);
    }

    /// <summary>
    /// Puts the current group's name in the label beside the detail caption and reloads its
    /// buildings, selecting the last one.
    /// </summary>
    private void bs_CurrentChanged (object sender, EventArgs e)
    {
      lblGrupa.Text = "";
      if (bs.Current != null) {
        lblGrupa.Text += Convert.ToString(((DataRowView)bs.Current)["Grupa"]);
      }
      LoadDetailData(System.Guid.Empty);
    }

    #endregion

    #region metody obsługi formy

    private void F_KosztyB_G_Shown (object sender, EventArgs e)
    {
      // Saved window settings are applied on first display, before loading data.
      frmSettings.ApplySettings(this);
      frmSettings = new FormSettingStore(this.Name);      // do zapisu ustawień

      LoadData(String.Empty);
      dgMain.Focus();
      fokusdgMain = true;
    }

    private void F_KosztyB_G_FormClosed (object sender, FormClosedEventArgs e)
    {
      frmSettings.SaveSettings(this);
    }

    /// <summary>
    /// Looks the pressed keys up in the shared accelerator table. For insert, edit and delete, when
    /// neither grid has focus, the building grid is chosen only if the last action was there and
    /// the group grid has rows; otherwise the group grid is used. Keys found in the table are
    /// always marked handled. Escape closes the form only when it is not in the table.
    /// </summary>
    private void F_KosztyB_G_KeyDown (object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey acc = new AcceleratorKey(e.KeyData);
      Accelerators accel = Accelerators.Unspecified;
      if (Parametry.accelHash.ContainsKey(acc)) {
        accel = (Accelerators)Parametry.accelHash[e.KeyData];
        switch (accel) {
        case Accelerators.Exit:             // Wyjście z ekranu
          Close();
          break;
        case Accelerators.Insert:           // Insert 
          if (!dgMain.Focused && !dgDetail.Focused) {
            if (!fokusdgMain && dgMain.Rows.Count > 0)
              dgDetail.Focus();
            else dgMain.Focus();
          }
          if (dgMain.Focused) AddEdit(true);
          else if (dgDetail.Focused) AddEdit1(true);
          break;
        case Accelerators.Edit:             // Edit - Poprawa
          if (!dgMain.Focused && !dgDetail.Focused) {
            if (!fokusdgMain && dgMain.Rows.Count > 0)
              dgDetail.Focus();
            else dgMain.Focus();
          }
          if (dgMain.Focused) AddEdit(false);
          else if (dgDetail.Focused) AddEdit1(false);
          break;
        case Accelerators.Delete:           // Usuwanie zaznaczonych wierszy
          if (!dgMain.Focused && !dgDetail.Focused) {
            if (!fokusdgMain && dgMain.Rows.Count > 0)
              dgDetail.Focus();
            else dgMain.Focus();
          }
          if (dgMain.Focused) DeleteIt();
          else if (dgDetail.Focused) DeleteIt1();
          break;
        case Accelerators.Print:            // Drukowanie przez FastReport
          PrintIt(1);
          break;
        case Accelerators.Refresh:          // Odświeżanie zawartości ekranu
          RefreshIt();
          break;
        case Accelerators.Filter:           // Filtruj
          break;
        case Accelerators.Search:           // Szukaj
          break;

        default:
          break;
        }
        e.Handled = true;
      }
      else if (e.KeyCode == Keys.Escape) {
        Close();
        e.Handled = true;
      }
    }

    #endregion

    /// <summary>
    /// A right-click on a data cell, not a header, first makes that cell current so the menu acts
    /// on its row, then opens the options menu at the mouse position.
    /// </summary>
    private void dgMain_CellMouseDown (object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex != -1 && e.ColumnIndex != -1) {
        if (e.Button == MouseButtons.Right) {
          DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
          dgMain.CurrentCell = c;
          var relativeMousePosition = dgMain.PointToClient(Cursor.Position);
          cmsOpcje.Show(dgMain, relativeMousePosition);
        }
      }
    }

    /// <summary>
    /// Opens the same options menu as the group grid, so both recalculation items act on _Grupa
    /// whichever grid was clicked.
    /// </summary>
    private void dgDetail_CellMouseDown (object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex != -1 && e.ColumnIndex != -1) {
        if (e.Button == MouseButtons.Right) {
          DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
          dgDetail.CurrentCell = c;
          var relativeMousePosition = dgDetail.PointToClient(Cursor.Position);
          cmsOpcje.Show(dgDetail, relativeMousePosition);
        }
      }
    }

    private void btnAdd1_Click (object sender, EventArgs e)
    {
      AddEdit1(true);
    }

    private void btnEdit1_Click (object sender, EventArgs e)
    {
      AddEdit1(false);
    }

    private void btnDelete1_Click (object sender, EventArgs e)
    {
      DeleteIt1();
    }

    private void btnExportToCSV1_Click (object sender, EventArgs e)
    {
      // Requires a loaded group; the building export uses the library's default separator
      // overload.
      if (_Grupa == String.Empty) return;
      fokusdgMain = false;
      lanroVio.CommonInfo.ExtractDatagridToCSV(dgDetail);
    }

    /// <summary>
    /// Opens the building dialog for the current group: with Guid.Empty to add, or with the current
    /// building's UID to edit. After OK, an edit reselects frm.CurrUID, while an add reloads with
    /// Guid.Empty, so the last row is selected.
    /// </summary>
    private void AddEdit1 (Boolean addNew)
    {
      if (_Grupa == String.Empty) return;
      fokusdgMain = false;
      System.Guid UIDo = System.Guid.Empty;
      DataRowView row = (DataRowView)bsDetail.Current;
      if (!addNew) {
        if (row == null) return;
        UIDo = (Guid)row["UID_Budynku"];
      }
      using (F_KosztyB_GB_Add frm = new F_KosztyB_GB_Add(_Grupa, UIDo)) {
        if (frm.ShowDialog() == DialogResult.OK) {
          if (UIDo != System.Guid.Empty) UIDo = frm.CurrUID;
          LoadDetailData(UIDo);
        }
      }
    }

    private void dgDetail_CellDoubleClick (object sender, DataGridViewCellEventArgs e)
    {
      AddEdit1(false);
    }

    /// <summary>
    /// Asks for confirmation, then removes the current building from the group. The UID of the row
    /// above is kept so that, if saving fails, the reload lands there.
    /// </summary>
    private void DeleteIt1 ()
    {
      if (bsDetail.Current != null) {
        fokusdgMain = false;
        if (MessageBox.Show("Czy na pewno chcesz usunąć budynek z grupy ?", "Uwaga",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
          System.Guid UIDo = System.Guid.Empty;
          if (bsDetail.Count > 1 && bsDetail.Position > 0) {
            DataRowView nastrow = (DataRowView)bsDetail[bsDetail.Position - 1];
            UIDo = (System.Guid)nastrow["UID_Budynku"];
          }
          bsDetail.RemoveCurrent();
          SaveData1(UIDo);
        }
      }
    }

    /// <summary>
    /// Sends the detail deletions to the database. On success the binding source already lacks the
    /// removed row, so no reload is done, focus goes to the group grid and an empty string is
    /// returned. On SqlException the error is reported, the buildings are reloaded positioned on
    /// _UIDb, and the message is returned.
    /// </summary>
    private String SaveData1(System.Guid _UIDb)
    {
      try {
        bsDetail.EndEdit();
        daDetail.Update(dtDetail);
        dgMain.Focus();
        return String.Empty;
      } catch (System.Data.SqlClient.SqlException ex) {
        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
        LoadDetailData(_UIDb);
        return ex.Message;
      }
    }

    /// <summary>
    /// Recalculates usable, municipal usable and residential areas, heated area and resident count
    /// for each building in the current group. It uses the latest building card and, for each
    /// premises, the latest decision record dated up to today, and takes only buildings whose
    /// DataDo is empty or after today. The municipal area sums usable area only for decisions whose
    /// ownership type has Tak = 1 in fksRozksiegowanieB_PG. The date goes in as yyyyMMdd and quotes
    /// in the group name are doubled.
    /// </summary>
    private void cmsOpcje_1_Click (object sender, EventArgs e)
    {
      if (_Grupa == String.Empty) return;
      lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format
        (@"UPDATE fksRozksiegowanieB_GS SET PowUzytkowa=aa.PowUz, PowUzGm=aa.PowUzGm,
                PowMieszkalna=aa.PowMie,PowOgrzewcza=aa.PowOgrz,IleMieszkancow=aa.IloscOs
                FROM fksRozksiegowanieB_GS gg INNER JOIN
                (SELECT a.UID,
	            PowUz=SUM(kd.PowUzytkowa), PowUzGm=SUM(CASE WHEN IsNull(p.Tak,0)=1 THEN IsNull(kd.PowUzytkowa,0) ELSE 0 END),
	            PowMie=SUM(kd.PowMieszkalna), PowOgrz=SUM(kd.PowOgrzewcza), IloscOs=SUM(kd.IleMieszkancow)
	            FROM
	            (SELECT b.UID,
	            UID_KB= (SELECT TOP 1 UID FROM cztKartotekaBudynkow WHERE (UID_Budynku=b.UID) AND (DataZmiany<='{0:yyyyMMdd}')	ORDER BY DataZmiany DESC)
	            FROM cztBudynki b INNER JOIN cztRejony r ON b.UID_Rejonu=r.UID
                INNER JOIN fksRozksiegowanieB_GS g ON b.UID=g.UID_Budynku 
                WHERE ((b.DataDo Is Null) OR (IsNull(b.DataDo,'{0:yyyyMMdd}')>'{0:yyyyMMdd}'))
                AND (g.Grupa='{1}'))a 	
                LEFT OUTER JOIN cztKartotekaBudynkow kb ON a.UID_KB=kb.UID
	            LEFT OUTER JOIN czsTypyWlasnosci wb ON kb.UID_TypuWlasnosci=wb.UID
	            LEFT OUTER JOIN
	            (SELECT l.UID_Budynku, d.UID, UIDkd=(SELECT TOP 1 UID FROM cztKartotekaDecyzji WHERE (UID_Decyzji=d.UID) AND (DataZmiany<='{0:yyyyMMdd}') ORDER BY DataZmiany DESC)
	            FROM cztDecyzje d INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID
	            ) a1 ON a.UID=a1.UID_Budynku
	            LEFT OUTER JOIN  cztKartotekaDecyzji kd ON a1.UIDkd=kd.UID
	            LEFT OUTER JOIN fksRozksiegowanieB_PG p ON kd.UID_TypuWlasnosci=p.UID
                GROUP BY a.UID) aa ON gg.UID_Budynku=aa.UID
                WHERE gg.Grupa='{1}'", DateTime.Now, _Grupa.Replace("'", "''")));
      // Reloads the groups, and through them the buildings, so the recalculated values appear.
      RefreshIt();
    }

    /// <summary>
    /// Runs the same recalculation with no group filter, so every group's building rows are
    /// updated; the menu item still requires a loaded group before it runs.
    /// </summary>
    private void cmsOpcje_2_Click (object sender, EventArgs e)
    {
      if (_Grupa == String.Empty) return;
      lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format
        (@"UPDATE fksRozksiegowanieB_GS SET PowUzytkowa=aa.PowUz, PowUzGm=aa.PowUzGm,
                PowMieszkalna=aa.PowMie,PowOgrzewcza=aa.PowOgrz,IleMieszkancow=aa.IloscOs
                FROM fksRozksiegowanieB_GS gg INNER JOIN
                (SELECT a.UID,
	            PowUz=SUM(kd.PowUzytkowa), PowUzGm=SUM(CASE WHEN IsNull(p.Tak,0)=1 THEN IsNull(kd.PowUzytkowa,0) ELSE 0 END),
	            PowMie=SUM(kd.PowMieszkalna), PowOgrz=SUM(kd.PowOgrzewcza), IloscOs=SUM(kd.IleMieszkancow)
	            FROM
	            (SELECT b.UID,
	            UID_KB= (SELECT TOP 1 UID FROM cztKartotekaBudynkow WHERE (UID_Budynku=b.UID) AND (DataZmiany<='{0:yyyyMMdd}')	ORDER BY DataZmiany DESC)
	            FROM cztBudynki b INNER JOIN cztRejony r ON b.UID_Rejonu=r.UID
                WHERE ((b.DataDo Is Null) OR (IsNull(b.DataDo,'{0:yyyyMMdd}')>'{0:yyyyMMdd}'))
                )a 	
                LEFT OUTER JOIN cztKartotekaBudynkow kb ON a.UID_KB=kb.UID
	            LEFT OUTER JOIN czsTypyWlasnosci wb ON kb.UID_TypuWlasnosci=wb.UID
	            LEFT OUTER JOIN
	            (SELECT l.UID_Budynku, d.UID, UIDkd=(SELECT TOP 1 UID FROM cztKartotekaDecyzji WHERE (UID_Decyzji=d.UID) AND (DataZmiany<='{0:yyyyMMdd}') ORDER BY DataZmiany DESC)
	            FROM cztDecyzje d INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID
	            ) a1 ON a.UID=a1.UID_Budynku
	            LEFT OUTER JOIN  cztKartotekaDecyzji kd ON a1.UIDkd=kd.UID
	            LEFT OUTER JOIN fksRozksiegowanieB_PG p ON kd.UID_TypuWlasnosci=p.UID
                GROUP BY a.UID) aa ON gg.UID_Budynku=aa.UID", DateTime.Now));
      RefreshIt();
    }
  }
}
