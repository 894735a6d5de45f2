/*
 * Builds a filter string from a grid that has one row per data field, where each row holds a field
 * label, an operator and one or two values. The caller sets parallel arrays of display names,
 * field names and type letters, either directly or through FieldList. It can also preset operators
 * and a default field before showing the form. Load checks the arrays, and Shown fills the grid
 * and starts editing the default field. Picking an operator greys or reopens that row's value
 * cells through UstawWyswietlanie. The Filtruj button runs BuildFilter, which joins every usable
 * row into one AND expression for GetFiter and records the current row in DefaultField.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanroVio
    {
    /// <summary>
    /// Formatka do budowy warunki filtrowania danych.
    /// Steruje ona kontrolką dgMain, i zawiera informacje o tym jak ma wyglądać uruchomienie filtru.
    /// 
    /// Do właściwości Fields4Filter i FieldsNames przekazujemy informację o polach bazy danych i ich czytelnych odpowiednikach.
    /// Właściwość Field4FilterType przyjmuje jeszcze jedną informację o tym jakie typy zmiennych wykorzystać do filtrowania.
    /// Właściwośc DefaultField wskazuje pole, które ma być edytowane po otwarciu formatki.
    /// 
    /// Po naciśnięciu przycisku filtruj metoda GetFiter zwraca polecenie do przefiltrowania danych dla ADO.Net
    /// </summary>
    public partial class F_FilterBuilderForm : Form
        {
        #region "Types"

        /// <summary>
        /// One field description. FieldList splits a list of these into the three parallel arrays
        /// and stores Type as its member name, the single letter that AddFieldsToGrid and
        /// BuildFilter compare against.
        /// </summary>
        public struct FieldsDefinition
            {
            public string FieldName;
            public string DisplayName;
            public FieldTypes Type;
            }

        /// <summary>
        /// BuildFilter quotes S values, wraps D values as dates between # marks, parses N as
        /// decimal and maps B words to 1 or 0. AddFieldsToGrid offers the three Like operators only
        /// to S rows.
        /// </summary>
        public enum FieldTypes
            {
            N = 0,
            D = 1,
            S = 2,
            B = 3
            }

        /// <summary>
        /// The values must stay 0 to 9 in this order. The constructor fills the label array in
        /// value order, so a combo item's index equals its enum value, and the code turns an item
        /// index back into an Operands with Enum.ToObject.
        /// </summary>
        public enum Operands
            {
            Eqal = 0,
            SmallerThan = 1,
            BiggerThan = 2,
            NotEqual = 3,
            IsEmpty = 4,
            IsNotEmpty = 5,
            Between = 6,
            Like = 7,
            NotLike = 8,
            StartsWith = 9
            }

        #endregion

        #region "Variables"

        /// <summary>
        /// Stays empty until BuildFilter appends at least one condition, and is never cleared
        /// afterwards.
        /// </summary>
        string _filterString = "";

        /// <summary>
        /// Display label, not database name, of the row to edit first; BuildFilter overwrites it
        /// with the row that was current when Filtruj was pressed.
        /// </summary>
        string _defaultField = "";

        /// <summary>
        /// Maps an operator to its grid label, and null gives "=". UstawWyswietlanie compares the
        /// emptiness and between labels literally, and BuildFilter copies the first four labels
        /// straight into the filter, so they must stay valid comparison symbols.
        /// </summary>
        private string Operand2String (Operands? op)
            {
            //  publiczna "=", ">", "<", "<>", "jest puste", "nie jest puste", "pomiędzy", "Podobne", "Nie podobne", "Początek od"
            //  wewnętrzna eqal, BiggerThan, smallerthan, notequal, isempty, isnotempty, between, Like, NotLike, StartsWith
            string s = "=";
            if (op.HasValue)
                {
                #region Switch (op)
                switch (op)
                    {
                    case Operands.Eqal: s = "="; break;
                    case Operands.BiggerThan: s = ">"; break;
                    case Operands.SmallerThan: s = "<"; break;
                    case Operands.NotEqual: s = "<>"; break;
                    case Operands.IsEmpty: s = "jest puste"; break;
                    case Operands.IsNotEmpty: s = "nie jest puste"; break;
                    case Operands.Between: s = "pomiędzy"; break;
                    case Operands.Like: s = "Podobne"; break;
                    case Operands.NotLike: s = "Nie podobne"; break;
                    case Operands.StartsWith: s = "Początek od"; break;
                    }
                #endregion
                }

            return s;
            }

        #endregion

        #region "Properties"

        /// <summary>
        /// Zestaw definicji pól w tablicy danych
        /// </summary>
        public List<FieldsDefinition> FieldList
            {
            // Write-only; it replaces all three arrays together so they always match in length,
            // which Load requires. A null list makes Select throw.
            set
                {
                _fields = value.Select (m => m.DisplayName.ToString ()).ToArray ();
                _fieldsName = value.Select (m => m.FieldName.ToString ()).ToArray ();
                _fieldsType = value.Select (m => m.Type.ToString ()).ToArray ();
                }
            }

        /// <summary>
        /// When the three arrays are set one by one, index i of each must describe the same field
        /// and grid row.
        /// </summary>
        string[] _fields;
        /// <summary>
        /// Tablica z opisem pól 4 filtra
        /// </summary>
        public string[] Fields4Filter
            {
            get { return _fields; }
            set
                {
                _fields = value;
                }
            }

        string[] _fieldsName;
        /// <summary>
        /// Tablica z nazwami pól 4 filtra
        /// </summary>
        public string[] FieldsNames
            {
            get { return _fieldsName; }
            set
                {
                _fieldsName = value;
                }
            }

        string[] _fieldsType;
        /// <summary>
        /// Tablica siska pól typu pola
        /// </summary>
        public string[] Fields4FilterType
            {
            get { return _fieldsType; }
            set
                {
                _fieldsType = value;
                }
            }

        /// <summary>
        /// Pole, na które ma wskazać okno edycji tekstu - opcjonalnie
        /// </summary>
        public string DefaultField
            {
            get { return _defaultField; }
            set { _defaultField = value; }
            }

        /// <summary>
        /// Właściwość zwraca zbudowane warunki w postaci polecenia filtrującego dla ADO.NET
        /// </summary>
        public string GetFiter ()
            {
            return _filterString;
            }

        public Operands?[] FieldOperands
            {
            get
                {
                // A missing or shorter array is replaced by one with an item for each grid row.
                if ( _operands == null || _operands.Length < dgMain.RowCount ) _operands = new Operands?[dgMain.RowCount];
                // Each row's operator comes from the index of its selected label in that row's
                // combo list. For example, "pomiędzy" at index 6 gives Between. Entries past
                // RowCount in a longer array keep their old values.
                for ( int i = 0; i < dgMain.RowCount; i++ )
                    {
                    _operands[i] = (Operands)Enum.ToObject (typeof (Operands), ( (DataGridViewComboBoxCell)dgMain[1, i] ).Items.IndexOf (dgMain[1, i].Value));
                    }
                return _operands;
                }
            // AddFieldsToGrid uses a preset array only when its length equals the field count;
            // rows whose entry is null get their type's default.
            set { _operands = value; }
            }

        Operands?[] _operands;

        /// <summary>
        /// Labels of all operators in enum value order, filled once in the constructor and used as
        /// the item source of every row's combo.
        /// </summary>
        readonly string[] operands = new string[Enum.GetNames (typeof (Operands)).Length];

        public Operands? DefaultFieldOperand
            {
            get
                {
                // Looks up the row whose label equals DefaultField, ignoring case, and reads its
                // operator. With no match it returns the last stored value, so after BuildFilter
                // it reports the operator of the row that was current.
                for ( int i = 0; i < dgMain.RowCount; i++ )
                    {
                    if ( dgMain[0, i].Value.ToString ().Equals (_defaultField, StringComparison.InvariantCultureIgnoreCase) )
                        {
                        _defaultFieldOperand = (Operands)Enum.ToObject (typeof (Operands), ( (DataGridViewComboBoxCell)dgMain[1, i] ).Items.IndexOf (dgMain[1, i].Value));
                        }
                    }
                return _defaultFieldOperand;
                }
            // A preset operator that SetDefaultField4Edit writes into the default field's row when
            // the grid is shown.
            set { _defaultFieldOperand = value; }
            }

        Operands? _defaultFieldOperand;

        #endregion

        #region "Constructor"

        public F_FilterBuilderForm ()
            {
            InitializeComponent ();

            // pobierz z Enuma nazwy operacji i ustaw je jako string w tablicy operands
            int j = 0;
            // Enum.GetValues returns the values sorted, so operands[j] ends up as the label of the
            // operator whose value is j.
            foreach ( Operands opers in Enum.GetValues (typeof (Operands)) )
                {
                operands[j] = Operand2String ( opers );
                j++;
                }

            dgMain.Columns["Operand"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Focus ();

            // Attached in code so the combo's own SelectedIndexChanged can be hooked; operator
            // changes then update the row before the cell value is committed.
            dgMain.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler ( dgMain_EditingControlShowing );
            }

        private void dgMain_EditingControlShowing (object sender, DataGridViewEditingControlShowingEventArgs e)
            {
            // Only the Operand column is a combo box column, so any ComboBox editing control here
            // belongs to column 1.
            ComboBox comboBox = e.Control as ComboBox;
            if ( comboBox != null )
                {
                // Remove an existing event-handler, if present, to avoid
                // adding multiple handlers when the editing control is reused.
                comboBox.SelectedIndexChanged -= new EventHandler ( ComboBox_SelectedIndexChanged );

                // Add the event handler.
                comboBox.SelectedIndexChanged += new EventHandler ( ComboBox_SelectedIndexChanged );
                }
            }

        private void ComboBox_SelectedIndexChanged (object sender, EventArgs e)
            {
            ComboBox combo = (ComboBox)sender;
            // combo.Text is the newly chosen label, and the current row is the one being edited,
            // so its value cells switch at once.
            UstawWyswietlanie(combo.Text, dgMain.CurrentRow.Index);
            }

        #endregion

        #region Zdarzenia formatki "F_FilterBuilderForm"

        private void btnCancel_Click (object sender, EventArgs e)
            {
            // Leaves _filterString as it was, so GetFiter returns no new condition.
            Close ();
            }

        private void F_FilterBuilderForm_Load (object sender, EventArgs e)
            {// muszą być podane właściwości z opisem, nazwami i typami pól
            // Index i of the three arrays must describe the same field, so a null array or any
            // length mismatch stops the form with a message.
            if ( _fields == null || _fieldsName == null || _fieldsType == null || ( _fields.Length != _fieldsName.Length || _fields.Length != _fieldsType.Length ) )
                {
                MessageBox.Show ( "Musisz ustawić właściwości: Field4FilterType, Fields4Filter i FiledsName o tej samej liczbie elementów" );
                Close ();
                }
            }

        private void F_FilterBuilderForm_Shown (object sender, EventArgs e)
            {
            // The grid is filled here, after Load has checked the arrays. SetDefaultField4Edit
            // must follow AddFieldsToGrid because it searches the filled rows.
            dgMain.Focus ();
            AddFieldsToGrid ();
            SetDefaultField4Edit ();
            }

        #endregion

        #region Zdarzenia DataGridView "dgMain"

        private void dgMain_SelectionChanged (object sender, EventArgs e)
            {
            // Column 0 is the read-only label, so selecting it moves to the same row's value cell.
            // With EditOnEnter, that cell opens for typing.
            if ( dgMain.CurrentCell != null && dgMain.CurrentCell.ColumnIndex == 0 )
                {
                dgMain.CurrentCell = dgMain[2, dgMain.CurrentCell.RowIndex];
                }
            }

        #endregion

        #region Zdarzenia Button "btnSearch"

        private void btnSearch_Click (object sender, EventArgs e)
            {
            // BuildFilter reads the grid before the form closes; the caller then reads GetFiter
            // and DefaultField.
            BuildFilter ();
            Close ();
            }

        private void BuildFilter ()
            {
            StringBuilder sb = new StringBuilder ();

            string formatTekstu = "";
            string wartosc = "";
            string wartosc2 = "";
            string operacja = String.Empty;

            // Stores the current row's label as DefaultField for the caller to read back.
            if ( dgMain.CurrentCell.RowIndex >= 0 )
                {
                _defaultField = dgMain[0, dgMain.CurrentCell.RowIndex].Value.ToString ();
                }

            // pobieranie informacji o tym jakie filtry zostały ustawione
            for ( int i = 0; i < dgMain.RowCount; i++ )
                {
                // The operator's index in the row's combo list equals its enum value, as described
                // at Operands.
                Operands operand = (Operands)Enum.ToObject (typeof (Operands), ( (DataGridViewComboBoxCell)dgMain[1, i] ).Items.IndexOf (dgMain[1, i].Value));

                // A row with an empty first value adds nothing unless the cell is read-only, and
                // UstawWyswietlanie makes it read-only only for the two emptiness operators.
                if ( Convert.ToString ( dgMain[2, i].Value ) != "" )
                    {
                    wartosc = string.Empty;
                    wartosc2 = string.Empty;
                    // Each branch leaves wartosc empty when the input can't be used, which skips
                    // the row at the check below. formatTekstu receives the field name, the
                    // operator, the value, and either the upper bound or an empty string.
                    switch ( _fieldsType[i] )
                        {
                        case "S":
                            // Doubling quotes keeps a value inside the quoted literal, so O'Brien
                            // becomes 'O''Brien'.
                            wartosc = Convert.ToString ( dgMain[2, i].Value ).Replace ( "'", "''" );
                            if ( operand == Operands.Between )
                                {
                                wartosc2 = Convert.ToString ( dgMain[4, i].Value ).Replace ( "'", "''" );
                                // Between becomes a closed range, name >= 'a' AND name<='b', with
                                // the >= supplied as operacja below.
                                formatTekstu = "({0} {1} '{2}' AND {0}<='{3}') AND ";
                                }
                            else
                                {
                                formatTekstu = "({0} {1} '{2}' {3}) AND ";
                                }
                            break;
                        case "D":
                            try
                            {
                                // The value is parsed with the current culture and written
                                // month/day/year with the invariant culture. A value that doesn't
                                // parse throws into the catch, so the row is skipped.
                                DateTime dateTime = Convert.ToDateTime ( dgMain[2, i].Value );
                                wartosc = string.Format ( System.Globalization.CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", dateTime );
                                if ( operand == Operands.Between )
                                    {
                                    dateTime = Convert.ToDateTime ( dgMain[4, i].Value );
                                    wartosc2 = string.Format ( System.Globalization.CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", dateTime );
                                    }
                                }
                            catch { wartosc = ""; }

                            if ( operand == Operands.Between )
                                {
                                formatTekstu = "({0} {1} #{2}# AND {0}<=#{3}#) AND ";
                                }
                            else
                                {
                                formatTekstu = "({0} {1} #{2}# {3}) AND ";
                                }

                            break;
                        case "N":
                            try
                            {
                                decimal dec;
                                // TryParse uses the current culture. Accepted text is kept as
                                // typed, with any comma turned into a point, so 12,5 becomes 12.5;
                                // text that fails leaves wartosc empty.
                                if ( decimal.TryParse ( Convert.ToString ( dgMain[2, i].Value ), out dec ) )
                                    {
                                    wartosc = Convert.ToString ( dgMain[2, i].Value ).Replace ( ',', '.' );
                                    }

                                if ( operand == Operands.Between )
                                    {
                                    dec = 0;
                                    if ( decimal.TryParse ( Convert.ToString ( dgMain[4, i].Value ), out dec ) )
                                        {
                                        wartosc2 = Convert.ToString ( dgMain[4, i].Value ).Replace ( ',', '.' );
                                        }
                                    // A Between without a valid upper bound drops the whole row
                                    // instead of emitting half a range.
                                    if ( wartosc2 == "" ) wartosc = "";
                                    }
                                }
                            catch { wartosc = ""; }

                            if ( operand == Operands.Between )
                                {
                                formatTekstu = "({0} {1} {2} AND {0}<={3}) AND ";
                                }
                            else
                                {
                                formatTekstu = "({0} {1} {2} {3}) AND ";
                                }

                            break;
                        case "B":
                            try
                            {
                                // The text is upper-cased first, so tak, Tak and TAK all give 1.
                                // Any word outside both lists leaves wartosc empty and skips the
                                // row.
                                switch ( Convert.ToString (dgMain[2, i].Value).ToUpper() )
                                    {
                                    case "TAK":
                                    case "YES":
                                    case "PRAWDA":
                                    case "TRUE":
                                    case "1":
                                    case "T":
                                    case "Y":
                                        wartosc = "1";
                                        break;

                                    case "NIE":
                                    case "NO":
                                    case "FAŁSZ":
                                    case "FALSE":
                                    case "0":
                                    case "N":
                                        wartosc = "0";
                                        break;
                                    }

                                if ( operand == Operands.Between )
                                    {
                                    switch ( Convert.ToString ( dgMain[4, i].Value ).ToUpper() )
                                        {
                                        case "TAK":
                                        case "YES":
                                        case "PRAWDA":
                                        case "TRUE":
                                        case "1":
                                        case "T":
                                        case "Y":
                                            wartosc2 = "1";
                                            break;

                                        case "NIE":
                                        case "NO":
                                        case "FAŁSZ":
                                        case "FALSE":
                                        case "0":
                                        case "N":
                                            wartosc2 = "0";
                                            break;
                                        }
                                    if ( wartosc2 == "" ) wartosc = "";
                                    }
                                } catch { wartosc = ""; }

                            if ( operand == Operands.Between )
                                {
                                formatTekstu = "({0} {1} {2} AND {0}<={3}) AND ";
                                }
                            else
                                {
                                formatTekstu = "({0} {1} {2} {3}) AND ";
                                }

                            break;
                        default:
                            break;
                        }

                    if ( wartosc != "" )
                        {
                        // The Like operators add % wildcards. S formats already quote {2}, so
                        // other types get their quotes here. For example, field Name with Like and
                        // Ko gives "(Name Like '%Ko%' ) AND ".
                        switch ( operand )
                            {
                            case Operands.Like:
                                operacja = "Like";
                                wartosc = "%" + wartosc + "%";
                                if ( _fieldsType[i] != "S" ) wartosc = "'" + wartosc + "'";
                                break;
                            case Operands.StartsWith:
                                operacja = "Like";
                                wartosc = wartosc + "%";
                                if ( _fieldsType[i] != "S" ) wartosc = "'" + wartosc + "'";
                                break;
                            case Operands.NotLike:
                                operacja = "NOT Like";
                                wartosc = "%" + wartosc + "%";
                                if ( _fieldsType[i] != "S" ) wartosc = "'" + wartosc + "'";
                                break;
                            case Operands.Between:
                                // Only the lower bound's >= is written here; the format itself
                                // adds the <= upper bound.
                                operacja = ">=";
                                break;
                            default:
                                // Every other operator uses the cell label itself, which for =, <,
                                // > and <> is already the comparison symbol.
                                operacja = dgMain[1, i].Value.ToString ();
                                break;
                            }
                        sb.Append ( string.Format ( formatTekstu, _fieldsName[i], operacja, wartosc, wartosc2 ) );
                        }
                    }
                else
                    {
                    // A read-only empty value cell means an emptiness operator was chosen. The
                    // appended text ends in " AND" without a trailing space, which the final trim
                    // also removes.
                    if ( dgMain[2, i].ReadOnly )
                        {
                        if ( operand == Operands.IsEmpty )
                            sb.Append ( _fieldsName[i]  + " IS NULL AND");
                        else if ( operand == Operands.IsNotEmpty )
                            sb.Append ( _fieldsName[i] + " IS NOT NULL AND");
                        }
                    }
                }

            // Each condition ends in AND plus at most one space, so cutting four characters
            // removes the last connector. For example, "(Age = 30 ) AND " becomes "(Age = 30 ) ".
            // The length check keeps Substring from going negative.
            if ( sb.Length > 3 )
                _filterString = sb.ToString ().Substring ( 0, sb.ToString ().Length - 4 );
            }

        #endregion

        #region Funkcje lokalne M_FilterBuilderForm

        /// <summary>
        /// Wstaw do tabeli dostępne pola (Fields) i operatory odpowiednie do ich typów
        /// </summary>
        private void AddFieldsToGrid ()
            {
            // Setting RowCount creates one row per field, and i advances with the foreach so the
            // label, type and operator arrays are read at the same index.
            int i = 0;

            if ( _fields != null )
                {
                dgMain.RowCount = _fields.Length;

                foreach ( string fields in _fields)
                    {
                    dgMain[0, i].Value = fields;

                    if ( _fieldsType[i] == "S" )
                        {
                        ( (DataGridViewComboBoxCell)dgMain[1, i] ).Items.AddRange ( operands );
                        }
                    else
                        {
                        // Non-S fields get only the first seven operators, "=" through "pomiędzy",
                        // which leaves out the three Like variants.
                        for ( int j = 0; j < operands.Length; j++ )
                            if ( j < 7 )
                                {
                                ( (DataGridViewComboBoxCell)dgMain[1, i] ).Items.Add ( operands[j] );
                                }
                        }

                    // A preset operator applies only when the preset array matches the field count
                    // and holds a value for this row; otherwise S rows start with Podobne and the
                    // others with "=".
                    if ( _operands == null || _operands.Length != _fields.Length || !_operands[i].HasValue )
                        {
                        if ( _fieldsType[i] == "S" )
                            {
                            dgMain[1, i].Value = Operand2String(Operands.Like);
                            }
                        else
                            {
                            dgMain[1, i].Value = Operand2String ( Operands.Eqal );
                            }
                        }
                    else
                        {
                        dgMain[1, i].Value = Operand2String ( _operands[i].Value );
                        }

                    // Setting a cell value from code doesn't raise the combo handler, so the row's
                    // greying is applied here directly.
                    UstawWyswietlanie ( dgMain[1, i].Value.ToString (), i );

                    i++;
                    }
                }
            }

        /// <summary>
        /// Makes a row's value cells match an operator label. The emptiness operators clear and
        /// lock the first value and return early, leaving the separator and second value untouched.
        /// Any other operator reopens the first value, and only "pomiędzy" shows the separator and
        /// unlocks the second value; otherwise both are cleared and the second is locked.
        /// </summary>
        private void UstawWyswietlanie (string op, int row)
            {
            if ( op == "jest puste" || op == "nie jest puste" )
                {
                dgMain[2, row].Value = null;
                dgMain[2, row].ReadOnly = true;
                dgMain[2, row].Style.BackColor = Color.Gray;

                return;
                }
            else
                {
                dgMain[2, row].Style.BackColor = Color.White;
                dgMain[2, row].ReadOnly = false;
                }

            if ( op == "pomiędzy" )
                {
                dgMain[3, row].Value = "-";
                dgMain[3, row].Style.BackColor = Color.White;

                dgMain[4, row].ReadOnly = false;
                dgMain[4, row].Style.BackColor = Color.White;
                }
            else
                {
                dgMain[3, row].Value = null;
                dgMain[3, row].Style.BackColor = Color.Gray;

                dgMain[4, row].Value = null;
                dgMain[4, row].ReadOnly = true;
                dgMain[4, row].Style.BackColor = Color.Gray;
                }
            }

        /// <summary>
        /// Matches the display label exactly and case-sensitively, unlike the DefaultFieldOperand
        /// getter, which ignores case.
        /// </summary>
        private void SetDefaultField4Edit ()
            {
            for ( int i=0; i < dgMain.RowCount; i ++)
                {
                if ( dgMain[0, i].Value.ToString().Equals(_defaultField) )
                    {
                    // ustaw operand
                    if ( _defaultFieldOperand.HasValue )
                        {
                        dgMain[1, i].Value = Operand2String ( _defaultFieldOperand.Value );
                        }
                    // ustaw pole
                    DataGridViewCell cell = dgMain.Rows[i].Cells[2];
                    // Making the value cell current and calling BeginEdit(false) puts the caret in
                    // it without selecting its text.
                    dgMain.CurrentCell = cell;
                    dgMain.BeginEdit ( false );
                    }
                }
            }
        #endregion
        }
    }
