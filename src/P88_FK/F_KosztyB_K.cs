/*
 * Shows building cost codes from fksRozksiegowanieB as a tree in which each code sits under the
 * longest shorter prefix already in the tree, and lets the user add, edit, delete, search, print,
 * export and pick codes. LoadData fills dt through da, binds it to bs and the navigator, then
 * rebuilds tvMain with PopulateTreeView. bs and the tree are two views of the same rows, kept in
 * step by the KosztB code: tree selection moves bs.Position in tvMain_AfterSelect, and navigator
 * moves reselect the tree node in UstawUID_d. OpisKonta then fills the bottom labels from
 * bs.Current. The dialog, delete, refresh and filter paths each end in a full LoadData, which
 * replaces dt, bs and da.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Xsl;

using lanroVio;

namespace P88_FK {
    public partial class F_KosztyB_K : System.Windows.Forms.Form {
        /// <summary>
        /// Keyed by the form's Name; written back in F_KosztyB_K_FormClosed only when the form runs
        /// as an MDI child.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt are replaced on every LoadData, so a reference kept from before a reload
        /// points at the old rows.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Created in LoadData together with its DeleteCommand; SaveData calls da.Update, so
        /// LoadData must have run first (the Load event does this).
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        private string _rokObr = String.Empty;
        /// <summary>
        /// When true, LoadData fetches only rows whose Aktualny is 1 or null; it mirrors
        /// chAktualne, which starts checked.
        /// </summary>
        private Boolean TylkoAktualne = true;

        public F_KosztyB_K() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            // The designer height of 67 shows the search row; at 32 the panel ends where tbSearch
            // begins (y 32), so only the title and checkbox stay visible until SearchIt widens it.
            panTopInfo.Height = 32;
        } // constructor



        /// <summary>
        /// UID is a KosztB code to reselect after the reload; an empty string selects the first
        /// root, and a code not present in the tree leaves nothing selected.
        /// </summary>
        public void LoadData(string UID) {
            // New objects are created so that the navigator and the tree are rebound to fresh data
            // rather than rows filled into the old table.
            bs = new BindingSource(); dt = new System.Data.DataTable();
            // Repainting is held off while nodes are added; EndUpdate after PopulateTreeView
            // releases it.
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();

            String SQLCommand;

            // A null Aktualny counts as current. The ORDER BY is what PopulateTreeView relies on:
            // a code sorts before its extensions, so the parent is already in the tree when a
            // child looks for it.
            SQLCommand = String.Format("SELECT * FROM fksRozksiegowanieB {0} ORDER BY KosztB",
                (TylkoAktualne ? "WHERE IsNull(Aktualny,1)=1" : "")
            );

            SqlCommand cmd = new SqlCommand(SQLCommand, CommonInfo.Conn);
            try {
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's primary key into dt's schema during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // DeleteCommand
                SqlCommand cmdDelete = new SqlCommand(@"UPDATE fksRozksiegowanieB SET Aktualny = CASE WHEN b1.KosztB Is Null THEN 1 ELSE 0 END
                FROM  fksRozksiegowanieB b LEFT OUTER JOIN
                (SELECT DISTINCT KosztB FROM fktRozksiegowanieB) b1 ON b.KosztB=b1.KosztB
                WHERE (Substring(b.KosztB,1,len(@KosztB)) = @KosztB)
                    
                DELETE  FROM fksRozksiegowanieB WHERE (Substring(KosztB, 1, len(@KosztB)) = @KosztB) AND (Aktualny=1)", CommonInfo.Conn);

                // The delete command acts on the removed code and every code that starts with it:
                // each such row gets Aktualny 0 if fktRozksiegowanieB still uses that code, or 1
                // if not, and then only the rows at 1 are deleted. Example: deleting 40, where 401
                // is used and 402 and 40 are not, removes 40 and 402 and keeps 401, marked not
                // current.
                cmdDelete.Parameters.Add(new SqlParameter("@KosztB", SqlDbType.NVarChar));
                cmdDelete.Parameters["@KosztB"].SourceVersion = DataRowVersion.Current;
                // The value is taken from the KosztB column of each removed row, so da.Update runs
                // this command once per deleted row.
                cmdDelete.Parameters["@KosztB"].SourceColumn = "KosztB";
                da.DeleteCommand = cmdDelete;

                da.Fill(dt);

                bs.DataSource = dt;
            } catch (SqlException ex) {
                // The error is reported and the method goes on, building the tree and navigator
                // from whatever dt holds.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            bindingNavi.BindingSource = bs;

            // Sets the separator TreeNode.FullPath puts between the texts of a node's ancestors.
            tvMain.PathSeparator = "-";
            PopulateTreeView(tvMain);
            tvMain.EndUpdate();

            if (tvMain.Nodes.Count > 0) {
                if (UID != String.Empty) {
                    // Setting SelectedNode raises AfterSelect, which moves bs onto that code's row
                    // before OpisKonta reads bs.Current; a null result, such as a code hidden by
                    // the filter, clears the selection.
                    tvMain.SelectedNode = FindNodeByUID(UID);
                } else {
                    tvMain.SelectedNode = tvMain.Nodes[0];
                }

                OpisKonta();
            }
        } // LoadData

        /// <summary>
        /// Needs a current row; any open F_PrintFR form that CommonInfo.FindFormOpen returns is
        /// closed first, so this path always opens a fresh report window as a child of the same MDI
        /// parent.
        /// </summary>
        private void PrintIt() {
            if (bs.Current == null) { return; }

            FRPrintingForm.F_PrintFR PrintingForm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (PrintingForm != null) { PrintingForm.Close(); }

            PrintingForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyB_K);

            PrintingForm.Text += "    Ewidencja kosztów na bydynkach - Wykaz kosztów ";
            PrintingForm.ReportFriendlyName = "KosztyB_K";
            PrintingForm.MdiParent = MdiParent;
            PrintingForm.Show();
        } // PrintIt

        /// <summary>
        /// Adds one node per row of dt in row order; each node's Name and Tag hold the code, and
        /// its Text shows the code, the name and a not-current mark.
        /// </summary>
        private void PopulateTreeView(TreeView treeView) {
            int i;
            string Value, Path;

            for (i = 0; i < dt.Rows.Count; i++) {
                Value = (string)dt.Rows[i]["KosztB"];
                Path = Value;
                int q = Path.Length - 1;

                // Tries ever shorter prefixes of the code. Example with nodes 4 and 401 present:
                // for 4012 the first try, 401, matches; for 405 the try 40 fails, q is reset to 1,
                // and the next try, 4, matches. A one-character code skips the loop, since q
                // starts at 0.
                while (q > 0) {
                    Path = Path.Substring(0, q);
                    // Look for the node with the designated path.
                    TreeNode[] dir_nodes = treeView.Nodes.Find(Path, true);
                    // Find matches node Name, which is the code, across the whole tree; the first
                    // hit becomes the parent.
                    if (dir_nodes.Length != 0) {
                        // q = -2 both stops the loop and marks the row as placed for the check
                        // below.
                        q = -2; TreeNode node = dir_nodes[0];

                        TreeNode node0 = new TreeNode();
                        node0.Name = Value;
                        node0.Text = Value + " " + (string)dt.Rows[i]["Nazwa"];
                        node0.Tag = (string)dt.Rows[i]["KosztB"];
                        // Equals(false) holds only for a stored false, so null Aktualny is shown
                        // as current.
                        if (dt.Rows[i]["Aktualny"].Equals(false)) node0.Text += "  (nieaktualny)";

                        node.Nodes.Add(node0);
                    } else {
                        // Resetting q from the shortened path makes the next pass drop one more
                        // character; once the path is one character q becomes 0 and the loop ends.
                        q = Path.Length - 1;
                    }
                }

                // q is above -2 only when every prefix was tried and none matched, so the row
                // becomes a root.
                if (q > -2) {
                    {
                        TreeNode node0 = new TreeNode();
                        node0.Name = Value;
                        node0.Text = Value + " " + (string)dt.Rows[i]["Nazwa"];
                        node0.Tag = (string)dt.Rows[i]["KosztB"];
                        if (dt.Rows[i]["Aktualny"].Equals(false)) node0.Text += "  (nieaktualny)";

                        treeView.Nodes.Add(node0);
                    }
                }
            }

        } // PopulateTreeView

        /// <summary>
        /// Searches roots in order and each root's subtree depth-first through FromUID, returning
        /// the first node whose Tag equals the code, or null.
        /// </summary>
        private TreeNode FindNodeByUID(String UID) {
            TreeNode ret = null;
            foreach (TreeNode tn in tvMain.Nodes) {
                if (((string)tn.Tag).Equals(UID)) {
                    ret = tn;
                } else {
                    ret = FromUID(UID, tn);
                }

                if (ret != null) {
                    break;
                }
            }
            return ret;
        } // FindNodeByUID

        /// <summary>
        /// Recursive pre-order search below rootNode; a node is tested before its children, and the
        /// first match ends the walk.
        /// </summary>
        private TreeNode FromUID(string itemId, TreeNode rootNode) {
            foreach (TreeNode tn in rootNode.Nodes) {
                if (((string)tn.Tag).Equals(itemId)) {
                    return tn;
                }

                TreeNode node = FromUID(itemId, tn);
                if (node != null) {
                    return node;
                }
            }
            return null;

        } // FromUID

        /// <summary>
        /// Matches a case-insensitive substring of the node Text, which holds code, name and the
        /// not-current mark; an empty search text matches the first root, because IndexOf of an
        /// empty string returns 0.
        /// </summary>
        private TreeNode FindNodeByText(String itemText) {
            TreeNode ret = null;
            foreach (TreeNode tn in tvMain.Nodes) {
                if (tn.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0) {
                    ret = tn;
                } else {
                    ret = FromText(itemText, tn);
                }

                if (ret != null) {
                    break;
                }
            }
            return ret;
        } // FindNodeByText

        private TreeNode FromText(string itemText, TreeNode rootNode) {
            foreach (TreeNode tn in rootNode.Nodes) {
                if (tn.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0) {
                    return tn;
                }

                TreeNode node = FromText(itemText, tn);
                if (node != null) {
                    return node;
                }
            }
            return null;

        } // FromText


        /// <summary>
        /// The add/edit dialog gets an empty code for a new entry or the selected code for an edit;
        /// editing with nothing selected does nothing.
        /// </summary>
        private void AddEdit(Boolean addNew) {
            string currKoszt = string.Empty, currDet = string.Empty;

            if (!addNew) {
                if (tvMain.SelectedNode == null) { return; }
                currKoszt = (string)tvMain.SelectedNode.Tag;
            }

            using (F_KosztyB_K_Add f = new F_KosztyB_K_Add(currKoszt)) {
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.OK) {
                    // Only an OK result reloads, reselecting the code the dialog reports in
                    // CurrKoszt.
                    LoadData(f.CurrKoszt);
                }
            }
        } // AddEdit

        private void DeleteIt() {
            if (tvMain.SelectedNode == null) { return; }

            string currKoszt = (string)tvMain.SelectedNode.Tag;
            // bs is moved onto the selected code's row only if Find locates it; otherwise its
            // position is left unchanged.
            int idxc = bs.Find("KosztB", currKoszt);
            if (idxc >= 0) bs.Position = idxc;

            if (bs.Current != null) {
                DataRowView rowView = (DataRowView)bs.Current;

                string Koszt = (string)rowView["KosztB"];
                if (MessageBox.Show("Czy na pewno chcesz usunąć ten symbol:  " + Koszt + "   i wszystkie jego pochodne", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // RemoveCurrent only marks the row deleted in dt; the database change happens
                    // in SaveData through the DeleteCommand built in LoadData.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        } // DeleteIt

        private void ChooseIt() {
            // The result is OK only when a node is selected, and the form then closes.
            if (tvMain.SelectedNode == null) { DialogResult = DialogResult.Cancel; } else { DialogResult = DialogResult.OK; }
            Close();
        } // ChooseIt

        private void RefreshIt() {
            LoadData(tvMain.SelectedNode != null ? (String)tvMain.SelectedNode.Tag : String.Empty);
        } // RefreshIt

        /// <summary>
        /// Reads btnSearch.Checked, so callers must set it first: the button flips itself through
        /// CheckOnClick, while the Search accelerator and tbSearch_KeyDown set it before calling.
        /// </summary>
        private void SearchIt() {
            if (btnSearch.Checked == true) {
                panTopInfo.Height = 60;

                tbSearch.Text = String.Empty;
                tbSearch.Focus();
            } else {
                panTopInfo.Height = 32;
                tvMain.Focus();
            }
        } // SearchIt

        private void SaveData() {
            // The update runs only when validation of the active control succeeds.
            if (this.Validate()) {
                try {
                    bs.EndEdit();
                    da.Update(dt);
                } catch (SqlException e) {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }

            // The reload runs in every case and replaces dt, so the tree shows the database state
            // afterwards, with the first root selected.
            LoadData(String.Empty);
        } // SaveData

        private void btnDelete_Click(object sender, System.EventArgs e) {
            DeleteIt();
        } // btnDelete_Click

        private void btnAdd_Click(object sender, System.EventArgs e) {
            AddEdit(true);
        } // btnAdd_Click

        private void btnEdit_Click(object sender, System.EventArgs e) {
            AddEdit(false);
        } // btnEdit_Click


        private void btnChoose_Click(object sender, System.EventArgs e) {
            ChooseIt();
        } // btnChoose_Click

        private void btnExit_Click(object sender, System.EventArgs e) {
            // The Cancel result is set only when the form is an MDI child.
            if (MdiParent != null) {
                DialogResult = DialogResult.Cancel;
            }

            Close();
        } // btnExit_Click

        private void btnRefresh_Click(object sender, System.EventArgs e) {
            RefreshIt();
        } // btnRefresh_Click

        private void tbExportCSV_Click(object sender, System.EventArgs e) {
            CommonInfo.ExtractTreeViewToCSV(tvMain);
        } // tbExportCSV_Click

        private void btnSearch_Click(object sender, System.EventArgs e) {
            SearchIt();
        } // btnSearch_Click

        private void F_KosztyB_K_Load(object sender, System.EventArgs e) {
            LoadData(String.Empty);
        } // F_KosztyB_K_Load

        private void F_KosztyB_K_Shown(object sender, System.EventArgs e) {

        } // F_KosztyB_K_Shown

        private void F_KosztyB_K_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            if (MdiParent != null) { frmSettings.SaveSettings(this); }
        } // F_KosztyB_K_FormClosed

        /// <summary>
        /// The form sees keys before its controls because KeyPreview is set in the designer. Keys
        /// found in Parametry.accelHash run their command and are marked handled; any other key is
        /// left to the controls.
        /// </summary>
        private void F_KosztyB_K_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators cmdKey = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key)) {
                cmdKey = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (cmdKey) {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Search:
                        // The check state is flipped here so that SearchIt opens or closes the
                        // search row just as a button click would.
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            } else {
                // Enter chooses the selected code only when btnChoose is visible; it is hidden by
                // the designer.
                if ((e.KeyCode == Keys.Return) && (btnChoose.Visible)) {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        } // F_KosztyB_K_KeyDown

        private void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter closes the search row first, then selects the first node whose text contains
            // the entered text, or clears the selection when none does.
            if (e.KeyCode == Keys.Return) {
                btnSearch.Checked = false;
                SearchIt();

                if (tvMain.Nodes.Count > 0) {
                    tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                }

                tvMain.Focus();
            }
        } // tbSearch_KeyDown

        /// <summary>
        /// Runs when the navigator's position box changes or loses focus: it selects the tree node
        /// for the row bs now points at and refreshes the labels.
        /// </summary>
        void UstawUID_d() {
            DataRowView old = (DataRowView)bs.Current;
            if (old == null) { return; }
            tvMain.SelectedNode = FindNodeByUID((string)old["KosztB"]);

            OpisKonta();
        }

        /// <summary>
        /// Builds the detail labels from bs.Current, not from the tree node, so it depends on bs
        /// having been synced to the selection first.
        /// </summary>
        private void OpisKonta() {
            DataRowView dbsCurrent = (DataRowView)bs.Current; ;
            if (dbsCurrent == null) { return; }
            lblNazwa.Text = (string)dbsCurrent["KosztB"] + "  " + (String)dbsCurrent["Nazwa"];
            lblOpis.Text = "stawka VAT:";
            if (dbsCurrent["Vat"] != System.DBNull.Value) lblOpis.Text += (String)dbsCurrent["Vat"];

            lblOpis.Text += ",   rozks. na: ";
            if (dbsCurrent["Typ"] != System.DBNull.Value) {
                // Typ 0 to 3 names what the cost is split over; any other value adds no text after
                // the label.
                switch ((byte)dbsCurrent["Typ"]) {
                    case 0: lblOpis.Text += "budynek"; break;
                    case 1: lblOpis.Text += "rejon"; break;
                    case 2: lblOpis.Text += "typ własności"; break;
                    case 3: lblOpis.Text += "grupe budynków"; break;
                }
                // The split parameter (Typ1, 0 to 4) is shown only when the split is not per
                // building, i.e. Typ above 0.
                if ((byte)dbsCurrent["Typ"] > 0) {
                    lblOpis.Text += ",   wg parametrów: ";
                    if (dbsCurrent["Typ1"] != System.DBNull.Value) {
                        switch ((byte)dbsCurrent["Typ1"]) {
                            case 0: lblOpis.Text += "ilość osób"; break;
                            case 1: lblOpis.Text += "pow.użytkowa"; break;
                            case 2: lblOpis.Text += "pow.mieszkalna"; break;
                            case 3: lblOpis.Text += "pow.ogrzewcza"; break;
                            case 4: lblOpis.Text += "pow.użytkowa gminy"; break;
                        }

                    }
                }
            }

            lblRoz.Text = "";
            // Only a stored false marks the row; a null Aktualny leaves lblRoz empty.
            if (dbsCurrent["Aktualny"].Equals(false)) lblRoz.Text = "nieaktualny";
        }


        private void tvMain_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            if (tvMain.SelectedNode != null) {
                string currKoszt = (string)tvMain.SelectedNode.Tag;
                // An empty code skips the lookup; bs keeps its position and the labels describe
                // that row.
                if (currKoszt != String.Empty) {
                    int idxc = bs.Find("KosztB", currKoszt);
                    if (idxc >= 0) bs.Position = idxc;
                }

                OpisKonta();
            }
        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e) {
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e) {
            UstawUID_d();
        }

        /// <summary>
        /// Collapsing can hide the selected node, so the code is saved first, then bs and the tree
        /// selection are set back to it.
        /// </summary>
        private void Dzwin_Click(object sender, EventArgs e) {
            string currUID = string.Empty;
            if (tvMain.SelectedNode != null) { currUID = (string)tvMain.SelectedNode.Tag; }

            tvMain.CollapseAll();

            if (currUID != String.Empty) {
                int idxc = bs.Find("KosztB", currUID);
                if (idxc >= 0) { bs.Position = idxc; tvMain.SelectedNode = FindNodeByUID(currUID); }
            }

            OpisKonta();
        }

        private void Drozwin_Click(object sender, EventArgs e) {
            string currUID = string.Empty;
            if (tvMain.SelectedNode != null) { currUID = (string)tvMain.SelectedNode.Tag; }

            tvMain.ExpandAll();

            if (currUID != String.Empty) {
                int idxc = bs.Find("KosztB", currUID);
                if (idxc >= 0) { bs.Position = idxc; tvMain.SelectedNode = FindNodeByUID(currUID); }
            }

            OpisKonta();
        }

        /// <summary>
        /// The context menu opens at the cursor on a right-button press, whatever node is under it.
        /// </summary>
        private void tvMain_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                Point pt = tvMain.PointToClient(Cursor.Position);
                menuMain.Show(tvMain, pt);
            }
        }

        /// <summary>
        /// Only a real change of the checkbox reloads, keeping the current selection through
        /// RefreshIt; LoadData reads TylkoAktualne to build its filter.
        /// </summary>
        private void chAktualne_Click(object sender, EventArgs e) {
            if (chAktualne.Checked != TylkoAktualne) {
                TylkoAktualne = chAktualne.Checked;
                RefreshIt();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintIt();
        }
    }//public class F_KosztyB_K
} // namespace P88_FK
