/*
 * Shows a dialog for adding or editing one client document record and the scanned pages attached
 * to it. The dialog loads the record when it is first shown: it fills a one-row table through a
 * data adapter with hand-built insert and update commands, then binds the text boxes to that row.
 * Saving first commits the bound row and then, for a new record only, inserts any pages held in
 * memory under the identity just assigned. The scan button's Tag tracks the page state: 0 means no
 * pages, 1 means pages stored in the database, and 2 means pages waiting for the record to be
 * saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Klienci_Dok_Add : Form
    {
        /// <summary>
        /// Sits between the text boxes and dt, so edits reach the row through EndEdit and AddNew
        /// adds the new row.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// The bound row. It is set only when OpenData succeeds, and CurrID reads from it.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        /// <summary>
        /// Parent client id, written into new rows. It is not sent with the select.
        /// </summary>
        int _IDOdbiorcy = -1;
        /// <summary>
        /// Pages returned by the viewer for a record with no stored pages. For a new record they
        /// are kept here until SaveData runs.
        /// </summary>
        DataTable imgList = new DataTable();

        #region "private int _ID"
        /// <summary>
        /// A value of -1 means a new record. This decides whether OpenData adds a row and whether
        /// SaveData stores the pages held in imgList.
        /// </summary>
        private int _ID = -1;
        #endregion

        public F_Klienci_Dok_Add(int ID, int IDOdbiorcy)
        {
            InitializeComponent();
            _ID = ID;
            _IDOdbiorcy = IDOdbiorcy;

            // Tag starts at 0 (no pages). OpenData may change it to 1 once it finds stored pages.
            btnScanDoc.Tag = 0; // nie ma dokumentu
        }

        #region "public int CurrID"
        public int CurrID
        {
            // After an insert this holds the new identity. The insert command ends with SELECT
            // ID=SCOPE_IDENTITY(), and the adapter's default UpdatedRowSource copies that result
            // into the row's ID column.
            get { return Convert.ToInt32(drv["ID"]); }
        }
        #endregion

        private void SaveData()
        {
            // ValidateChildren checks every enabled child control. If any of them fails, only the
            // warning is shown and nothing is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Captured before Update, because _ID itself never changes after a save.
                        // Once the insert succeeds, the only sign of a new record would be the
                        // row's ID.
                        bool bNewRecord = (_ID == -1);
                        // Pushes pending text-box edits into the row so that da.Update sees them.
                        bs.EndEdit();
                        da.Update(dt);
                        if (bNewRecord && (imgList.Rows.Count > 0))
                        {
                            // Runs only after the insert succeeds, because the page rows need the
                            // new ID from CurrID.
                            SaveImgData();
                        }
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException sqlExc)
                    {
                        // On a database error the form stays open with its edits, so the user can
                        // retry.
                        CommonInfo.SQLErrorHandlerMsg(sqlExc);
                    }
                } // validateOK
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region "private void OpenData()"
        private void OpenData()
        {
            bool bOK = false;

            try
            {
                // For a new record the filter is ID=-1, which returns no rows. The fill is still
                // needed because AddWithKey loads the schema, including column lengths.
                SqlCommand selectCommand = new SqlCommand(string.Format("select ID, IDOdbiorcy, Nazwa, Aktualizacja, Uzytkownik from tblKlienciDok WHERE ID={0}", _ID), CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand insertCommand = new SqlCommand(@"insert into tblKlienciDok
                                                        (IDODbiorcy, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDOdbiorcy, @Nazwa, @Aktualizacja, @Uzytkownik);
                                                        SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);
                SqlCommand updateCommand = new SqlCommand(@"UPDATE tblKlienciDok
                                                        SET IDODbiorcy=@IDOdbiorcy, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                SqlParameter prm;
                // Each parameter reads its value from the same-named column of the row being
                // saved. The adapter runs insert for added rows and update for modified rows.
                prm = insertCommand.Parameters.Add(new SqlParameter("@IDOdbiorcy", SqlDbType.SmallInt));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "IDOdbiorcy";
                prm = insertCommand.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.VarChar));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Nazwa";
                prm = insertCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Aktualizacja";
                prm = insertCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Uzytkownik";
                prm = updateCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "ID";
                prm = updateCommand.Parameters.Add(new SqlParameter("@IDOdbiorcy", SqlDbType.Int));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "IDOdbiorcy";
                prm = updateCommand.Parameters.Add(new SqlParameter("@Nazwa", SqlDbType.VarChar));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Nazwa";
                prm = updateCommand.Parameters.Add(new SqlParameter("@Aktualizacja", SqlDbType.DateTime));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Aktualizacja";
                prm = updateCommand.Parameters.Add(new SqlParameter("@Uzytkownik", SqlDbType.NVarChar));
                prm.SourceVersion = DataRowVersion.Current;
                prm.SourceColumn = "Uzytkownik";
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Opens the table read. Any failure here, including building the commands, leaves
                // bOK false, so no bindings are made.
                da.Fill(dt);
                bOK = true;
            }
            catch(Exception edb)
            {
                MessageBox.Show(edb.Message);
            }
            if (bOK)
            {
                #region "Przenies do FormTools.Add_BindingData"
                bs.DataSource = dt;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", false, DataSourceUpdateMode.OnPropertyChanged);
                // The column length from the schema limits typing, so a name cannot exceed the
                // database column.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // These two boxes are disabled and only display the stamp written when the record
                // is created.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                #region "Nowy wpis"
                if (_ID == -1)
                {
                    // The new row becomes bs.Current, and its defaults are set through drv.
                    // ResetBindings makes the boxes show those defaults.
                    bs.AddNew();
                    drv = ((System.Data.DataRowView)(bs.Current));
                    drv["IDOdbiorcy"] = _IDOdbiorcy;
                    drv["Nazwa"] = string.Empty;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                    bs.ResetBindings(false);
                    #endregion
                }
                else // edycja
                {
                    drv = ((System.Data.DataRowView)(bs.Current));
                    // Opens an edit on the one fetched row. EndEdit in SaveData commits it, and
                    // Update then sends the UPDATE.
                    drv.BeginEdit();
                    // Checks for stored pages, so the button offers to view them instead of adding
                    // new ones.
                    if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
                    {
                        btnScanDoc.Tag = 1; // jest dokument
                        btnScanDoc.Text = "Zobacz &dokument";
                    }
                }
                #endregion
            }
        }
        #endregion "private void OpenData()"
        #region "private void SaveImgData()"
        private void SaveImgData()
        {
            // Adds up the rows affected by each insert. A failed page adds nothing, so the count
            // shows how many pages were stored.
            int iSaved = 0; // ile udało się zapisać
            string lastErr = string.Empty;
            string sql = "INSERT INTO tblKlienciDok_Images (ID_KlienciDok, Page, Image, Type, Aktualizacja, Uzytkownik) VALUES (@ID_KlienciDok, @Page, @Image, @Type, @Aktualizacja, @Uzytkownik)";

            SqlCommand sqlCmd;
            F_ProgressForm dlgPrg = new F_ProgressForm();
            dlgPrg.MaxProgressValue = imgList.Rows.Count;
            dlgPrg.HideProgressBar = false;

            // The progress window is modeless, so the loop keeps running while it is shown.
            dlgPrg.Show();
            for (int i=0; i < imgList.Rows.Count; i++)
            {
                dlgPrg.StepMsg = string.Format("Przetwarzam obraz {0} z {1}", i, imgList.Rows.Count);
                try
                {
                    sqlCmd = new SqlCommand(sql, CommonInfo.Conn);
                    // Every page is linked to the record just inserted. Each page gets a fresh
                    // command, so parameters do not carry over from one page to the next.
                    sqlCmd.Parameters.AddWithValue("@ID_KlienciDok", CurrID);
                    sqlCmd.Parameters.AddWithValue("@Page", imgList.Rows[i]["Page"]);
                    sqlCmd.Parameters.AddWithValue("@Image", imgList.Rows[i]["Image"]);
                    sqlCmd.Parameters.AddWithValue("@Type", imgList.Rows[i]["Type"]);
                    sqlCmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    sqlCmd.Parameters.AddWithValue("@Aktualizacja", System.DateTime.Now);

                    iSaved += sqlCmd.ExecuteNonQuery();
                }
                catch (SqlException sexc)
                {
                    // Only the last error message is kept. Earlier failures show up only in the
                    // count.
                    lastErr = sexc.Message;
                }
            } // for

            dlgPrg.Close();
            // Example: 5 pages with 2 failing gives iSaved 3, so the warning reports 3 of 5 along
            // with the last error.
            if (iSaved != imgList.Rows.Count)
            {
                MessageBox.Show(string.Format("Zapisano tylko {0} z {1} stron dokumentu, ostatni błąd: {2}", iSaved, imgList.Rows.Count, lastErr),
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Sets the button from whether at least one page was stored.
            if (iSaved > 0)
            {
                btnScanDoc.Tag = 1; // jest dokument
                btnScanDoc.Text = "Zobacz &dokument";
            }
            else
            {
                btnScanDoc.Tag = 0; // nie ma dokumentu
                btnScanDoc.Text = "&Dodaj dokument";
            }

        }
        #endregion

        private void F_Klienci_Dok_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so this runs before the focused control sees the key.
            AcceleratorKey myAccel = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(myAccel))
            {
                Accelerators accelKey = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelKey)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Set only when the key is a known accelerator. Any other key goes on to the
                // control.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Klienci_Dok_Add_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown, after the form is visible, so load errors appear over the
            // open dialog.
            OpenData();
        }

        #region "private void btnScanDoc_Click"
        private void btnScanDoc_Click(object sender, EventArgs e)
        {
            // Tag 1 means stored pages exist. Tags 0 and 2 both take the add path below.
            if ((int)btnScanDoc.Tag == 1) // jest dokument
            {
                using (F_PodgladDok frmDokPodglad = new F_PodgladDok(string.Empty, _ID, "KlienciDok", F_PodgladDok.OperRights.All))
                {
                    frmDokPodglad.ShowDialog();
                    // Counts the pages again after the viewer closes, because pages may have been
                    // removed there.
                    if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
                    {
                        btnScanDoc.Tag = 1; // jest dokument
                        btnScanDoc.Text = "Zobacz &dokument";
                    }
                    else
                    {
                        btnScanDoc.Tag = 0; // nie ma dokumentu
                        btnScanDoc.Text = "&Dodaj dokument";
                    }
                }
            }
            else // nie ma dokumentu
            {
                // Covers Tag 2. Keeping the old list cancels the click, and agreeing clears it
                // before the viewer opens again.
                if (imgList.Rows.Count > 0) // są wczytane, niezapisane obrazy
                {
                    if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    else
                    {
                        imgList.Clear();
                        btnScanDoc.Tag = 0; // nie ma dokumentu
                        btnScanDoc.Text = "&Dodaj dokument";
                    }
                }
                using (F_PodgladDok frmDokPodglad = new F_PodgladDok(string.Empty, _ID, "KlienciDok", F_PodgladDok.OperRights.All))
                {
                    if (frmDokPodglad.ShowDialog() == DialogResult.OK)
                    {
                        // Replaces the list with the viewer's result. The viewer's Cancel leaves
                        // everything as it was.
                        imgList = frmDokPodglad.ImageList();
                        // A new record has no ID to attach pages to yet. The pages stay in imgList
                        // until SaveData, and Tag 2 marks them as pending.
                        if (_ID == -1) // nowy, tylko do dodania
                        {
                            if (imgList.Rows.Count > 0)
                            {
                                btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
                                btnScanDoc.Tag = 2; // Oczekują na utrwalenie
                            }
                        }
                        else
                        {
                            // For an existing record the button is set from the pages found in the
                            // database.
                            if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblKlienciDok_Images WHERE ID_KlienciDok={0}", _ID)) > 0)
                            {
                                btnScanDoc.Tag = 1; // jest dokument
                                btnScanDoc.Text = "Zobacz &dokument";
                            }
                        }
                    }
                }
            }

        }
        #endregion
    }
}
