/*
 * Shows the tslWaluta currency table in a read-only grid and lets the user add, edit, delete,
 * filter, export it and import currency codes from the NBP rate table A XML. LoadData fills a
 * DataTable through a SqlDataAdapter and binds it through a BindingSource to both the grid and the
 * navigator. Deletions and imports change that DataTable and then push it back with the same
 * adapter. Add and edit go through the F_Waluty_Add dialog, followed by a reload positioned on the
 * row it returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Xml;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Waluty : Form
    {
        /// <summary>
        /// Restores window settings when the form is shown and stores them when it closes.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// bs, dt and da are replaced on every LoadData call, so anything attached to them (filter,
        /// handlers) lasts only until the next reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Built in LoadData with the delete and insert commands; SaveData and the NBP import rely
        /// on it, so LoadData must run first, as the Load handler does.
        /// </summary>
        SqlDataAdapter da;

        public F_Waluty()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // Turning off auto-generation keeps only the designer columns, which bind through
            // their DataPropertyName values.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPobierac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Pass an empty string to leave the position at the start; pass a currency code to make
        /// that row current after the reload.
        /// </summary>
        public void LoadData(string IDWaluty)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from tslWaluta ORDER By IDWaluty", CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill also copy key information from the database schema into
                // dt, not only the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tslWaluta WHERE IDWaluty=@IDWaluty", CommonInfo.Conn);
                // IF NOT EXISTS makes inserting a code that is already stored do nothing instead
                // of raising a duplicate error.
                SqlCommand cmdInsert = new SqlCommand(@"IF NOT EXISTS (SELECT * FROM tslWaluta WHERE IDWaluty=@IDWaluty)
                                                        INSERT INTO tslWaluta (IDWaluty, Nazwa, Aktualizacja, Uzytkownik, Pobierac)
                                                        VALUES (@IDWaluty, @Nazwa, @Aktualizacja, @Uzytkownik, @Pobierac)", CommonInfo.Conn);

                string col = "IDWaluty";
                // Each parameter is linked to a column by SourceColumn, so da.Update fills it from
                // every changed row it sends.
                cmdDelete.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdDelete.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + col].SourceColumn = col;

                col = "IDWaluty";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Pobierac";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Bit));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                da.DeleteCommand = cmdDelete;
                da.InsertCommand = cmdInsert;

                da.Fill(dt);
                // If Fill throws, this line is skipped, and the grid below ends up bound to a
                // BindingSource with no data source.
                bs.DataSource = dt;
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorting before Find makes the index Find returns match the sorted order that
            // bs.Position uses.
            dgMain.Sort(dgcIDWaluty, ListSortDirection.Ascending);

            if (IDWaluty != string.Empty)
            {
                int intPosition = bs.Find("IDWaluty", IDWaluty);
                if (intPosition >= 0)
                {
                    bs.Position = intPosition;
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            string identyfikator = string.Empty;
            // For a new entry the dialog gets an empty code; for editing it gets the current row's
            // IDWaluty and nothing happens if no row is selected.
            DataRowView drv = (DataRowView)bs.Current;

            if (!addNew)
            {
                if (drv == null)
                    return;
                identyfikator = (string)drv["IDWaluty"];
            }

            using (F_Waluty_Add dialog = new F_Waluty_Add(identyfikator))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result reloads, selecting the code the dialog reports as current.
                    LoadData(dialog.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing through the BindingSource marks the DataTable row as deleted, and
                // SaveData then sends it with the adapter's delete command.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm();

            // The three arrays are parallel: label "Symbol" filters column IDWaluty, "Nazwa"
            // filters Nazwa, both of type "S".
            f.Fields4Filter = new string[] { "Symbol", "Nazwa" };
            f.FieldsNames = new string[] { "IDWaluty", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.DefaultField = "Nazwa";

            f.Location = new Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();
            // The filter sits on the current bs, so the next LoadData drops it along with the old
            // BindingSource.
            bs.Filter = f.GetFiter();
        }

        private void SaveData()
        {
            // If validation fails the update is skipped, but the reload below still runs and
            // discards the pending changes.
            if (Validate())
            {
                bs.EndEdit();
                try
                {
                    da.Update(dt);
                }
                catch (SqlException SQLex)
                {
                    MessageBox.Show(SQLex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Reloads from the database in every case, so the grid shows what was actually stored
            // and the selection returns to the start.
            LoadData(string.Empty);
        }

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

        private void btnPobierzZNBP_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy pobrać listę wszystkich walut z tabeli kursów A z NPB (wymaga połączenia z internetem)?",
                    "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Downloads the latest NBP table A to a temporary file and adds each currency code not
            // yet in the table.
            string url = @"http://www.nbp.pl/Kursy/xml/LastA.xml";
            string tempFileName = Path.GetTempFileName();
            string nazwaWaluty;
            string kodWaluty;

            WebClient myWebClient = new WebClient();
            F_ProgressForm frm = new F_ProgressForm();
            frm.InfoMsg = "Pobieranie listy walut";
            frm.Show();

            try
            {
                frm.StepMsg = "Łączenie z NBP..";
                myWebClient.DownloadFile(url, tempFileName);
                if (File.Exists(tempFileName))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external resources that the
                    // document refers to.
                    doc.XmlResolver = null;
                    doc.Load(tempFileName);
                    XmlNodeList nList;
                    nList = doc.GetElementsByTagName("pozycja");
                    for (int i = 0; i < nList.Count; i++)
                    {
                        XmlNode node = nList[i];
                        // This runs outside the inner try, so a pozycja lacking either child
                        // element ends the whole import through the outer catch.
                        nazwaWaluty = node["nazwa_waluty"].InnerText;
                        kodWaluty = node["kod_waluty"].InnerText;
                        frm.StepMsg = "Znalazłem walutę o symbolu: " + kodWaluty;
                        try
                        {
                            // Only codes missing from the bound list are added; existing rows,
                            // their names and Pobierac flags are left unchanged.
                            if (bs.Find("IDWaluty", kodWaluty) < 0)
                            {
                                DataRowView current = (DataRowView)bs.AddNew();

                                current.BeginEdit();
                                current["IDWaluty"] = kodWaluty;
                                current["Nazwa"] = nazwaWaluty;
                                current["Aktualizacja"] = DateTime.Now;
                                current["Uzytkownik"] = CommonInfo.LoginName;
                                // New currencies arrive with Pobierac false, so the user has to
                                // mark them by hand.
                                current["Pobierac"] = false;
                                current.EndEdit();
                                bs.EndEdit();
                                // Updating after each row commits every currency on its own, so
                                // one failing code does not undo those saved before it.
                                da.Update(dt);

                            }
                        }
                        catch (Exception Ex)
                        {
                            frm.StepMsg = "Błąd: " + Ex.Message;
                            // Drops the new row, committed or not, so it does not block the next AddNew
                            // or get sent again by the next Update.
                            bs.CancelEdit();
                            dt.RejectChanges();
                            // Pauses half a second so the error stays readable on the progress
                            // form before the next code replaces it.
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The progress form is closed on success and on failure alike.
                frm.Close();
                frm.Dispose();
            }

        }


        private void F_Waluty_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_Waluty_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Waluty_Shown(object sender, EventArgs e)
        {
            // Settings are applied on Shown rather than in the constructor, after the form has
            // been loaded and laid out.
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does.
        /// </summary>
        private void F_Waluty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // Runs the action mapped to the key combination; keys with no mapping stay
                // unhandled and reach the focused control.
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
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
                // A mapped key is marked handled even when its action is not one of the cases
                // above.
                e.Handled = true;
            }
        }
    }
}
