using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace lanroVio {
  /// <summary>
  /// Okno do wyszukiwania rekordów w tabeli danych
  /// </summary>
  public partial class F_SearchForm4DT : Form {

    #region Zmienne składowe
    private string _KeyField = string.Empty;
    private string _KeyDescr = string.Empty;
    private string _searchQuery = string.Empty;
    // ReSharper disable once InconsistentNaming
    private string _defaultField = string.Empty;
    // ReSharper disable once InconsistentNaming
    private string _cnnString = string.Empty;
    private FormSettingStore formSettings;
    private DataView dv;
    private string[] _defaultValues;
    private string[] _KeyFieldColDescr;
    private object _KeyValue;
    private bool _autoSearch = false;
    private Operands? _defaultFieldOperand = null;
    private Operands?[] _operands;
    private DataRowView drv;
    #endregion

    /// <summary>
    /// Konstruktor z parametrem tabela
    /// </summary>
    /// <remarks>
    /// Konstruktor potrzebuje tabeli do przeszukiwania
    /// </remarks>
    /// <param name="dt">Tablica do przeszukiwania</param>
    public F_SearchForm4DT(DataTable dt) {
      InitializeComponent();
      dgMain.Columns["Operand"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgMain.Focus();
      dgResults.AutoGenerateColumns = false;
      // The dialog filters a copy, so the caller's table and its own views are never filtered. The
      // "1=0" filter shows no rows until the first search.
      dv = (dt).Copy().DefaultView;
      AddOnFields = new System.Collections.Generic.List<FieldsDefinition>();
      dv.RowFilter = "1=0";
      dgResults.DataSource = dv;
    }

    /// <summary>
    /// Lista pól do wyszukiwania
    /// </summary>
    /// <remarks>
    /// Każdy obiekt w liście zawiera informacje o pojedynczym polu 
    /// do wykorzystania w celach wyszukiwania.
    /// 
    /// Ta właściwość musi być zdefiniowana koniecznie.
    /// </remarks>
    public System.Collections.Generic.List<FieldsDefinition> Fields4Filter { get; set; }

    /// <summary>
    /// Lista pól do wyświetlania (dodatkowych)
    /// </summary>
    /// <remarks>
    /// Prócz pól wykorzytywanych w filtrowaniu na ekranie może być 
    /// wyświetlana dodatkowa lista kolumn znaczących dla użytkownika
    /// bliżej identyfikujących element wyszukiwany.
    /// 
    /// Ta właściwość jest opcjonalna.
    /// </remarks>
    public System.Collections.Generic.List<FieldsDefinition> AddOnFields { get; set; }

    /// <summary>
    /// Indeks rekordu wybranego z tabeli wyników (rozpoczyna się od 0!)
    /// </summary>
    public int CurrentPos() {
      // The index refers to the copied table. Copy keeps row order, so it also matches the
      // position in the source table.
      return (dgResults.CurrentRow == null || dgResults.CurrentRow.DataBoundItem == null) ? -1: ((DataView)dgResults.DataSource).Table.Rows.IndexOf(((DataRowView)dgResults.CurrentRow.DataBoundItem).Row);
    }
    /// <summary>
    /// Nazwa pola aktywnego na filtrze przy starcie okna
    /// </summary>
    public string DefaultField {
      get {
        return _defaultField;
      }

      set {
        _defaultField = value;
      }
    }
    /// <summary>
    /// Operand aktywnego na filtrze przy starcie okna
    /// </summary>
    public Operands? DefaultFieldOperand {
      get {
        for(int i = 0; i < dgMain.RowCount; i++) {
          if(dgMain[0, i].Value.ToString().Equals(_defaultField, StringComparison.InvariantCultureIgnoreCase)) {
            _defaultFieldOperand = (Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
          }
        }
        return _defaultFieldOperand;
      }
      set {
        _defaultFieldOperand = value;
      }
    }
    /// <summary>
    /// Tablica wartości wpisywanych w grupie pól przy uruchamianiu wyszukiwania
    /// </summary>
    public string[] DefaultValues {
      get {
        if(_defaultValues == null) {
          _defaultValues = new string[Fields4Filter.Count];
        }
        // Cell values are read back only when the grid holds one row per value. Before the grid is
        // filled, the stored array is returned as it is.
        if(dgMain.Rows.Count == _defaultValues.Length) {
          for(int i = 0; i < dgMain.Rows.Count; i++) {
            _defaultValues[i] = dgMain[2, i].Value as string ?? string.Empty;
          }
        }
        return _defaultValues;
      }
      set {
        _defaultValues = value;
      }
    }


    /// <summary>
    /// Tablica operandów aktywnych w momencie uruchamiania okna wyszukiwania (pobierane poprzez właściwość FieldOperands)
    /// </summary>
    public Operands?[] FieldOperands {
      get {
        if(_operands == null || _operands.Length < dgMain.RowCount) {
          _operands = new Operands?[dgMain.RowCount];
        }
        for(int i = 0; i < dgMain.RowCount; i++) {
          _operands[i] = (Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
        }
        return _operands;
      }
      set {
        _operands = value;
      }
    }

    /// <summary>
    /// Określa czy okno od razu przeszukiwało tablicę czy czekało na to, aż użytkownik pierwszy raz wciśnie 'Szukaj'
    /// </summary>
    public bool AutoSearch {
      get {
        return _autoSearch;
      }
      set {
        _autoSearch = value;
      }
    }

    /// <summary>
    /// Operand na stringa
    /// </summary>
    /// <param name="op">Operand</param>
    /// <returns>String</returns>
    private string Operand2String(Operands? op) {
      // A null operand is shown as "=".
      string result = "=";
      if(op.HasValue) {
        switch(op.GetValueOrDefault()) {
          case Operands.Eqal:
            result = "=";
            break;
          case Operands.BiggerThan:
            result = ">";
            break;
          case Operands.SmallerThan:
            result = "<";
            break;
          case Operands.NotEqual:
            result = "<>";
            break;
          case Operands.Like:
            result = "Podobne";
            break;
          case Operands.StartsWith:
            result = "Zaczyna się od";
            break;
        }
      }

      return result;
    }

    /// <summary>
    /// String na operand
    /// </summary>
    /// <param name="op">String</param>
    /// <returns>Operand</returns>
    private Operands? String2Operand(string op) {
      // An empty string gives null, meaning no operand.
      if(op == string.Empty) {
        return null;
      } else {
        try {
          return (Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(op));
        } catch {
          return null;
        }
      }
    }

    /// <summary>
    /// Wyszukuje ciągi znaków
    /// </summary>
    private void Wyszukaj() {
      // A search is possible only while the search button is enabled.
      if(btnSearch.Enabled == false) { return; }
      btnChoose.Enabled = false;
      try {
        ((DataView)dgResults.DataSource).RowFilter = BuildFilter();
        // Choose is enabled only when the filter returned rows. Focus goes to the results if there
        // are any, otherwise back to the filter grid.
        btnChoose.Enabled = (dgResults.Rows.Count > 0);
        if(dgResults.Rows.Count > 0) {
          dgResults.Focus();
        }
      } finally {
        if(dgResults.Rows.Count == 0) {
          dgMain.Focus();
        }
      }

    }

    /// <summary>
    /// Przekazuje do forma wywołującego dane, które wybrał użytkownik
    /// </summary>
    private void Wybierz() {
      _KeyValue = null;
      _KeyDescr = "";
      // A qualified key name such as "table.field" is matched by its last part only, because the
      // result columns carry bare field names.
      string[] sptblField = _KeyField.Split(new char[] { '.' });
      string fieldName;
      fieldName = sptblField.Length > 0 ? sptblField[sptblField.Length - 1] : _KeyField;
      drv = null;
      if(dgResults.CurrentRow != null) {
        drv = (System.Data.DataRowView)dgResults.CurrentRow.DataBoundItem;
        if(dgResults.CurrentRow.Index >= 0) {
          for(int i = 0; i < dgResults.ColumnCount; i++) {
            if(dgResults.Columns[i].DataPropertyName.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase)) {
              _KeyValue = dgResults[i, dgResults.CurrentRow.Index].Value;
              break;
            }
          }
          // Description columns are taken in _KeyFieldColDescr order. Names that match no result
          // column are ignored.
          if(_KeyFieldColDescr != null) {
            for(int j = 0; j < _KeyFieldColDescr.Length; j++) {
              for(int i = 0; i < dgResults.ColumnCount; i++) {
                if(dgResults.Columns[i].DataPropertyName.Equals(_KeyFieldColDescr[j], StringComparison.InvariantCultureIgnoreCase)) {
                  // Description parts are appended with "; " and DBNull values are skipped, e.g.
                  // "ACME; Warsaw; " with the trailing separator kept.
                  _KeyDescr += dgResults[i, dgResults.CurrentRow.Index].Value != DBNull.Value ? dgResults[i, dgResults.CurrentRow.Index].Value.ToString() + "; " : string.Empty;
                  break;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Wypełnienie tabeli pól i operandów Filter4Field
    /// </summary>
    private void AddFieldsToGrid() {
      // Zakładam, że w głównej tablicy pól mamy dane takie jak tutaj określone w tablicy
      int idxpos = 0;
      if(Fields4Filter != null) {
        dgMain.RowCount = Fields4Filter.Count;
        foreach(FieldsDefinition item in Fields4Filter) {
          dgMain[0, idxpos].Value = item.DisplayName;
          // Operands supplied by the caller are used only when there is one per field. Otherwise
          // text fields default to Like and all other types to Eqal.
          if((_operands == null) || (_operands.Length != Fields4Filter.Count) || (_operands[idxpos].HasValue == false)) {
            if(item.Type == FieldTypes.S) { //Tekstowe
              dgMain[1, idxpos].Value = Operand2String(Operands.Like);
            } else { //Numeryczne, daty
              dgMain[1, idxpos].Value = Operand2String(Operands.Eqal);
            }
          } else {
            dgMain[1, idxpos].Value = Operand2String(_operands[idxpos]);
          }
          idxpos++;
        }

        // Default values are copied only when their count matches the field count, because they
        // are placed by row index.
        if(_defaultValues != null && (Fields4Filter.Count == _defaultValues.Length)) {
          for(idxpos = 0; idxpos < _defaultValues.Length; idxpos++) {
            dgMain[2, idxpos].Value = _defaultValues[idxpos];
          }
        }
      }
    }

    /// <summary>
    /// Ustawia pole domyślne do edycji w gridzie filtrów
    /// </summary>
    private void SetDefaultField4Edit() {
      for(int i = 0; i < dgMain.RowCount; i++) {
        if(dgMain[0, i].Value.ToString().Equals(_defaultField, StringComparison.InvariantCultureIgnoreCase)) {
          if(_defaultFieldOperand.HasValue) {
            dgMain[1, i].Value = Operand2String(_defaultFieldOperand);
          }
          // The value cell of the default field is opened for editing, so the user can type
          // straight away.
          DataGridViewCell cel = dgMain.Rows[i].Cells[2];
          dgMain.CurrentCell = cel;
          dgMain.BeginEdit(false);
          return;
        }
      }
    }

    /// <summary>
    /// Zwraca napis będący filtrem wierszy dla widoku danych
    /// </summary>
    private string BuildFilter() {
      string result = "";
      StringBuilder rowFilter = new StringBuilder();
      string queryFMT = "";
      string fld = "";
      string op = "";
      // The row being edited when the search runs becomes the default field, so it can be read
      // back through DefaultField for the next opening.
      if(dgMain.CurrentCell.RowIndex >= 0) {
        _defaultField = dgMain[0, dgMain.CurrentCell.RowIndex].Value.ToString();
      }
      for(int i = 0; i < dgMain.RowCount; i++) {
        if(Convert.ToString(dgMain[2, i].Value) != string.Empty) {
          switch(Fields4Filter[i].Type) {
            case FieldTypes.S: //Tekstowe
              // Single quotes are doubled so the value can sit inside the quoted literal in the
              // filter expression, e.g. O'Neil becomes O''Neil.
              fld = Convert.ToString(dgMain[2, i].Value).Replace("'", "''");
              queryFMT = "({0} {1} '{2}') AND ";
              break;
            case FieldTypes.D: //Daty
              try {
                // A DataView reads a date as #month/day/year#, e.g. 2 March 2021 becomes #03/02/2021#.
                // A value that cannot be parsed clears the cell, and its condition is skipped.
                fld = Convert.ToDateTime(dgMain[2, i].Value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
              } catch {
                fld = "";
                dgMain[2, i].Value = "";
              }
              queryFMT = "({0} {1} #{2}#) AND ";
              break;
            case FieldTypes.N: //Numeryczne
              try {
                fld = string.Empty;
                decimal decVal = Convert.ToDecimal(dgMain[2, i].Value);
                // A whole number is written without decimals, e.g. 12.00 becomes "12". Other
                // values use the invariant culture, e.g. 12.5 becomes "12.5", so the separator is
                // always a dot as the filter syntax expects.
                if(decVal == (long)decVal) {
                  fld = ((long)decVal).ToString();
                } else {
                  fld = decVal.ToString(CultureInfo.InvariantCulture);
                }
              } catch {
                fld = "";
                dgMain[2, i].Value = "";
              }

              queryFMT = "({0} {1} {2}) AND ";
              break;
            case FieldTypes.B: //Boolowskie
              // Polish and English words for true and false map to 1 and 0. Any other text leaves
              // fld empty, and the field is then left out of the filter.
              switch(Convert.ToString(dgMain[2, i].Value).ToUpper()) {
                case "TAK":
                case "YES":
                case "PRAWDA":
                case "TRUE":
                case "1":
                case "T":
                case "Y":
                  fld = "1";
                  break;
                case "NIE":
                case "NO":
                case "FAŁSZ":
                case "FALSE":
                case "0":
                case "N":
                  fld = "0";
                  break;
                default:
                  fld = "";
                  break;
              }
              queryFMT = "({0} {1} {2}) AND ";
              break;
          }
          // An empty fld means the value could not be converted, so no condition is added for this
          // row.
          if(fld != "") {
            // The combo text is mapped back to the enum through its index in Operand.Items. This
            // works only while Load has filled the items in enum order.
            switch((Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value))) {
              case Operands.Eqal:
                op = "=";
                break;
              case Operands.BiggerThan: // Większe niż
                op = ">";
                break;
              case Operands.SmallerThan: // Mniejsze niż
                op = "<";
                break;
              case Operands.NotEqual: // Nie Równe
                op = "<>";
                break;
              case Operands.Like: // Like
                // A date is typed whole, so it can contain or start with only itself.
                if(Fields4Filter[i].Type == FieldTypes.D) { op = "="; break; }
                op = "Like";
                fld = "%" + fld + "%";
                // Numeric and boolean formats put no quotes around the value, so the Like pattern
                // is quoted here. Text formats already quote it.
                if(Fields4Filter[i].Type != FieldTypes.S) {
                  fld = "'" + fld + "'";
                }
                break;
              case Operands.StartsWith: // Zaczyna się od
                if(Fields4Filter[i].Type == FieldTypes.D) { op = "="; break; }
                op = "Like ";
                fld = fld + "%";
                if(Fields4Filter[i].Type != FieldTypes.S) {
                  fld = "'" + fld + "'";
                }
                break;
              default:
                op = "=";
                break;
            }
            // Each condition ends with " AND ", so conditions on several fields are combined, e.g.
            // "(Name Like '%ab%') AND (Qty > 5) AND ".
            rowFilter.Append(string.Format(queryFMT, Fields4Filter[i].FieldName, op, fld));
          }
        }
      }
      // Cutting the last 4 characters removes the trailing "AND " and keeps the space before it,
      // e.g. "(Qty > 5) AND " becomes "(Qty > 5) ". If no value is filled in, the result is an
      // empty filter and all rows are shown.
      if(rowFilter.Length > 3) {
        result = rowFilter.ToString().Substring(0, rowFilter.ToString().Length - 4);
      }

      return result;
    }

    /// <summary>
    /// Wypełnienie tablicy wyników pustymi kolumnami
    /// </summary>
    private void BuildResultGrid() {
      DataGridViewColumn gridCol;
      System.Collections.Generic.List<FieldsDefinition> myFieldsDefinition;
      for(int n = 0; n < 2; n++) {//obie tablice 0-podstawowa z FieldsDefinition i 1-dodatkowa
        if(n == 0) {
          myFieldsDefinition = Fields4Filter;
        } else {
          myFieldsDefinition = AddOnFields;
        }
        // Filter fields come first, then add-on fields. The constructor creates AddOnFields as an
        // empty list, so by default only filter fields are shown.
        for(int i = 0; i < myFieldsDefinition.Count; i++) {
          if(myFieldsDefinition[i].Type == FieldTypes.N) { //Pole z liczbami
            gridCol = new DataGridViewTextBoxColumn();
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.Width = myFieldsDefinition[i].ColWidth;
            gridCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
          } else if(myFieldsDefinition[i].Type == FieldTypes.D) { //Pole z datami
            gridCol = new DataGridViewTextBoxColumn();
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.Width = myFieldsDefinition[i].ColWidth;
            gridCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
          } else if(myFieldsDefinition[i].Type == FieldTypes.B) { //Checkbox
            gridCol = new DataGridViewCheckBoxColumn();
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.Width = myFieldsDefinition[i].ColWidth;
            gridCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
          } else { //Pole z tekstami
            // Text columns share the free width in proportion to ColWidth and never shrink below
            // it. Columns of other types keep a fixed width.
            gridCol = new DataGridViewTextBoxColumn();
            gridCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridCol.FillWeight = myFieldsDefinition[i].ColWidth;
            gridCol.Width = myFieldsDefinition[i].ColWidth;
            gridCol.MinimumWidth = myFieldsDefinition[i].ColWidth;
          }
          gridCol.DataPropertyName = myFieldsDefinition[i].FieldName;
          gridCol.HeaderText = myFieldsDefinition[i].DisplayName;
          dgResults.Columns.Add(gridCol);
        } // for - kolejne pola
      }// for - dwie tablice szukania
    } // BuildResultGrid

    #region UI - Zdarzenia
    private void F_SearchForm4DT_Load(object sender, EventArgs e) {
      formSettings = new FormSettingStore(Name);
      formSettings.ApplySettings(this);
      // These keys override the designer value "s" on dgResults, so Enter searches in the filter
      // grid and chooses in the results grid.
      dgMain.Replacement4Enter = "s";
      dgResults.Replacement4Enter = "w";
      // Without at least one filter field there is nothing to search, so the form is closed.
      if(Fields4Filter == null || Fields4Filter.Count < 1) {
        MessageBox.Show("Musisz ustawić właściwości Fields4Filter dla co najmniej jednego pola");
        Close();
      }
      // Items are added in enum value order, 0 to 5, so an item's index in Operand.Items equals
      // its Operands value. Every IndexOf-to-enum conversion in this class relies on this, so keep
      // the enum values contiguous and starting at 0.
      var listVals = Enum.GetValues(typeof(Operands));
      foreach(Operands value in listVals) {
        Operand.Items.Add(Operand2String(value));
      }
    }

    private void F_SearchForm4DT_Shown(object sender, EventArgs e) {
      btnCancel.Focus();
      // Order matters here. The filter rows must exist before the default field can be selected,
      // and the result columns must exist before an automatic search, since AutoGenerateColumns is
      // off.
      AddFieldsToGrid();
      dgMain.Focus();
      SetDefaultField4Edit();
      BuildResultGrid();
      if(_autoSearch) {
        Wyszukaj();
      }
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    int LastdgMainRow = 0;
    private void btndgMainSelect_Paint(object sender, PaintEventArgs e) {
      string txt = "1. Wyszukiwanie";
      StringFormat drawFormat = new StringFormat();
      drawFormat.Alignment = StringAlignment.Center;
      drawFormat.LineAlignment = StringAlignment.Center;
      e.Graphics.MeasureString(txt, btndgMainSelect.Font);
      SizeF sz = e.Graphics.VisibleClipBounds.Size;
      // Text is drawn rotated by 270 degrees around the bottom-left corner, so it reads bottom to
      // top. Width and height are swapped in the layout rectangle.
      e.Graphics.TranslateTransform(0, sz.Height);
      e.Graphics.RotateTransform(270);
      e.Graphics.DrawString(txt, btndgMainSelect.Font, Brushes.Black, new RectangleF(0, 0, sz.Height, sz.Width), drawFormat);
      e.Graphics.ResetTransform();
    }

    private void btndgMainSelect_Click(object sender, EventArgs e) {
      dgMain.Focus();
      // The check guards against a remembered row that is beyond the current row count.
      if(dgMain.Rows.Count > 0 && LastdgMainRow < dgMain.Rows.Count) {
        dgMain.CurrentCell = dgMain[2, LastdgMainRow];
      }
    }

    private void dgMain_Leave(object sender, EventArgs e) {
      // The row is remembered so Alt+1 can return to the value cell the user left.
      LastdgMainRow = dgMain.CurrentCell.RowIndex;
    }

    private void dgMain_SelectionChanged(object sender, EventArgs e) {
      // Column 0 is read-only, so selecting it moves the cursor to the value cell in the same row.
      if(dgMain.CurrentCell != null && dgMain.CurrentCell.ColumnIndex == 0) {
        dgMain.CurrentCell = dgMain[2, dgMain.CurrentCell.RowIndex];
      }
    }

    private void dgMain_Enter(object sender, EventArgs e) {
      if(dgMain.CurrentCell != null) {
        dgMain.BeginEdit(true);
      }
    }

    private void btnResultsSelect_Click(object sender, EventArgs e) {
      if(dgResults.CanFocus) {
        dgResults.Focus();
      }
    }

    private void btnResultsSelect_Paint(object sender, PaintEventArgs e) {
      string txt = "2. Wyniki";
      StringFormat drawFormat = new StringFormat();
      drawFormat.Alignment = StringAlignment.Center;
      drawFormat.LineAlignment = StringAlignment.Center;
      e.Graphics.MeasureString(txt, btnResultsSelect.Font);
      SizeF sz = e.Graphics.VisibleClipBounds.Size;
      e.Graphics.TranslateTransform(0, sz.Height);
      e.Graphics.RotateTransform(270);
      e.Graphics.DrawString(txt, btnResultsSelect.Font, Brushes.Black, new RectangleF(0, 0, sz.Height, sz.Width), drawFormat);
      e.Graphics.ResetTransform();
    }

    private void btnSearch_Click(object sender, EventArgs e) {
      Wyszukaj();
    }

    private void F_SearchForm4DT_KeyDown(object sender, KeyEventArgs e) {
      if(e.Alt && e.KeyCode == Keys.D1) { btndgMainSelect_Click(sender, System.EventArgs.Empty); }
      if(e.Alt && e.KeyCode == Keys.D2) { btnResultsSelect_Click(sender, System.EventArgs.Empty); }
    }

    private void F_SearchForm4DT_FormClosed(object sender, FormClosedEventArgs e) {
      formSettings.SaveSettings(this);
    }

    private void btnChoose_Click(object sender, EventArgs e) {
      Wybierz();
      DialogResult = DialogResult.OK;
      Close();
    }

    private void F_SearchForm4DT_Leave(object sender, EventArgs e) {
      Close();
    }

    private void dgResults_MouseDoubleClick(object sender, MouseEventArgs e) {
      if(e.Button == MouseButtons.Left) {
        var hit = dgResults.HitTest(e.X, e.Y);
        if(hit.Type == DataGridViewHitTestType.Cell && hit.ColumnIndex >= 0 && hit.RowIndex >= 0) {
          dgResults.CurrentCell = dgResults[hit.ColumnIndex, hit.RowIndex];
          Wybierz();
          DialogResult = DialogResult.OK;
          Close();
        }
      }
    }

    private void dgResults_KeyDown(object sender, KeyEventArgs e) {
      if(e.KeyCode == Keys.Return) {
        Wybierz();
        DialogResult = DialogResult.OK;
        e.Handled = true;
        Close();
      }
    }

    #endregion

    #region Własny Używany Obiekt DGV
    /// <summary>
    /// Dodatkowa klasa do przechwytywania klawisza ENTER w gridzie. 
    /// 
    /// parametr Replacement4Enter podaje jaki znak klawisza będzie wciskany gdy użytkownik w gridzie naciśnie ENTER. 
    /// </summary>
    public class myDataGrid4DV : DataGridView {
      private string _replacement4Enter = "s";

      /// <summary>
      /// Implicit constructor.
      /// </summary>
      public myDataGrid4DV() { ; }

      /// <summary>
      /// Znak klawisza lub stringa który zostanie wysłany do grida
      /// </summary>
      public string Replacement4Enter {
        get {
          return _replacement4Enter;
        }

        set {
          _replacement4Enter = value;
        }
      }

      /// <summary>
      /// Przechwycenie klawisza ENTER i wysłanie skrótu Alt+znak
      /// </summary>
      protected override bool ProcessDialogKey(Keys keyData) {
        // Enter is turned into Alt plus the replacement key. That key triggers the button whose
        // text has the matching & mnemonic, "s" for &Szukaj and "w" for &Wybierz.
        if(keyData == Keys.Return) {
          SendKeys.Send("%" + _replacement4Enter);
          return true;
        }
        return base.ProcessDialogKey(keyData);
      }

    } 
    #endregion

    #region Dopuszczalne wartości wyliczeń
    /// <summary>
    /// Operand określający obsługę skojarzoną z polem
    /// </summary>
    public enum Operands { //Operandy logiczne z filtrem
      Eqal = 0,       // równe
      SmallerThan = 1,// mniejsze niż
      BiggerThan = 2, // większe niż
      NotEqual = 3,   // nie równe
      Like = 4,       // like
      StartsWith = 5, // zaczyna się od
    }

    /// <summary>
    /// Typy pól do filtrowania
    /// </summary>
    public enum FieldTypes { //Typ pola
      N = 0, // numeryczne
      D = 1, // data
      S = 2, // stringowe
      B = 3, // boolowskie
    }
    #endregion

    #region Dopuszczalne contenery
    /// <summary>
    /// Przeznaczenie Fields4Filter lub AddOnFields
    /// </summary>
    public struct FieldsDefinition {
      /// <summary>
      /// Nazwa pola tabeli wyszukiwania.
      /// </summary>
      public string FieldName;
      /// <summary>
      /// Nazwa pola wyświetlana w gridzie filtrów lub wyników.
      /// </summary>
      public string DisplayName;
      /// <summary>
      /// Typ pola: N - numeryczne, D - data, S - tekstowe, B - logiczne (w gridzie wyników rysowane jako checkbox).
      /// </summary>
      public FieldTypes Type;
      /// <summary>
      /// Szerokość pola na ekranie.
      /// </summary>
      public int ColWidth;
    } 
    #endregion
  }
}
