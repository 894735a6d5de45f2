/*
 * Shows the rows of fksWykazROR, optionally narrowed to one settlement type chosen in the combo
 * box, and lets the user add, edit, delete, filter and export them to CSV. When the window is
 * shown it restores the saved window settings, selects the first combo entry and calls LoadData.
 * LoadData rebuilds the BindingSource, DataTable and SqlDataAdapter, fills them and rebinds the
 * grid and navigator. AddEdit opens F_ROR_Add and then reloads, positioned on the returned ROR.
 * DeleteIt removes the current row and SaveData sends that deletion through the adapter before
 * reloading. Because bs, dt and da are replaced on every load, the other methods always work on
 * the most recent load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;
namespace P88_FK
{
    /// <summary>
    /// Formularz zapewnia podgląd danych jak i ich edycję
    /// </summary>
    public partial class F_ROR : Form
    {
		// Komponent z ustawieniami okna (pozycja, rozmiar, stan itp.)
        FormSettingStore frmSettings;

		// Adapter zapewniający komunikację z bazą danych
		SqlDataAdapter da;
        /// <summary>
        /// LoadData replaces this with a new instance on each call and rebinds the grid and
        /// navigator to it, so a reference kept to an earlier instance no longer drives the grid.
        /// </summary>
        BindingSource bs = new BindingSource();

		// Przechowuje dane uzyskane z serwera
		DataTable dt = new DataTable();
        /// <summary>
        /// Lookup list for the combo box: ID 0 stands for all types, and IDs 1 to 8 match the
        /// Rozrachunki values that the query's CASE turns into the same names.
        /// </summary>
        DataTable dtRozrachunki = new DataTable();
        /// <summary>
        /// Set to the Rozrachunki value of the first row after a load that returns rows; it keeps
        /// -1 until then.
        /// </summary>
        short nrRozr = -1;
        /// <summary>
        /// Reassigned by CellFormatting for every bound row whose Rozrachunki is not null, so it
        /// holds the colour of the last row formatted.
        /// </summary>
        Color wColor = Color.White;

		/// <summary>
		/// Konstruktor klasy
		/// </summary>
		public F_ROR()
		{
			InitializeComponent();
			// Komponent z ustawieniami okna (pozycja, rozmiar, stan itp.)
            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // Only the four designer columns are shown, matched through DataPropertyName; the
            // selected Aktualizacja and Uzytkownik fields stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDomyslne.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // IDs are typed short, which matches the Convert.ToInt16 reads of SelectedValue in
            // LoadData and AddEdit.
            dtRozrachunki = new DataTable();
            DataColumn r = new System.Data.DataColumn("ID", typeof(short));
            dtRozrachunki.Columns.Add(r);
            r = new System.Data.DataColumn("Nazwa", typeof(string));
            dtRozrachunki.Columns.Add(r);

            DataRow dr = dtRozrachunki.NewRow();
            dr[0] = 0;
            dr[1] = "Wszystkie";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 1;
            dr[1] = "1-Środki pieniężne w drodze";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 2;
            dr[1] = "2-Rozrachunki z odbiorcami";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 3;
            dr[1] = "3-Rozrachunki z dostawcami";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 4;
            dr[1] = "4-Zaliczki otrzymane na poczet dostaw, robót i usług";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 5;
            dr[1] = "5-Rozrachunki z pracownikami";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 6;
            dr[1] = "6-Rozliczenie zakupu";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 7;
            dr[1] = "7-Rozrachunki z urzędami i instytucjami";
            dtRozrachunki.Rows.Add(dr);
            dr = dtRozrachunki.NewRow();
            dr[0] = 8;
            dr[1] = "8-Pozostałe";
            dtRozrachunki.Rows.Add(dr);


            cbRozrachunki.DisplayMember = "Nazwa";
            cbRozrachunki.ValueMember = "ID";
            cbRozrachunki.DataSource = dtRozrachunki;

            // Starts on "Wszystkie" (ID 0), so the first load has no type condition.
            cbRozrachunki.SelectedValue = 0;
        }

		/// <summary>
		/// Ładuje dane z serwera
		/// </summary>
		public void LoadData(string _ROR)
		{
            // A fresh source and table on each call keep rows from an earlier type filter from
            // lingering; if the query fails, the grid ends up bound to this empty source.
            bs = new BindingSource();
			dt = new DataTable();
			try
			{
                // The WHERE clause is appended only for a type other than 0. For example, choosing
                // "3-Rozrachunki z dostawcami" adds WHERE Rozrachunki=@Rozrachunki with the value
                // 3. Rows are ordered by type and then by ROR.
                SqlCommand wSQLCmd = new SqlCommand("select Rozrachunki, NazwaR=CASE WHEN Rozrachunki=1 THEN '1-Środki pieniężne w drodze'\r\n" +
                    "                    WHEN Rozrachunki=2 THEN '2-Rozrachunki z odbiorcami'\r\n" +
                    "                    WHEN Rozrachunki=3 THEN '3-Rozrachunki z dostawcami'\r\n" +
                    "                    WHEN Rozrachunki=4 THEN '4-Zaliczki otrzymane na poczet dostaw, robót i usług'\r\n" +
                    "                    WHEN Rozrachunki=5 THEN '5-Rozrachunki z pracownikami'\r\n" +
                    "                    WHEN Rozrachunki=6 THEN '6-Rozliczenie zakupu'\r\n" +
                    "                    WHEN Rozrachunki=7 THEN '7-Rozrachunki z urzędami i instytucjami'\r\n" +
                    "                    WHEN Rozrachunki=8 THEN '8-Pozostałe'\r\n" +
                    "                    ELSE '???'  END,\r\n" +
                    "                ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik from fksWykazROR " +
                    (cbRozrachunki.SelectedItem == null || Convert.ToInt16(cbRozrachunki.SelectedValue)==0 ? "" : " WHERE Rozrachunki=@Rozrachunki") +
                    " order by Rozrachunki,ROR", CommonInfo.Conn);
                // The parameter is added even when no WHERE clause uses it. A null SelectedValue
                // converts to 0.
                wSQLCmd.Parameters.Add("@Rozrachunki", SqlDbType.SmallInt).Value = Convert.ToInt16(cbRozrachunki.SelectedValue);
                da = new SqlDataAdapter(wSQLCmd);
                // Brings the table's key information into dt's schema while filling.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                #region delete command

                // DELETE Command
                SqlCommand wSQLDelCmd = new SqlCommand("DELETE FROM fksWykazROR WHERE ROR=@ROR", CommonInfo.Conn);

                // Add Parameters to Command
                string SourceColumn = "ROR";
                // DeleteCommand is the only update command set on the adapter. The grid is
                // read-only, and rows are added and edited through the dialog in AddEdit.
                wSQLDelCmd.Parameters.Add(new SqlParameter("@" + SourceColumn, SqlDbType.NVarChar));
                wSQLDelCmd.Parameters["@" + SourceColumn].SourceVersion = DataRowVersion.Current;
                wSQLDelCmd.Parameters["@" + SourceColumn].SourceColumn = SourceColumn;

                // Assign finalized command to DataAdapter
                da.DeleteCommand = wSQLDelCmd;
                #endregion

                // Populate a new data table and bind it to the BindingSource
                da.Fill(dt);
                bs.DataSource = dt;
                if (dt.Rows.Count>0)
                {
                    // When a type filter is active, every loaded row shares this value.
                    nrRozr = Convert.ToInt16(dt.Rows[0]["Rozrachunki"]);
                }
            }
			catch(SqlException e)
			{
				// After the message, execution continues and binds whatever the table holds.
				MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
            // Ustaw wskaźnik na wskazany element
            if (_ROR != string.Empty)
            {
                // Find looks for an exact ROR match and returns -1 when none exists, leaving the
                // position on the first row.
                int ind = bs.Find("ROR", _ROR);
                if (ind >= 0)
                {
                    bs.Position = ind;
                }
            }
                
		}

		/// <summary>
		/// Funkcja realizuje dodawanie (bądź edycję) nowej pozycji
		/// </summary>
		/// <param name="addNew">Określa czy należy dodać nowy element</param>
		private void AddEdit(bool addNew)
		{
            // Ustal identyfikatornumer edytowanej pozycji
            string wROR = string.Empty;
            // An ID of 0 means "all" is selected, so the type is then taken from the current row
            // instead.
            short wID = Convert.ToInt16(cbRozrachunki.SelectedValue);
            string wName = cbRozrachunki.Text;

            DataRowView curr = (DataRowView)(bs.Current);
            // Example: with "Wszystkie" selected and the cursor on a type 2 row, the dialog
            // receives 2 and "2-Rozrachunki z odbiorcami".
            if (wID==0 && curr != null)
            {
                wID = Convert.ToInt16(curr["Rozrachunki"]);
                wName = (string)curr["NazwaR"];
            }
            // An empty wROR tells the dialog to add a new item; editing needs a current row and
            // takes its ROR.
            if (!addNew)
            {
                if (curr == null)
                    return;

                wROR = (string)curr["ROR"];
            }
            // The dialog opens only when the combo has a selection. After OK, the list reloads and
            // is positioned on the ROR the dialog reports.
            if (cbRozrachunki.SelectedItem != null)
            {
                using (F_ROR_Add ODDlg = new F_ROR_Add(wROR, wID, wName))
                {
                    if (ODDlg.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(ODDlg.CurrROR);
                    }
                }
            }
        }

		/// <summary>
		/// Funkcja usuwająca bieżącą pozycję
		/// </summary>
		private void DeleteIt()
		{
			// Nothing happens on an empty list.
			if (bs.Current == null)
				return;

			if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// RemoveCurrent marks the underlying DataRow as deleted in dt. SaveData then sends
				// the DELETE through the adapter.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		/// <summary>
		/// Funkcja umożliwiająca filtrowanie wierszy tablicy
		/// </summary>
		private void FilterIt()
		{
            F_FilterBuilderForm FFBDlg = new F_FilterBuilderForm();
            FFBDlg.Fields4Filter = new string[] { "ROR", "Nazwa" };
            FFBDlg.FieldsNames = new string[] { "ROR", "Nazwa" };
            FFBDlg.Fields4FilterType = new string[] { "S", "S" };
            FFBDlg.DefaultField = "ROR";
            FFBDlg.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
			FFBDlg.ShowDialog();

			// This replaces any earlier filter. Because LoadData creates a new source, the filter
			// is dropped on the next reload.
			bs.Filter = FFBDlg.GetFiter();
		}

		/// <summary>
		/// Funkcja zapisująca zmiany w bazie danych
		/// </summary>
		private void SaveData()
		{
			// Wykonaj kontrolę aktualności danych w kontrolkach
			if(this.Validate())
			{
				// Runs only after Validate succeeds, so pending control edits are committed before
				// bs.EndEdit and the update.
				try
				{
					bs.EndEdit();
					// Update sends the rows in dt that have pending changes. A SqlException is
					// passed to CommonInfo's handler instead of propagating.
					da.Update(dt);
				}
				catch(System.Data.SqlClient.SqlException e)
				{
					CommonInfo.SQLErrorHandlerMsg(e);
				}
			}

            // The reload runs whether or not the save succeeded, so the grid again reflects the
            // database; the position returns to the first row.
            LoadData(String.Empty);
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku usuwania
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku filtrowania
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku dodawania nowego elementu
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku edycji elementu
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku zamknięcia okna
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia kliknięcia na przycisku wykonania kopii danych do pliku CSV
        /// </summary>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid, so only the visible columns and the rows left by the current
            // filter are written.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        /// <summary>
        /// Funkcja wywoływana w momencie załadowania okna
        /// </summary>
        private void F_GrupyVAT_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Funkcja wywoływana w przypadku zdarzenia zamknięcia okna
        /// </summary>
        private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves window position and size; they are applied again in the Shown handler.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Funkcja wywoływana w momencie wyświetlenia okna
        /// </summary>
        private void F_GrupyVAT_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // This change does not trigger a load, because the SelectedIndexChanged handler reacts
            // only while the combo has focus. The explicit LoadData call follows.
            cbRozrachunki.SelectedIndex = 0;
            LoadData(string.Empty);

        }

        /// <summary>
        /// Funkcja wywoływana podczas naciśnięcia klawisza na oknie
        /// </summary>
        private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
        {
			e.Handled = false;
			AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);

			Accelerators accelValue = Accelerators.Unspecified;
			// Only key combinations found in the shortcut table are handled. e.Handled becomes
			// true for any mapped key, including ones that have no case below.
			if (Parametry.accelHash.ContainsKey(accelKey)) // sprawdzanie czy wcisnięty na klawiaturze klawisz istnieje w tablicy skrótów
			{
				accelValue = (Accelerators)Parametry.accelHash[e.KeyData];

				switch (accelValue) // skrót został wcisnięty
				{
					case Accelerators.Exit: // funkcja zamknięcia okna
						this.Close();
						break;
					case Accelerators.Insert: // funkcja dodawania
						AddEdit(true);
						break;
					case Accelerators.Edit: // funkcja edytowania
						AddEdit(false);
						break;
					case Accelerators.Filter: // funkcja filtrowania
						FilterIt();
						break;
					case Accelerators.Delete: // funkcja usuwania
						DeleteIt();
						break;
				}

				e.Handled = true;
			}
		}

        /// <summary>
        /// Reloads only when the user changes the combo while it has focus; selections made in
        /// code, as in the constructor and Shown, do not trigger it.
        /// </summary>
        private void cbTypRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRozrachunki.Focused)
                LoadData(string.Empty);
        }

        /// <summary>
        /// Moves focus to the grid when the pointer enters a cell, if the grid can take focus.
        /// </summary>
        private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CanFocus)
            {
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Colours each cell background by the row's Rozrachunki: types 1 and 5 share one HTML
        /// colour, 2 and 6 use LightYellow, 3 and 8 use LemonChiffon, 4 uses MintCream and 7
        /// another HTML colour. Rows with a null type keep the default style.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (((DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Rozrachunki"] != DBNull.Value)
                {
                    switch (Convert.ToInt16(((DataRowView)(dgMain.Rows[e.RowIndex].DataBoundItem))["Rozrachunki"]))
                    {
                        case 1:
                            wColor =ColorTranslator.FromHtml("#E1F7D5");
                            break;
                        case 2:
                            wColor = Color.LightYellow;
                            break;
                        case 3:
                            wColor = Color.LemonChiffon;
                            break;
                        case 4:
                            wColor = Color.MintCream;
                            break;
                        case 5:
                            wColor = ColorTranslator.FromHtml("#E1F7D5");
                            break;
                        case 6:
                            wColor = Color.LightYellow;
                            break;
                        case 7:
                            wColor = ColorTranslator.FromHtml("#CEF0FF");
                            break;
                        case 8:
                            wColor = Color.LemonChiffon;
                            break;
                        default:
                            wColor = Color.White;
                            break;
                    }
                    e.CellStyle.BackColor = wColor;
                }
            }
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }
    }
}
