/*
 * Shows the rows of table fksDniSw (a date and a name per row) in a read-only grid, with a toolbar
 * for navigation, adding, editing, deleting, filtering and CSV export, plus buttons that insert or
 * delete a whole year of fixed holidays. LoadData rebuilds the DataTable, BindingSource and
 * adapter on every call and rebinds the grid and navigator to them. Every change path ends in
 * LoadData with a date to reselect: the add/edit dialog, deletion through SaveData, and the year
 * buttons. Window settings are applied on Shown and saved on FormClosed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using System.Data.SqlClient;

using lanroVio;

namespace P88_FK 
{
    public partial class F_DniSw : Form
    {
        #region variables
        /// <summary>
        /// Stores window settings under the form's Name, which the designer sets to "F_DniSw".
        /// </summary>
        FormSettingStore frmSettings;

        /// <summary>
        /// dt, bs and da are replaced on each LoadData call; SaveData relies on da, so LoadData
        /// must have run first, which the Load handler ensures.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        private SqlDataAdapter da; 
        #endregion variables


        #region constructors
        public F_DniSw()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(Name); 
            dgMain.DataSource = bs;
            // Only the designer columns are shown; they find their data through DataPropertyName
            // "Dzien" and "Opis".
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion constructors


        #region DataLoading
        /// <summary>
        /// Dzien is the row to select after loading; DateTime.MinValue means keep the default
        /// position.
        /// </summary>
        public void LoadData(DateTime Dzien)
        {
            // Fresh objects on each call also mean a filter set by FilterIt on the old
            // BindingSource is gone after any reload.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand("select * from fksDniSw ORDER By Dzien DESC", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the table's key information into dt along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fksDniSw WHERE Dzien=@Dzien", CommonInfo.Conn);
                // The parameter takes its value from the deleted row's Dzien column, so the date
                // alone identifies the row removed in the database.
                deleteCommand.Parameters.Add(new SqlParameter("@Dzien", SqlDbType.DateTime, 0, "Dzien"));
                deleteCommand.Parameters["@Dzien"].SourceVersion = DataRowVersion.Current;
                // Only a delete command is set, so da.Update here sends only row removals; adding
                // and editing go through F_DniSw_Add.
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // After a database error bs stays bound to the empty table, so the grid shows no
                // rows.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Sort(dgcDzien, ListSortDirection.Descending);
            if (Dzien != DateTime.MinValue)
            {
                // Find returns -1 when no row has that date, for example after the row was
                // deleted; the position is then left unchanged.
                int p = bs.Find("Dzien", Dzien);
                if (p >= 0)
                {
                    bs.Position = p;
                }
            }
        }
        #endregion DataLoading

        #region Edit
        /// <summary>
        /// For editing, the current row's date is passed to the dialog, and nothing happens when
        /// there is no current row; for adding, DateTime.MinValue is passed. After OK the data is
        /// reloaded and positioned on the date the dialog reports.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            DateTime currentDate;

            if (addNew == false)
            {
                DataRowView record = ((DataRowView)bs.Current);
                if (record == null)
                {
                    return;
                }
                currentDate = (DateTime)record["Dzien"]; 
            }
            else
            {
                currentDate = DateTime.MinValue;
            }

            using (F_DniSw_Add f = new F_DniSw_Add(currentDate))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadData(f.CurrDzien);
                }
            }
        }
        #endregion Edit

        #region ModifyDataSet
        /// <summary>
        /// RemoveCurrent only marks the row deleted in dt; SaveData then sends it to the database.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current != null && MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                   DialogResult.Yes)
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            // FK: DNI ŚWIĄTECZNE
            F_FilterBuilderForm filterer = new F_FilterBuilderForm();
            // The three arrays are parallel: each index pairs a display name, a column name and a
            // type code.
            filterer.Fields4Filter = new string[2] { "Dzień", "Nazwa" };
            filterer.FieldsNames = new string[2] { "Dzien", "Opis" };
            filterer.Fields4FilterType = new string[2] { "D", "S" };
            filterer.DefaultField = "Nazwa";
            filterer.Location = new Point(Location.X + 20, Location.Y + 20);
            filterer.ShowDialog();
            // The builder's result replaces any earlier filter on the current BindingSource.
            bs.Filter = filterer.GetFiter();
        }

        #endregion ModifyDataSet

        #region Save
        /// <summary>
        /// If Validate fails, nothing is sent, and the reload that follows discards the pending
        /// removal.
        /// </summary>
        private void SaveData()
        {
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            // Reloads in every case, without reselecting a row.
            LoadData(DateTime.MinValue);
        }
        #endregion Save

        #region Buttons Events
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }
        #endregion Buttons Events



        #region FormEvents
        private void F_Waluty_Load(object sender, EventArgs e)
        {
            LoadData(DateTime.MinValue);
            // The year box starts with the current year, so the year buttons work without typing.
            tbRok.Text = DateTime.Now.ToString("yyyy");
        }

        private void F_Waluty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Waluty_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this); 
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before its child controls.
        /// </summary>
        private void F_Waluty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators a = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Any key found in the accelerator table is marked handled, even one with no case
                // in the switch.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Remembers the selected row's date so it can be reselected after the inserts.
        /// </summary>
        private void klDopisz_Click(object sender, EventArgs e)
        {
            DateTime bookmarkDate = DateTime.MinValue;
            DataRowView record = ((DataRowView)bs.Current);
            if (record != null)
            {
                bookmarkDate = (DateTime)record["Dzien"]; 
            }

            // Each statement inserts only if no row has that date yet, so clicking again for the
            // same year adds no duplicates. Dates are passed as yyyyMMdd text; the update date is
            // the current day in the same format.
            string sql = @"if (SELECT count(*) FROM fksDniSw WHERE Dzien = '{0}')=0
                                INSERT INTO fksDniSw (Dzien, Opis, Aktualizacja, Uzytkownik)
                                VALUES ('{0}', '{1}', '{2}', '{3}')";

            int year;
            // Requires exactly four characters that parse with NumberStyles.None, which rejects
            // signs and spaces; otherwise the click does nothing and shows no message.
            if (tbRok.TextLength == 4 && int.TryParse(tbRok.Text, NumberStyles.None, CultureInfo.InvariantCulture, out year))
            {
                string rok = tbRok.Text;
                // Single quotes in the login name are doubled so the name stays one SQL string
                // literal.
                string user = (CommonInfo.LoginName ?? string.Empty).Replace("'", "''");
                // Fixed dates are built by appending MMdd to the four-digit year text.
                string sDate = rok + "0101";
                // NOWY ROK
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Nowy Rok", DateTime.Now.ToString("yyyyMMdd"), user));
                // TRZECH KRÓLI
                sDate = rok + "0106";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Trzech Króli", DateTime.Now.ToString("yyyyMMdd"), user));
                // WIELKANOC
                DateTime Wielkanoc = (DateTime)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT DatW=dbo.FK_Wielkanoc({0})", rok));
                sDate = Wielkanoc.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Wielkanoc", DateTime.Now.ToString("yyyyMMdd"), user));
                // DRUGI DZIEŃ WIELKANOCY
                Wielkanoc = Wielkanoc.AddDays(1);
                sDate = Wielkanoc.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Wielkanoc", DateTime.Now.ToString("yyyyMMdd"), user));
                //BOŻE CIAŁO
                Wielkanoc = Wielkanoc.AddDays(59);
                sDate = Wielkanoc.ToString("yyyyMMdd");
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Boże Ciało", DateTime.Now.ToString("yyyyMMdd"), user));
                // ŚWIĘTO PRACY
                sDate = rok + "0501";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Święto pracy", DateTime.Now.ToString("yyyyMMdd"), user));
                // ŚWIĘTO KONSTYTUCJI 3 MAJA
                sDate = rok + "0503";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Święto Konstytucji 3 Maja", DateTime.Now.ToString("yyyyMMdd"), user));
                // WNIEBOWZIĘCIE
                sDate = rok + "0815";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Wniebowzięcie NMP", DateTime.Now.ToString("yyyyMMdd"), user));
                // ŚWIĘTO ZMARŁYCH
                sDate = rok + "1101";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Święto Zmarłych", DateTime.Now.ToString("yyyyMMdd"), user));
                // ŚWIĘTO NIEPODLEGŁOŚCI
                sDate = rok + "1111";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Narodowe Święto Niepodległości", DateTime.Now.ToString("yyyyMMdd"), user));
                //BOŻE NARODZENIE 1 DZIEŃ
                sDate = rok + "1225";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Boże Narodzenie", DateTime.Now.ToString("yyyyMMdd"), user));
                //BOŻE NARODZENIE 2 DZIEŃ
                sDate = rok + "1226";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, sDate, "Boże Narodzenie", DateTime.Now.ToString("yyyyMMdd"), user));

                // Reloads so the new rows appear, keeping the earlier selection when that date
                // still exists.
                LoadData(bookmarkDate);
            }
        }

        /// <summary>
        /// Deletes every row whose date falls in the entered year, with no confirmation, using the
        /// same four-digit check as klDopisz_Click.
        /// </summary>
        private void klUsun_Click(object sender, EventArgs e)
        {
            string sql = @"DELETE FROM fksDniSw WHERE YEAR(Dzien)= {0}";
            int year;
            if (tbRok.TextLength == 4 && int.TryParse(tbRok.Text, NumberStyles.None, CultureInfo.InvariantCulture, out year))
            {
                DateTime bookmarkDate = DateTime.MinValue;
                DataRowView record = ((DataRowView)bs.Current);
                if (record != null)
                {
                    bookmarkDate = (DateTime)record["Dzien"];
                }

                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, year));
                // If the bookmarked row was in the deleted year, Find fails and the default
                // position remains.
                LoadData(bookmarkDate);

            }
        }
        #endregion FormEvents
    }   // end of class
}   // end of namespace
