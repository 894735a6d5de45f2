/*
 * Runs a modal search dialog over a SQL Server query. The caller fills the parallel field arrays,
 * the connection string and a query template containing the `<SearchFields>` and `<DisplayFields>`
 * placeholders, and then shows the form. On first show, `dgMain` gets one row per field, holding a
 * label, an operator and a value. A search runs `GetTableData` on a `BackgroundWorker`. That
 * method builds the condition text from the grid through `BuildFilter` on the UI thread,
 * substitutes both placeholders and fills a `DataTable`, which `bgw_RunWorkerCompleted` binds to
 * `dgResults` and formats. Choosing a row by button, Enter or double-click calls `Wybierz`, which
 * reads the key and description columns, and the form then closes with OK.
 */
using System;

using System.Globalization;

using System.Collections.Generic;


using System.ComponentModel;
using System.Windows.Forms;
using System.Data; 
using System.Drawing;
using System.Data.SqlClient;
using System.Data.Sql;
namespace lanroVio
{
    public class F_SearchForm : System.Windows.Forms.Form
    {
        #region Class variables
        /// <summary>
        /// Created in the Load handler from the form's Name and used again in `FormClosed`, so the
        /// form must have loaded before it closes.
        /// </summary>
        FormSettingStore formSettings;
        /// <summary>
        /// The numeric value of each member equals the index of its text in the Operand combo
        /// items, because the Load handler adds them in `Enum.GetValues` order. Every text-to-enum
        /// conversion here relies on that through `Items.IndexOf`; for example "Podobne" is item 4,
        /// which is `Like`.
        /// </summary>
        public enum Operands {Eqal,SmallerThan,BiggerThan,NotEqual, Like, StartsWith}
        /// <summary>
        /// Labels shown in `dgMain` column 0 and used as result headers. Row i of the grid
        /// corresponds to index i of `_fields`, `_fieldsName` and `_fieldsType`, so the three
        /// arrays must have equal length, which the Load handler checks.
        /// </summary>
        private string[] _fields;
        /// <summary>
        /// SQL column expressions. They are used on the left of each condition in `BuildFilter` and
        /// as items of the display list in `BuildFieldList`.
        /// </summary>
        private string[] _fieldsName;
        private string[] _alternativeName;
        /// <summary>
        /// One code per field. `BuildFilter` handles "S", "D", "N" and "B", each with its own value
        /// conversion and quoting.
        /// </summary>
        private string[] _fieldsType;
        /// <summary>
        /// Header texts for the extra result columns. Index i pairs with `_addOnFieldsName[i]`,
        /// whose last dot segment is matched against the result column names.
        /// </summary>
        private string[] _addOnFields;
        private string[] _addOnFieldsName;
        /// <summary>
        /// Initial value texts for `dgMain` column 2. `AddFieldsToGrid` applies them only when the
        /// length equals `_fields.Length`.
        /// </summary>
        private string[] _defaultValues;
        /// <summary>
        /// Result column names whose values `Wybierz` joins into `_KeyDescr`. Each name is matched
        /// against `DataPropertyName` without any dot splitting.
        /// </summary>
        private string[] _KeyFieldColDescr;
        /// <summary>
        /// Column whose value becomes `KeyValue`. It may be table-qualified; only the part after
        /// the last dot is matched against the result column names.
        /// </summary>
        private string _KeyField = string.Empty;
        /// <summary>
        /// Cleared at the start of every search and again in `Wybierz`. It stays null when the form
        /// is cancelled or no result column matches `_KeyField`.
        /// </summary>
        private object _KeyValue;
        private string _KeyDescr = string.Empty;
        private bool _KeyFieldVisible = true;
        private bool _autoSearch;
        private bool _addKeyFieldToFields = true;
        /// <summary>
        /// SQL text in which `GetTableData` replaces `&lt;SearchFields&gt;` with the filter and
        /// `&lt;DisplayFields&gt;` with the column list before running it.
        /// </summary>
        private string _searchQuery = string.Empty;
        /// <summary>
        /// Label of the row to start editing in. `BuildFilter` overwrites it with the label of the
        /// current row, so after a search `DefaultField` returns the row last in use.
        /// </summary>
        private string _defaultField = String.Empty;
        private Operands? _defaultFieldOperand = null;
        private Operands?[] _operands;
        private string _cnnString = String.Empty;
        /// <summary>
        /// Row index saved when `dgMain` loses focus, so `btndgMainSelect_Click` (Alt+1) can return
        /// to the same value cell.
        /// </summary>
        int LastdgMainRow;
        /// <summary>
        /// Polled by the wait loop in `Wyszukaj`. `bgw_DoWork` sets it on success and
        /// `bgw_RunWorkerCompleted` sets it on any outcome, so a failed query also ends the loop.
        /// </summary>
        bool DataAreFilled;
        /// <summary>
        /// Row bound to the current `dgResults` row at the last `Wybierz`. `CurrentRow()` returns
        /// it.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// When true and no criterion produces a condition, `BuildFilter` returns the always-true
        /// "1=1" instead of an empty string.
        /// </summary>
        private bool _alwaysReturnResults = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.Button btndgMainSelect;
        private myDataGrid dgMain;
        private System.Windows.Forms.Button btnResultsSelect;
        private myDataGrid dgResults;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pole;
        private System.Windows.Forms.DataGridViewComboBoxColumn Operand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        #endregion
        #region constructor
        public F_SearchForm()
        {

            InitializeComponent();

            // Set after `InitializeComponent` because the Operand column exists only from then on.
            this.dgMain.Columns["Operand"].HeaderCell.Style.Alignment =
               DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Focus();

        }
        #endregion
        #region public properties
        public string[] Fields4Filter
        {
            set
            {
                _fields = value;
            }
            get
            {
                return _fields;
            }
        }
        public string[] FieldsNames
        {
            set
            {
                _fieldsName = value;
            }
            get
            {
                return _fieldsName;
            }
        }
        /// <summary>
        /// TABLE.FIELD AS NEWNAME
        /// </summary>
        /// 
        public string[] AlternativeFieldNames
        {
            set
            {
                _alternativeName = value;
            }
            get
            {
                return _alternativeName;
            }
        }
        /// <summary>
        /// nazwa pola ze szczegółami
        /// </summary>
        public string KeyField
        {
            set
            {
                _KeyField = value;
            }
            get
            {
                return _KeyField;
            }
        }

        public bool KeyFieldVisble
        {
            get
            {
                return _KeyFieldVisible;
            }
            set
            {
                _KeyFieldVisible = value;
            }
        }
        /// <summary>
        /// wartość pola gdzie klucz
        /// </summary>

       public object KeyValue
        {
            get
            {
                return _KeyValue;
            }
            set
            {
                _KeyValue = value;
            }
        }
        public bool AddKeyFieldToFields
        {
            get
            {
                return _addKeyFieldToFields;
            }
            set
            {
                _addKeyFieldToFields = value;
            }
        }
        public DataRowView CurrentRow()
        {
            return drv;
        }
        public string[] Fields4FilterType
        {
            set
            {
                _fieldsType = value;
            }
            get
            {
                return _fieldsType;
            }
        }
        /// <summary>
        /// dodatkowe pola do wyszukiwania z wyników wyszukiwania
        /// </summary>
        public string[] AddOnFields
        {
            set
            {
                _addOnFields = value;
            }
            get
            {
                return _addOnFields;
            }
        }
        public string[] AddOnFieldsNames
        {
            set
            {
                _addOnFieldsName = value;
            }
            get
            {
                return _addOnFieldsName;
            }
        }
        /// <summary>
        /// Dodatkowe pola, które chcemy zwrócić, np. opis kontrahenta zamiast kodu kontrahenta
        /// </summary>

        public string[] KeyFieldColDescr
        {
            set
            {
                _KeyFieldColDescr = value;
            }
            get
            {
                return _KeyFieldColDescr;
            }
        }
        public string KeyDescr
        {
            get
            {
                return _KeyDescr;
            }
        }
        public string ConnectionString
        {
            set
            {
                _cnnString = value;
            }
            get
            {
                return _cnnString;
            }
        }
        /// <summary>
        /// Default field to focus and edit (NOT autofirstquery)
        /// </summary>
        public string DefaultField
        {
            set
            {
                _defaultField = value;
            }
            get
            {
                return _defaultField;
            }
        }
        /// <summary>
        /// The default operand for defaultfield
        /// </summary>
        public Operands? DefaultFieldOperand
        {
            set
            {
                _defaultFieldOperand = value;
            }
            get
            {
                // Reads back the operator currently chosen in the row whose label equals
                // `_defaultField`, ignoring case, and caches it. If no row matches, for example
                // before the grid is filled, the last value assigned is returned. The combo text
                // becomes an enum value through its item index; for example "<" is item 1, which
                // gives `SmallerThan`.
                for (int i = 0; i < dgMain.RowCount; i++)
                {
                    if (dgMain[0, i].Value.ToString().Equals(_defaultField,StringComparison.InvariantCultureIgnoreCase))
                    {
                        _defaultFieldOperand = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
                    }
                }
                return _defaultFieldOperand;
            }
        }
        /// <summary>
        /// Default Values
        /// </summary>
        public string[] DefaultValues
        {
            set
            {
                _defaultValues = value;
            }
            get
            {
                // Sized lazily to `_fields`, so `Fields4Filter` must be set before this getter is
                // read.
                if (_defaultValues == null) _defaultValues = new string[_fields.Length];
                // The values the user typed are copied back only when the grid has exactly one row
                // per array slot. A cell holding a non-string value, or nothing, becomes an empty
                // string.
                if (dgMain.Rows.Count == _defaultValues.Length)
                {
                    for (int i = 0; i < dgMain.Rows.Count; i++)
                    {
                        _defaultValues[i] = dgMain[2, i].Value as string ?? string.Empty;
                    }
                }
                return _defaultValues;
            }
        }
        public Operands?[] FieldOperands
        {
            set
            {
                _operands = value;
            }
            get
            {
                // Reallocated when missing or shorter than the grid; a longer array is reused as
                // is. With an empty grid the loop does not run and the stored array is returned
                // unchanged.
                if (_operands == null || _operands.Length < dgMain.RowCount) _operands = new Operands?[dgMain.RowCount];
                for (int i = 0; i < dgMain.RowCount; i++)
                {
                    // The combo text is turned into an enum value through its item index, in the
                    // same way as `BuildFilter` does.
                    _operands[i] = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
                }
                return _operands;
            }
        }

        public bool AlwaysReturnResults
        {
            set
            {
                _alwaysReturnResults = value;
            }
            get
            {
                return _alwaysReturnResults;
            }
        }
        public string SearchQuery
        {
            set
            {
                _searchQuery =(string) value;
            }
            get
            {
                return _searchQuery;
            }
        }
        /// <summary>
        /// Uruchom szukanie jak tylko otworzy się okno
        /// </summary>
        public bool AutoSearch
        {
            get
            {
                return _autoSearch;
            }
            set
            {
                _autoSearch = value;
            }
        }
        #endregion


        #region private methods


        /// <summary>
        /// Produces the texts that the Load handler puts into the Operand combo and that
        /// `AddFieldsToGrid` writes into cells. A null operator gives "=". Changing a text here
        /// changes what `Items.IndexOf` must find everywhere else.
        /// </summary>
        private string Operand2String(Operands? op)
        {
            string s = "=";

            if (op.HasValue)
            {
                switch (op)
                {
                    case Operands.Eqal:
                        s = "=";
                        break;
                    case Operands.BiggerThan:
                        s = ">";
                        break;
                    case Operands.SmallerThan:
                        s = "<";
                        break;
                    case Operands.NotEqual:
                        s = "<>";
                        break;
                    case Operands.Like:
                        s = "Podobne";
                        break;
                    case Operands.StartsWith:
                        s = "Zaczyna się od";
                        break;
                    default:
                        s = "=";
                        break;
                }
                
            }
            return s;
        }

        private Operands? String2Operand(string op)
        {
            Operands? o;
            // An empty text means no operator, and null is returned before any lookup is made.
            if (op == string.Empty)
            {
                o = null;
                return o;
            }

            try
            {
                o = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(op));
            }
            catch
            {
                o = null;
            }
            return o;
        }


        /// <summary>
        /// Builds the condition text from every `dgMain` row that has a value. Each value is
        /// converted by field type, combined with the row's operator and appended as "(name op
        /// value) AND "; the final "AND " is then cut off. Example: name k.Nazwa, type S, operator
        /// Podobne and value O'Neil produce "(k.Nazwa Like '%O''Neil%') ". It reads grid cells, so
        /// it must run on the UI thread.
        /// </summary>
        private string BuildFilter()
        {
            string retVal = "";
            string conditionFormat = "";
            System.Text.StringBuilder sbFilter= new System.Text.StringBuilder();
            string fieldValue = "";
            string searchOperand = "";
            // Records the current row's label so that `DefaultField` and `DefaultFieldOperand`
            // refer to the row the user was working in.
            if (dgMain.CurrentCell.RowIndex >= 0)
            {
                _defaultField = dgMain[0, dgMain.CurrentCell.RowIndex].Value.ToString();
            }
            for (int i = 0; i < dgMain.RowCount; i++)
            {
                // Rows with an empty value cell add no condition, whatever their operator.
                if (Convert.ToString(dgMain[2,i].Value)!="")
                {
                switch (_fieldsType[i])
                {
                    case "S":
                        // Single quotes are doubled so the text stays inside the quoted SQL
                        // literal that `conditionFormat` wraps around it.
                        fieldValue = Convert.ToString(dgMain[2,i].Value).Replace("'", "''");
                        conditionFormat = "({0} {1} '{2}') AND ";
                        break;
                    case "D":

                        try
                        {
                            // The cell text is parsed with the current culture and written as
                            // eight digits, year then month then day, a literal form SQL Server
                            // reads as a date independently of its language setting.
                            fieldValue = Convert.ToDateTime(dgMain[2, i].Value).ToString("yyyyMMdd");

                        }
                        catch 
                        {
                            // When the text cannot be parsed, the cell is cleared and the empty
                            // value suppresses the condition for this row.
                            fieldValue = "";
                            dgMain[2, i].Value = "";
                        }
                        conditionFormat = "({0} {1} '{2}') AND ";
                        break;
                    case "N":
                        try
                        {
                            fieldValue = string.Empty;
                            // Parsed with the current culture, so a comma-decimal culture accepts
                            // "12,50" here.
                            decimal d = Convert.ToDecimal(dgMain[2, i].Value);

                            // Whole numbers are written without a fraction, for example 12.0
                            // becomes "12". Other values use the invariant culture, so 12.50
                            // becomes "12.50" with a dot whatever the user's locale.
                            if (d == (long)d)
                            {

                                fieldValue = ((long)d).ToString();

                            }
                            else
                            {
                                fieldValue = d.ToString(CultureInfo.InvariantCulture);
                            }

                        }
                        catch
                        {
                            fieldValue = "";
                            dgMain[2, i].Value = "";

                        }
                        // The format has no quotes, because numbers and the 0/1 booleans go into
                        // the SQL unquoted.
                        conditionFormat = "({0} {1} {2}) AND ";
                        break;
                    case "B":
                        // Recognised yes-words map to 1 and no-words to 0, ignoring case. Any
                        // other text gives an empty value, so no condition is added and the cell
                        // keeps the text the user typed.
                        switch (Convert.ToString(dgMain[2, i].Value).ToUpper())
                        {
                            case "TAK":
                            case "YES":
                            case "PRAWDA":
                            case "TRUE":
                            case "1":
                            case "T":
                            case "Y":
                                fieldValue = "1";
                                break;
                            case "NIE":
                            case "NO":
                            case "FAŁSZ":
                            case "FALSE":
                            case "0":
                            case "N":
                                fieldValue = "0";
                                break;
                            default:
                                fieldValue = "";
                                break;
                        }
                        conditionFormat = "({0} {1} {2}) AND ";
                        break;
                    default:
                        break;
                }

                if (fieldValue != "")
                {
                    // The operator text in column 1 is mapped to the enum through its index in the
                    // combo items.
                    switch ((Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value)))
                    {
                        case Operands.Eqal:
                            searchOperand = "=";
                            break;
                        case Operands.BiggerThan:
                            searchOperand = ">";
                            break;
                        case Operands.SmallerThan:
                            searchOperand = "<";
                            break;
                        case Operands.NotEqual:
                            searchOperand = "<>";
                            break;
                        case Operands.Like:
                            // A date is typed whole, so it can contain or start with only itself.
                            if (_fieldsType[i] == "D") { searchOperand = "="; break; }
                            // The value gets % on both sides. For types other than S the format
                            // does not quote its value, so the quotes are added here; N value 15
                            // becomes "(k.Ilosc Like '%15%')".
                            searchOperand = "Like";
                            fieldValue = "%" + fieldValue + "%";
                            if (_fieldsType[i] != "S") fieldValue = "'" + fieldValue + "'";
                            break;
                        case Operands.StartsWith:
                            if (_fieldsType[i] == "D") { searchOperand = "="; break; }
                            // Only a trailing % is added, so the pattern matches values beginning
                            // with the typed text.
                            searchOperand = "Like ";
                            fieldValue = fieldValue + "%";
                            if (_fieldsType[i] != "S") fieldValue = "'" + fieldValue + "'";
                            break;
                        default:
                            searchOperand = "=";
                            break;
                    }
                   
                    sbFilter.Append( string.Format(conditionFormat, _fieldsName[i], searchOperand, fieldValue));
                }
                }
                
            }
            // Each condition ends in ") AND ", and removing the last four characters drops "AND ",
            // leaving ") " after the last condition.
            if (sbFilter.Length > 3)
            {
                retVal = sbFilter.ToString().Substring(0, sbFilter.ToString().Length - 4);
            }
            else if (_alwaysReturnResults)
            {
                retVal = "1=1";
            }
            return retVal;
        }
        /// <summary>
        /// Builds the comma-separated list that replaces `&lt;DisplayFields&gt;`. `_KeyField` is
        /// put first only when it is set, `_addKeyFieldToFields` is true and the exact same text is
        /// in neither `_fieldsName` nor `_addOnFieldsName`. Example: key k.Id with fields k.Kod and
        /// k.Nazwa and no add-ons gives "k.Id,k.Kod,k.Nazwa".
        /// </summary>
        private string BuildFieldList()
        {
            string retVal = "";
            //sprawdzamy czy domylnie dodajemy pole klucza
            if (_KeyField.Length > 0)
                if (_addKeyFieldToFields)       //chcemy pokazać ukryte pole gdy używamy wielu pol klucza
                    if (!Array.Exists<string>(_fieldsName, element => element == _KeyField))
                        if (_addOnFieldsName !=null)
                            {
                            if (!Array.Exists<string>(_addOnFieldsName, element => element == _KeyField)) retVal += _KeyField + ",";
                        }else
                        {
                            retVal += _KeyField + ",";
                        }
            if (_addOnFieldsName != null)
            {
                retVal += string.Join(",", _fieldsName) + "," + string.Join(",", _addOnFieldsName);
            }
            else
            {
                retVal += string.Join(",", _fieldsName);
            }
            return retVal;
        }
        /// <summary>
        /// Adds " AS alias" to each listed field that has a non-empty alternative name. It does
        /// nothing unless there is exactly one alternative per field.
        /// </summary>
        private string AddAlternativeNames(string dispFields)
        {
            if (_alternativeName == null || _alternativeName.Length == 0 || _alternativeName.Length != _fieldsName.Length ) return dispFields;
            // Commas are added at both ends so that every item, including the first and last, is
            // matched as a whole between commas and not as part of a longer name.
            dispFields = "," + dispFields + ",";
            for (int i = 0; i < _fieldsName.Length; i++)
            {
                if (!_alternativeName[i].Equals(string.Empty))
                {
                    // Example: ",k.Id,k.Kod,k.Nazwa," with alias Nazwa1 for k.Nazwa becomes
                    // ",k.Id,k.Kod,k.Nazwa AS Nazwa1,", and the outer commas are stripped on
                    // return.
                    dispFields = dispFields.Replace("," + _fieldsName[i] + ",", "," + _fieldsName[i] + " AS " + _alternativeName[i] + ",");
                }
            }
            return dispFields.Substring(1, dispFields.Length - 2);
        }
        #endregion
        #region form events
        private void F_SearchForm_Load(object sender, System.EventArgs e)
        {
            // Restores stored window settings under the form's Name. `F_SearchForm_FormClosed`
            // saves them through the same object.
            formSettings = new FormSettingStore(this.Name);
            formSettings.ApplySettings(this);

            // Enter in each grid is sent on as Alt plus this letter, which fires the button whose
            // mnemonic matches. Alt+S triggers "&Szukaj" from `dgMain` and Alt+W triggers
            // "&Wybierz" from `dgResults`, overriding the "s" set by the designer.
            dgMain.Replacement4Enter = "s";
            dgResults.Replacement4Enter = "w";
            // The three field arrays and the query must all be present, and the arrays must be of
            // equal length, because every grid row indexes all three arrays by the same position.
            if (_fields == null ||
                _fieldsName == null ||
                _fieldsType == null ||
                _searchQuery == null ||
                _fields.Length != _fieldsName.Length ||
                _fields.Length != _fieldsType.Length
                )
            {
                MessageBox.Show("Musisz ustawić właściwości: Field4FilterType, Fields4Filter i FiledsName o tej samej liczbie elementów oraz koniecznie SearchQuery");
                this.Close();
            }
            // Items are added in enum value order so that item index equals enum value. Load runs
            // before Shown, so the items exist before `AddFieldsToGrid` writes operator texts into
            // cells.
            foreach (Operands operand in Enum.GetValues(typeof(Operands)))
            {
                Operand.Items.Add(Operand2String(operand));
            }
        }
        /// <summary>
        /// The grid is filled before `SetDefaultField4Edit` searches its rows, and the optional
        /// automatic search runs last, so it sees the defaults and the default operator already in
        /// place.
        /// </summary>
        private void F_SearchForm_Shown(object sender, System.EventArgs e)
        {
            btnCancel.Focus();
            AddFieldsToGrid();
            dgMain.Focus();
            SetDefaultField4Edit();
            if (_autoSearch) Wyszukaj();
        }
        #endregion

      

        #region button events

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Draws the label vertically on the narrow side button. Translating down by the clip
        /// height and rotating 270 degrees makes the text run upward, and the drawing rectangle
        /// swaps width and height to match the rotated axes.
        /// </summary>
        private void btndgMainSelect_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            string text = "1. Wyszukiwanie";
            StringFormat sFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            e.Graphics.MeasureString(text, btndgMainSelect.Font);
            SizeF textSize = e.Graphics.VisibleClipBounds.Size;
            e.Graphics.TranslateTransform(0, textSize.Height);
            e.Graphics.RotateTransform(270);

            e.Graphics.DrawString(text, btndgMainSelect.Font, Brushes.Black,
                                  new RectangleF(0, 0, textSize.Height, textSize.Width), sFormat);
            e.Graphics.ResetTransform();
        }
        private void btndgMainSelect_Click(object sender, System.EventArgs e)
        {
            dgMain.Focus();
            // The bounds check keeps the saved row valid when the grid has been refilled with
            // fewer rows.
            if (dgMain.Rows.Count > 0 && LastdgMainRow < dgMain.Rows.Count)
            {
                dgMain.CurrentCell = dgMain[2, LastdgMainRow];
            }
        }
        private void dgMain_Leave(object sender, EventArgs e)
        {
            LastdgMainRow = dgMain.CurrentCell.RowIndex;
        }
        private void dgMain_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dgMain.CurrentCell != null)
            {
                // The label column is read-only, so selecting it moves the cursor to the value
                // cell of the same row.
                if (dgMain.CurrentCell.ColumnIndex == 0)
                {
                    dgMain.CurrentCell = dgMain[2, dgMain.CurrentCell.RowIndex];
                }
            }
        }
        private void btnResultsSelect_Click(object sender, System.EventArgs e)
        {
            if (dgResults.CanFocus) dgResults.Focus();
        }
        private void btnResultsSelect_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            string text = "2. Wyniki";
            StringFormat sFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            e.Graphics.MeasureString(text, btnResultsSelect.Font);
            SizeF textSize = e.Graphics.VisibleClipBounds.Size;
            e.Graphics.TranslateTransform(0, textSize.Height);
            e.Graphics.RotateTransform(270);

            e.Graphics.DrawString(text, btnResultsSelect.Font, Brushes.Black,
                                  new RectangleF(0, 0, textSize.Height, textSize.Width), sFormat);
            e.Graphics.ResetTransform();
        }
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Wyszukaj();
        }
        #endregion

        #region bgworker events
        /// <summary>
        /// Runs off the UI thread. An exception is returned as the Result, so
        /// `bgw_RunWorkerCompleted` can show its message instead of the worker failing.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = GetTableData();
                // Set here as well as in the completed handler, so the wait loop in `Wyszukaj` can
                // end as soon as the data is loaded.
                DataAreFilled = true;
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        /// With a one-second interval the bar steps forward and wraps back to its minimum. It shows
        /// that work is going on, not how much is done.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (progressBar.Value < progressBar.Maximum)
            {
                progressBar.PerformStep();
            }
            else
            {
                progressBar.Value = progressBar.Minimum;
            }
        }

        #endregion

        #region search
        /// <summary>
        /// Starts the worker and pumps messages until `DataAreFilled` is set. Pumping lets the
        /// worker's `Invoke` of `BuildFilter` and the completed event run on the UI thread.
        /// Disabling `btnSearch` makes nested calls made during pumping return at once.
        /// </summary>
        private void Wyszukaj()
        {
            if (!btnSearch.Enabled) return;
            btnChoose.Enabled = false;
            dgResults.DataSource = null;
            DataAreFilled = false;
            progressBar.Value = progressBar.Minimum;
            // A worker still running from an earlier search is not started a second time. The
            // results, the flag and the bar have already been reset by then.
            if (bgw.IsBusy) return;
            progressBar.Visible = true;
            timer.Start();
            Application.DoEvents();
            try
            {
                _KeyValue = null;
                btnSearch.Enabled = false;
                Application.DoEvents();
                bgw.RunWorkerAsync();
                while (!DataAreFilled)
                {
                    Application.DoEvents();
                }
                // Called after the loop ends. By then the worker has at least produced its table
                // or its exception.
                bgw.CancelAsync();
                btnSearch.Enabled = true;
            }
            finally
            {
                timer.Stop();
                progressBar.Visible = false;
                // When the search gave no rows, focus returns to the criteria so the user can
                // change them.
                if (dgResults.Rows.Count == 0) dgMain.Focus();
            }
        }
        /// <summary>
        /// Runs on the worker thread. It builds the SQL from the template, fills a table and
        /// returns it.
        /// </summary>
        private  System.Data.DataTable  GetTableData() 
        {
            bgw.ReportProgress(0);

            string query;
           
            DataTable dataTable = new DataTable();
            using (SqlConnection connection = new SqlConnection(this._cnnString))
            {
                connection.Open();
                SqlDataAdapter dataAdapter = new SqlDataAdapter();
               
                // `AddWithKey` also loads key and length schema. `bgw_RunWorkerCompleted` reads
                // `MaxLength` to size text columns.
                dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // `BuildFilter` reads `dgMain`, so it is marshalled to the UI thread. This only
                // completes because `Wyszukaj` keeps pumping messages while it waits.
                string filter = (string)this.Invoke(new Func<string>(BuildFilter));
                string fieldsList = BuildFieldList();

                fieldsList = AddAlternativeNames(fieldsList);
                // Example: "SELECT <DisplayFields> FROM k WHERE <SearchFields>" becomes "SELECT
                // k.Id,k.Kod FROM k WHERE (k.Kod = 'A1') ".
                query = _searchQuery.Replace("<SearchFields>", filter).Replace("<DisplayFields>", fieldsList);

                dataAdapter.SelectCommand = new SqlCommand(query, connection);
                dataAdapter.Fill(dataTable);
            }
            bgw.ReportProgress(100);
            return dataTable;
        }
        /// <summary>
        /// Binds and formats the result, or shows the error message. Setting the flag here ends the
        /// wait loop in `Wyszukaj` after a failure too.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataAreFilled = true;
            if (e.Result is DataTable)
            {
                DataTable dt = e.Result as DataTable;
                dgResults.DataSource = dt;

                // Choosing is enabled only when at least one row came back.
                if (((DataTable)e.Result).Rows.Count > 0) btnChoose.Enabled = true;
                for (int i = 0; i < dgResults.ColumnCount; i++)
                {
                    // Numeric columns are right-aligned and date columns centred, both at a fixed
                    // width of 80.
                    if (dt.Columns[i].DataType == typeof(float) || dt.Columns[i].DataType == typeof(System.Double)
                        || dt.Columns[i].DataType == typeof(decimal) || dt.Columns[i].DataType == typeof(byte)
                        || dt.Columns[i].DataType == typeof(short) || dt.Columns[i].DataType == typeof(int)
                        || dt.Columns[i].DataType == typeof(long)
                        )
                    {
                        dgResults.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgResults.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgResults.Columns[i].Width = 80;
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                    }
                    else if (dt.Columns[i].DataType == typeof(DateTime))
                    {
                        dgResults.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgResults.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgResults.Columns[i].Width = 80;
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                    }
                    else
                    {
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        // Text columns share the free width by their declared length, capped at
                        // 60. A length of -1 (unknown) counts as 5, so varchar(20) gets weight 20
                        // and nvarchar(200) gets 60.
                        int columnLength = dt.Columns[i].MaxLength;
                        if (columnLength > 60) columnLength = 60;
                        if (columnLength == -1) columnLength = 5;

                        dgResults.Columns[i].FillWeight = (System.Single)columnLength;
                    }
                }
                // Sets headers from `_fields` by matching the last dot segment of the alias, or of
                // the field name when there is no alias, against the bound property; "k.Nazwa"
                // matches column Nazwa. Errors for one field are ignored, so the others still get
                // their headers.
                for (int i = 0; i < _fieldsName.Length ; i++)
                {
                    try
                    {
                        string[] fName;
                        if (_alternativeName != null && _alternativeName.Length == _fieldsName.Length && !_alternativeName[i].Equals(string.Empty))
                        {
                            fName = _alternativeName[i].Split('.');
                        }
                        else
                        {
                            fName = _fieldsName[i].Split('.');
                        }
                        string col;
                        if (fName.Length>0)
                        {
                            col = fName[fName.Length - 1];
                        }
                        else
                        {
                            col = _fieldsName[i];
                        }
                        for (int j = 0; j < dgResults.ColumnCount; j++)
                        {
                            if (dgResults.Columns[j].DataPropertyName.Equals(col, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Columns[j].HeaderText = _fields[i];
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Add-on columns get their headers from `_addOnFields` in the same way, matched by
                // the last dot segment of their names.
                if (_addOnFieldsName != null)
                {
                    for (int i = 0; i < _addOnFieldsName.Length ; i++)
                    {
                        string[] fName = _addOnFieldsName[i].Split('.');
                        string col;
                        if (fName.Length > 0)
                        {
                            col = fName[fName.Length - 1];
                        }
                        else
                        {
                            col = _addOnFieldsName[i];
                        }
                        for (int j = 0; j < dgResults.ColumnCount; j++)
                        {
                            if (dgResults.Columns[j].DataPropertyName.Equals(col, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Columns[j].HeaderText = _addOnFields[i];
                                break;
                            }
                        }
                    }
                }

                // Hides every result column matching the last dot segment of the key field, while
                // the column stays bound so `Wybierz` can still read it.
                if (!KeyFieldVisble)
                {
                    string[] fName = _KeyField.Split('.');
                    string col;
                    if (fName.Length > 0)
                    {
                        col = fName[fName.Length - 1];
                    }
                    else
                    {
                        col = _KeyField;
                    }
                    for (int j = 0; j < dgResults.ColumnCount; j++)
                    {
                        if (dgResults.Columns[j].DataPropertyName.Equals(col, StringComparison.InvariantCultureIgnoreCase))
                        {
                            dgResults.Columns[j].Visible = false;
                        }
                    }
                }

                // Sorts ascending by the first criteria row whose value cell is not null, matching
                // that field's name and not its alias. The outer loop stops after that row whether
                // or not a column matched.
                for (int i = 0; i< dgMain.Rows.Count; i++)
                {
                    if (dgMain[2, i].Value != null)
                    {
                        for (int j = 0; j < dgResults.Columns.Count; j++)
                        {
                            string[] fName = _fieldsName[i].Split('.');
                            string col;
                            if (fName.Length > 0)
                            {
                                col = fName[fName.Length - 1];
                            }
                            else
                            {
                                col = _fieldsName[i];
                            }
                            if (dgResults.Columns[j].DataPropertyName.Equals(col, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Sort(dgResults.Columns[j], ListSortDirection.Ascending);
                                break;
                            }
                        }
                        break;
                    }
               }

                dgResults.Focus();
            }
            else if (e.Result is Exception)
            {
                MessageBox.Show(((Exception)e.Result).Message);
            }
        }
        #endregion
        #region helper methods

        /// <summary>
        /// Writes one row per label and picks each row's operator. A stored operand is used only
        /// when `_operands` has one entry per field and that entry has a value. Otherwise S fields
        /// start with Podobne and all other types with "=".
        /// </summary>
        private void AddFieldsToGrid()
        {
            int rowIndex = 0;
            if (_fields != null) //dołaczamy do gridmian
            {
                dgMain.RowCount = _fields.Length;
                foreach (string s in _fields)
                {
                    this.dgMain[0, rowIndex].Value = s;

                    if (_operands == null || _operands.Length != _fields.Length || !_operands[rowIndex].HasValue)
                    {
                        if (_fieldsType[rowIndex] =="S")
                        {
                            this.dgMain[1, rowIndex].Value = Operand2String(Operands.Like);
                        }
                        else
                        {
                            this.dgMain[1, rowIndex].Value = Operand2String(Operands.Eqal);
                        }
                    }
                    else
                    {
                        this.dgMain[1, rowIndex].Value = Operand2String(_operands[rowIndex]);
                    }

                    rowIndex++;
                }
                // Default values are applied only when there is exactly one per field.
                if (_defaultValues != null)
                {
                    if (_fields.Length == _defaultValues.Length)
                    {
                        rowIndex = 0;
                        while (rowIndex < _defaultValues.Length)
                        {
                            dgMain[2, rowIndex].Value = _defaultValues[rowIndex];
                            rowIndex++;
                        }
                    }
                }
            }

            // Height of all rows plus the header plus 10 pixels. With rows 22 high, 3 rows and a
            // header of 23 this gives 99, which is applied only when the split is taller than 198,
            // so the results pane keeps at least half the space.
            int newSpliterDistance = (dgMain.RowTemplate.Height + dgMain.RowTemplate.DividerHeight) * rowIndex + dgMain.ColumnHeadersHeight + 10;
            if (splitCont.Height > newSpliterDistance * 2)
            {
                splitCont.SplitterDistance = newSpliterDistance;
            }
        }

      
        /// <summary>
        /// Moves to the value cell of the first row whose label equals `_defaultField`, ignoring
        /// case, applies `_defaultFieldOperand` there if one is set and opens the cell for editing.
        /// Without a match nothing changes.
        /// </summary>
        private void SetDefaultField4Edit()
        {
            for (int i = 0; i < dgMain.RowCount; i++)
            {
                if (dgMain[0, i].Value.ToString().Equals(_defaultField,StringComparison.InvariantCultureIgnoreCase))
                {
                    if (_defaultFieldOperand.HasValue)
                    {
                        dgMain[1, i].Value = Operand2String(_defaultFieldOperand);
                    }
                    DataGridViewCell cell = dgMain.Rows[i].Cells[2];
                    dgMain.CurrentCell = cell;
                    dgMain.BeginEdit(false);
                    break;

                }
            }
        }
        #endregion
        #region keyEvents

        /// <summary>
        /// `KeyPreview` is on, so Alt+1 and Alt+2 reach the form while a grid has focus and switch
        /// between the criteria and results panes.
        /// </summary>
        private void F_SearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                if (e.KeyCode == Keys.D1)
                {
                    this.btndgMainSelect_Click(sender, EventArgs.Empty);
                }

                if (e.KeyCode == Keys.D2)
                {
                    this.btnResultsSelect_Click(sender, EventArgs.Empty);  
                }
            }
        }

        #endregion
        private void F_SearchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the window settings for the next dialog with the same Name.
            formSettings.SaveSettings(this);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Runs before the result is set, so the caller reads `KeyValue` and `KeyDescr` for the
            // chosen row.
            Wybierz();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void F_SearchForm_Leave(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills `drv`, `_KeyValue` and `_KeyDescr` from the current `dgResults` row. It resets
        /// them first, so if no column matches the key, `KeyValue` stays null while `drv` still
        /// holds the row.
        /// </summary>
        private void Wybierz()
        {

            _KeyValue = null;
            _KeyDescr = "";

            // The key's last dot segment is the bound column name; "k.Id" is looked for as Id.
            string[] fName = _KeyField.Split('.');
            string col;
            if (fName.Length > 0)
            {
                col = fName[fName.Length - 1];
            }
            else
            {
                col = _KeyField;
            }
            drv = null;

            if (dgResults.CurrentRow != null)
            {
                drv = (DataRowView)dgResults.CurrentRow.DataBoundItem;
                if (dgResults.CurrentRow.Index >= 0)
                {

                    for (int t = 0; t < dgResults.ColumnCount; t++)
                    {
                        if (dgResults.Columns[t].DataPropertyName.Equals(col, StringComparison.InvariantCultureIgnoreCase))
                        {
                            _KeyValue = dgResults[t, dgResults.CurrentRow.Index].Value;
                            break;
                        }
                    }

                    if (_KeyFieldColDescr != null)
                    {
                        for (int i = 0; i < _KeyFieldColDescr.Length; i++)
                        {
                            for (int t = 0; t < dgResults.ColumnCount; t++)
                            {
                                if (dgResults.Columns[t].DataPropertyName.Equals(_KeyFieldColDescr[i], StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Each non-null description value is followed by "; ", so
                                    // columns Kod and Nazwa holding A1 and Alfa give "A1; Alfa; ".
                                    // Null values add nothing.
                                    _KeyDescr += (dgResults[t, dgResults.CurrentRow.Index].Value != DBNull.Value ? dgResults[t, dgResults.CurrentRow.Index].Value.ToString() + "; " : "");
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dgResults_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // Only a left double-click on a data cell selects. Headers and empty space give a
                // hit type other than Cell, or a negative index.
                DataGridView.HitTestInfo hit = dgResults.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (hit.ColumnIndex >= 0 && hit.RowIndex >= 0)
                    {
                        dgResults.CurrentCell = dgResults[hit.ColumnIndex, hit.RowIndex];
                        Wybierz();
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }

        private void dgResults_KeyDown(object sender, KeyEventArgs e)
        {
            // Return selects the current row, marks the key handled and closes the form with OK.
            if (e.KeyCode == Keys.Return)
            {
                Wybierz();
                DialogResult = DialogResult.OK;
                e.Handled = true;
                this.Close();
            }
        }

        private void dgMain_Enter(object sender, EventArgs e)
        {
            if (dgMain.CurrentCell != null)
            {
                // Opens the current cell for editing with its text selected, so typing replaces
                // the old value.
                dgMain.BeginEdit(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A bottom panel holds the buttons and the progress bar. A horizontal
        /// split puts `dgMain` (label, operator combo, value) above `dgResults`, each with a narrow
        /// side button. All event handlers are wired here. `CancelButton` makes Esc run
        /// `btnCancel`, and `KeyPreview` routes Alt shortcuts to `F_SearchForm_KeyDown`.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SearchForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            panBottom = new Panel();
            btnChoose = new Button();
            progressBar = new ProgressBar();
            btnCancel = new Button();
            btnSearch = new Button();
            splitCont = new SplitContainer();
            dgMain = new myDataGrid();
            Pole = new DataGridViewTextBoxColumn();
            Operand = new DataGridViewComboBoxColumn();
            Value = new DataGridViewTextBoxColumn();
            btndgMainSelect = new Button();
            dgResults = new myDataGrid();
            btnResultsSelect = new Button();
            bgw = new BackgroundWorker();
            timer = new Timer(components);
            toolTip = new ToolTip(components);
            panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitCont).BeginInit();
            splitCont.Panel1.SuspendLayout();
            splitCont.Panel2.SuspendLayout();
            splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgResults).BeginInit();
            SuspendLayout();
            // 
            // panBottom
            // 
            panBottom.Controls.Add(btnChoose);
            panBottom.Controls.Add(progressBar);
            panBottom.Controls.Add(btnCancel);
            panBottom.Controls.Add(btnSearch);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Location = new System.Drawing.Point(0, 379);
            panBottom.Name = "panBottom";
            panBottom.Size = new System.Drawing.Size(1034, 44);
            panBottom.TabIndex = 5;
            // 
            // btnChoose
            // 
            btnChoose.Enabled = false;
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.Location = new System.Drawing.Point(120, 7);
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(101, 31);
            btnChoose.TabIndex = 1;
            btnChoose.Text = "&Wybierz";
            btnChoose.TextImageRelation = TextImageRelation.TextBeforeImage;
            toolTip.SetToolTip(btnChoose, "Enter - wybiera, gdy aktywny panel 2");
            btnChoose.UseVisualStyleBackColor = true;
            btnChoose.Click += btnChoose_Click;
            // 
            // progressBar
            // 
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new System.Drawing.Point(316, 7);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(555, 27);
            progressBar.TabIndex = 2;
            progressBar.Visible = false;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = (System.Drawing.Image)resources.GetObject("btnCancel.Image");
            btnCancel.Location = new System.Drawing.Point(919, 7);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(101, 31);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Anuluj";
            btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            toolTip.SetToolTip(btnCancel, "Esc - zamyka okno");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSearch
            // 
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.Location = new System.Drawing.Point(12, 7);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(101, 31);
            btnSearch.TabIndex = 0;
            btnSearch.Text = "&Szukaj";
            btnSearch.TextImageRelation = TextImageRelation.TextBeforeImage;
            toolTip.SetToolTip(btnSearch, "Enter - szuka gdy aktywny panel 1");
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // splitCont
            // 
            splitCont.BorderStyle = BorderStyle.Fixed3D;
            splitCont.Dock = DockStyle.Fill;
            splitCont.Location = new System.Drawing.Point(0, 0);
            splitCont.Name = "splitCont";
            splitCont.Orientation = Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            splitCont.Panel1.Controls.Add(dgMain);
            splitCont.Panel1.Controls.Add(btndgMainSelect);
            // 
            // splitCont.Panel2
            // 
            splitCont.Panel2.Controls.Add(dgResults);
            splitCont.Panel2.Controls.Add(btnResultsSelect);
            splitCont.Size = new System.Drawing.Size(1034, 379);
            splitCont.SplitterDistance = 137;
            splitCont.SplitterWidth = 5;
            splitCont.TabIndex = 6;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.AllowUserToResizeColumns = false;
            dgMain.AllowUserToResizeRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { Pole, Operand, Value });
            dgMain.Dock = DockStyle.Fill;
            dgMain.EditMode = DataGridViewEditMode.EditOnEnter;
            dgMain.Location = new System.Drawing.Point(27, 0);
            dgMain.MultiSelect = false;
            dgMain.Name = "dgMain";
            dgMain.Replacement4Enter = "s";
            dgMain.RowHeadersVisible = false;
            dgMain.ShowEditingIcon = false;
            dgMain.Size = new System.Drawing.Size(1003, 133);
            dgMain.TabIndex = 5;
            dgMain.SelectionChanged += dgMain_SelectionChanged;
            dgMain.Enter += dgMain_Enter;
            dgMain.Leave += dgMain_Leave;
            // 
            // Pole
            // 
            Pole.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            Pole.DefaultCellStyle = dataGridViewCellStyle1;
            Pole.DividerWidth = 1;
            Pole.Frozen = true;
            Pole.HeaderText = "Pole";
            Pole.Name = "Pole";
            Pole.ReadOnly = true;
            Pole.Resizable = DataGridViewTriState.False;
            Pole.SortMode = DataGridViewColumnSortMode.NotSortable;
            Pole.Width = 160;
            // 
            // Operand
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Operand.DefaultCellStyle = dataGridViewCellStyle2;
            Operand.Frozen = true;
            Operand.HeaderText = "Operacja";
            Operand.Name = "Operand";
            Operand.Resizable = DataGridViewTriState.False;
            Operand.Width = 110;
            // 
            // Value
            // 
            Value.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Value.HeaderText = "Szukana wartość";
            Value.Name = "Value";
            Value.Resizable = DataGridViewTriState.False;
            Value.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btndgMainSelect
            // 
            btndgMainSelect.Dock = DockStyle.Left;
            btndgMainSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btndgMainSelect.Location = new System.Drawing.Point(0, 0);
            btndgMainSelect.Name = "btndgMainSelect";
            btndgMainSelect.Size = new System.Drawing.Size(27, 133);
            btndgMainSelect.TabIndex = 4;
            btndgMainSelect.TabStop = false;
            toolTip.SetToolTip(btndgMainSelect, "Alt - 1 - ustawia panel opcji szukania jako aktywny");
            btndgMainSelect.UseVisualStyleBackColor = true;
            btndgMainSelect.Click += btndgMainSelect_Click;
            btndgMainSelect.Paint += btndgMainSelect_Paint;
            // 
            // dgResults
            // 
            dgResults.AllowUserToAddRows = false;
            dgResults.AllowUserToDeleteRows = false;
            dgResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgResults.CausesValidation = false;
            dgResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgResults.Dock = DockStyle.Fill;
            dgResults.Location = new System.Drawing.Point(27, 0);
            dgResults.MultiSelect = false;
            dgResults.Name = "dgResults";
            dgResults.ReadOnly = true;
            dgResults.Replacement4Enter = "s";
            dgResults.RowHeadersVisible = false;
            dgResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResults.Size = new System.Drawing.Size(1003, 233);
            dgResults.TabIndex = 7;

            dgResults.KeyDown += dgResults_KeyDown;
            dgResults.MouseDoubleClick += dgResults_MouseDoubleClick;
            // 
            // btnResultsSelect
            // 
            btnResultsSelect.Dock = DockStyle.Left;
            btnResultsSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnResultsSelect.Location = new System.Drawing.Point(0, 0);
            btnResultsSelect.Name = "btnResultsSelect";
            btnResultsSelect.Size = new System.Drawing.Size(27, 233);
            btnResultsSelect.TabIndex = 6;
            btnResultsSelect.TabStop = false;
            toolTip.SetToolTip(btnResultsSelect, "Alt - 2 - ustawia panel 2 jako aktywny gdy są wyniki szukania");
            btnResultsSelect.UseVisualStyleBackColor = true;
            btnResultsSelect.Click += btnResultsSelect_Click;
            btnResultsSelect.Paint += btnResultsSelect_Paint;
            // 
            // bgw
            // 
            bgw.WorkerReportsProgress = true;
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += bgw_DoWork;
            bgw.RunWorkerCompleted += bgw_RunWorkerCompleted;
            // 
            // timer
            // 
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            // 
            // F_SearchForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(1034, 423);
            Controls.Add(splitCont);
            Controls.Add(panBottom);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            KeyPreview = true;
            Name = "F_SearchForm";
            Text = "Wyszukiwanie";
            FormClosed += F_SearchForm_FormClosed;
            Load += F_SearchForm_Load;
            Shown += F_SearchForm_Shown;
            KeyDown += F_SearchForm_KeyDown;
            Leave += F_SearchForm_Leave;
            panBottom.ResumeLayout(false);
            splitCont.Panel1.ResumeLayout(false);
            splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitCont).EndInit();
            splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgResults).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// Grid that turns Enter into an Alt+letter keystroke, so pressing Enter in a grid fires
        /// the button whose mnemonic is that letter.
        /// </summary>
        public class myDataGrid : DataGridView
        {
            private string _replacement4Enter = "s";
            public string Replacement4Enter
            {
                get { return _replacement4Enter; }
                set { _replacement4Enter = value; }
            }
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter)
                {
                    // SendKeys writes Alt as %, so "w" is sent as "%w", which is Alt+W. Returning
                    // true consumes the original Enter so the grid does not also act on it.
                    SendKeys.Send("%" + _replacement4Enter);
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}
