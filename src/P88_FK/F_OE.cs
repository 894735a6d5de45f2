/*
 * Shows the rows of fksObiektyEwidencyjne as a tree in which each row's OE code is nested under
 * the node whose name is the longest shorter prefix of that code. LoadData fills a DataTable
 * through a SqlDataAdapter, wraps it in a BindingSource shared with the navigator and rebuilds the
 * tree. Each node's Tag holds the row's UID, so tree selection and the source's current row are
 * kept in step through bs.Find in both directions. Add and edit go through a modal F_OE_Add dialog
 * and reload on OK, while delete marks the current row deleted, sends it through the adapter and
 * reloads. Whether the form was opened as an MDI child decides if settings are stored or if it
 * acts as a chooser with a Wybierz button.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using System.Drawing;

namespace P88_FK
{
    public partial class F_OE : Form
    {
        /// <summary>
        /// Settings are kept under the form's Name; they are applied and saved only when the form
        /// runs as an MDI child.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// A new adapter is made by every LoadData call; SaveData sends changes through whichever
        /// adapter the last load made.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced on every LoadData, so any code holding the old source or table must not keep it
        /// across a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable    dt = new DataTable();
        private string _rokObr = string.Empty;

        public F_OE()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            // The designer height of 67 also shows the search label and box; 32 keeps only the
            // title row until SearchIt widens the panel to 60.
            panTopInfo.Height = 32;
        }


        public void LoadData(Guid UID)
        {
            // BeginUpdate defers painting while the tree is cleared and refilled, and EndUpdate
            // below repaints it once. The tree is cleared before the fresh source is made: under
            // Mono Clear moves the selection, and AfterSelect looks the node up in bs.
            tvMain.BeginUpdate();
            tvMain.Nodes.Clear();

            // The navigator is rebound to this new source below, so its position and count follow
            // the fresh table.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // The ORDER BY matters to PopulateTreeView: a parent's node must already exist
                // when its children are read.
                SqlCommand cmd = new SqlCommand("select * from fksObiektyEwidencyjne ORDER BY OE", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Deleting a row also removes every row whose OE starts with that row's OE, so one
                // delete takes a whole subtree out of the database.
                SqlCommand delCmd = new SqlCommand("DELETE  FROM fksObiektyEwidencyjne WHERE (Substring(OE, 1, len(@OE)) = @OE)", CommonInfo.Conn);
                string colName = "OE";
                delCmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                delCmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + colName].SourceColumn = colName;
                da.DeleteCommand = delCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a SQL error the table stays empty, so the tree is built with no nodes and
                // nothing gets selected.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            bindingNavi.BindingSource = bs;

            tvMain.PathSeparator = "-";
            PopulateTreeView(tvMain);
            tvMain.EndUpdate();

            if (tvMain.Nodes.Count > 0)
            {
                // FindNodeByUID returns null when the UID is no longer present, which leaves the
                // tree with no selection.
                if (UID != Guid.Empty) tvMain.SelectedNode = FindNodeByUID(UID); else tvMain.SelectedNode = tvMain.Nodes[0];
                OpisKonta();
            }

        }

        /// <summary>
        /// Returns the current row's OE, or an empty string when there is no current row or the
        /// value is not a string, such as DBNull.
        /// </summary>
        public string CurrOE
        {
            get
            {
                if (bs.Current != null) return ((DataRowView)bs.Current)["OE"] as string ?? string.Empty;
                else return string.Empty;
            }
        }

        /// <summary>
        /// Adds one node per row, with the full OE code as the node Name (the key Find searches)
        /// and the row UID in the Tag.
        /// </summary>
        private void PopulateTreeView(TreeView treeView)
        {
            TreeNode findedNode;
            string s;
            string path;
            int i;

            for (int k = 0; k < dt.Rows.Count; k++)
            {
                //znajdz wezel wyzej
                path = (string)dt.Rows[k]["OE"];
                s = path;
                // Tries shorter and shorter prefixes and places the row under the first one
                // already in the tree. For OE "1021" it tries "102", then "10", then "1". If "10"
                // exists, the row becomes its child. The else branch shortens the prefix by one,
                // and the loop stops with i at 0 when no prefix matches. A one-character OE skips
                // the loop with i at 0.
                for (i = s.Length - 1; i > 0; )
                {
                    s = s.Substring(0, i);
                    // Searches the whole tree; if several nodes share the name, the first is
                    // taken.
                    TreeNode[] nodes = treeView.Nodes.Find(s, true);
                    if (nodes.Length > 0)
                    {
                        // Setting i to -2 marks the row as placed and ends the loop. The root
                        // branch below then sees that i is -2 and skips the row.
                        i = -2;

                        findedNode = nodes[0];

                        TreeNode newNode = new TreeNode();

                        newNode.Name = path;
                        newNode.Text = path + " " + (string)dt.Rows[k]["Nazwa"];
                        newNode.Tag  = (Guid)dt.Rows[k]["UID"];
                        if (!(bool)dt.Rows[k]["Aktualny"])
                        {
                            newNode.Text = newNode.Text + "  (nieaktualny)";
                        }
                        findedNode.Nodes.Add(newNode);
                    }
                    else i = s.Length - 1;

                }

                // Reached when no prefix node exists, so the row becomes a top-level node.
                if (i > -2)
                {
                    TreeNode newNode = new TreeNode();

                    newNode.Name = path;
                    newNode.Text = path + " " + (string)dt.Rows[k]["Nazwa"];
                    newNode.Tag = (Guid)dt.Rows[k]["UID"];
                    if (!(bool)dt.Rows[k]["Aktualny"])
                    {
                        newNode.Text = newNode.Text + "  (nieaktualny)";
                    }

                    treeView.Nodes.Add(newNode);
                }
            }

        }

        #region "Wyszukiwanie wezlow TreeView "

        /// <summary>
        /// Checks the top-level nodes in order and searches each subtree depth first, returning the
        /// first node whose Tag equals UID, or null. Each node's Tag is cast to Guid, which holds
        /// for every node that PopulateTreeView adds.
        /// </summary>
        private TreeNode FindNodeByUID(Guid UID)
        {
            TreeNode dzieckoWeWzorcu = null;

            foreach (TreeNode top_node in tvMain.Nodes)
            {
                if (((Guid)top_node.Tag).Equals(UID)) dzieckoWeWzorcu = top_node;
                else dzieckoWeWzorcu = this.FromUID(UID, top_node);

                if (dzieckoWeWzorcu != null) break;
            }

            return dzieckoWeWzorcu;
        }
        private TreeNode FromUID(Guid itemId, TreeNode rootNode)
        {
            foreach (TreeNode parrentNode in rootNode.Nodes)
            {
                if (((Guid)parrentNode.Tag).Equals(itemId)) return parrentNode;

                TreeNode childrenNode = this.FromUID(itemId, parrentNode);
                if (childrenNode != null) return childrenNode;
            }

            return null;
        }
        /// <summary>
        /// Same walk as FindNodeByUID, but matches a case-insensitive substring of the node Text,
        /// which holds the OE code, the name and the "(nieaktualny)" mark. An empty itemText
        /// matches the first top-level node, since IndexOf returns 0 for it.
        /// </summary>
        private TreeNode FindNodeByText(string itemText)
        {
            TreeNode dzieckoWeWzorcu = null;

            foreach (TreeNode top_node in tvMain.Nodes)
            {
                if (top_node.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0) dzieckoWeWzorcu = top_node;
                else dzieckoWeWzorcu = this.FromText(itemText, top_node);

                if (dzieckoWeWzorcu != null) break;
            }

            return dzieckoWeWzorcu;
        }
        private TreeNode FromText(string itemText, TreeNode rootNode)
        {
            foreach (TreeNode parrentNode in rootNode.Nodes)
            {
                if (parrentNode.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0) return parrentNode;

                TreeNode childrenNode = FromText(itemText, parrentNode);
                if (childrenNode != null) return childrenNode;
            }

            return null;
        }
        #endregion

        #region "Pomocnicze - takie jak w DGT_ListOfItems ale wlasne wybieranie UID "
        /// <summary>
        /// Editing needs a selected node and passes its UID. Adding passes Guid.Empty and hands
        /// over the selected node's UID as the row to clone, if a node is selected. On OK the tree
        /// is reloaded with the dialog's CurrUID selected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            Guid UID = Guid.Empty;
            Guid cloneUID = Guid.Empty;
            string itemText = string.Empty;

            if (!addNew)
            {
                if (tvMain.SelectedNode == null) return;
                UID = (Guid)tvMain.SelectedNode.Tag;

            }
            else
            {
                if (tvMain.SelectedNode != null) cloneUID = (Guid)tvMain.SelectedNode.Tag;
            }

            using (F_OE_Add frmAdd = new F_OE_Add(UID))
            {
                frmAdd.SetUID4Clone = cloneUID;
                if (frmAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData(frmAdd.CurrUID);
                }
            }
        }
        private void DeleteIt()
        {
            string OE;
            if (tvMain.SelectedNode == null) return;
            Guid UID = (Guid)tvMain.SelectedNode.Tag;

            // Moves the binding source onto the selected node's row so that bs.Current and
            // RemoveCurrent act on that row.
            int pos = bs.Find("UID", UID);
            if (pos >= 0) bs.Position = pos;

            if (bs.Current != null)
            {
                OE = (string)((DataRowView)bs.Current)["OE"];

                // Counts postings in fktDowodyKsSzcz for this OE and every OE that starts with it.
                // Apostrophes are doubled so that the code can sit inside the SQL string literal.
                int printedOrderCount = (int)CommonInfo.ReturnSingleValueFromSQL(
                String.Format(@"SELECT COUNT(*) FROM fksObiektyEwidencyjne p INNER JOIN fktDowodyKsSzcz  d ON p.OE = d.OE 
                WHERE (Substring(p.OE, 1, len('{0}')) = '{0}')", OE.Replace("'", "''")));
                if (printedOrderCount > 0)
                {
                    MessageBox.Show("Nie można usunąć OE: " + OE + "   - są księgowania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Czy na pewno chcesz usunąć OE:  " + OE + "   i wszystkie jego pochodne", "Uwaga!!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // RemoveCurrent only marks the row deleted in dt. SaveData then runs the
                    // adapter's delete command, which also removes the descendants in the
                    // database.
                    bs.RemoveCurrent();
                    this.SaveData();
                }

            }
        }
        /// <summary>
        /// Sets the DialogResult from whether a node is selected, then closes the form.
        /// </summary>
        private void ChooseIt()
        {
            //decide based on the current state
            if (tvMain.SelectedNode != null)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            this.Close();
        }
        private void RefreshIt()
        {
            LoadData(tvMain.SelectedNode != null ? (Guid)tvMain.SelectedNode.Tag : Guid.Empty);
        }
        private void SearchIt()
        {
            if (btnSearch.Checked)
            {
                panTopInfo.Height = 60;
                tbSearch.Text = string.Empty;
                tbSearch.Focus();
            }
            else
            {
                panTopInfo.Height = 32;
                tvMain.Focus();
            }
        }

        /// <summary>
        /// Validate runs the validation of the focused control; if it fails, nothing is sent. In
        /// both cases the data is reloaded with the first node selected, so unsaved changes in dt
        /// are discarded.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);

                }
            }
            LoadData(Guid.Empty);
        }
        #endregion

        #region "Obsluga klawiatury i menu"
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel is set only for an MDI child; a form opened as a chooser just closes.
            if (MdiParent != null) DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractTreeViewToCSV(tvMain);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void F_JK_PlanKont_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_JK_PlanKont_Shown(object sender, EventArgs e)
        {
            // The Wybierz button is shown only when the form is not an MDI child, and Enter in the
            // KeyDown handler relies on that to choose only in chooser mode.
            btnChoose.Visible = MdiParent == null;
            if (MdiParent != null) frmSettings.ApplySettings(this); else this.Text = "Wybierz OE"; ;
        }

        private void F_JK_PlanKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MdiParent != null) frmSettings.SaveSettings(this);
        }

        private void F_JK_PlanKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // With KeyPreview on, the form sees keys before its controls. Keys found in
            // Parametry.accelHash run their action and are marked handled.
            AcceleratorKey shortKut = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(shortKut))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Search:
                    case Accelerators.Filter:
                        // Setting Checked in code does not raise Click, so the button is toggled
                        // here and SearchIt is called directly.
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return && btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }

        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hides the search row, selects the first node whose text contains the search
            // text (or none if nothing matches) and moves focus back to the tree.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0) tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                tvMain.Focus();
            }
        }
        #endregion

        #region "Obsluga TreeView"
        /// <summary>
        /// Runs after the navigator moves bs, and selects the tree node of the new current row.
        /// That selection raises AfterSelect, which finds the same row again in bs.
        /// </summary>
        private void UstawUID_d()
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null) return;

            tvMain.SelectedNode = FindNodeByUID((Guid)drv["UID"]);
            OpisKonta();
        }

        /// <summary>
        /// Writes the current row's OE and name to the bottom panel and shows "nieaktualny" only
        /// for rows whose Aktualny is false.
        /// </summary>
        private void OpisKonta()
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null) return;

            lblNazwa.Text = ((string)drv["OE"] + "  " + (string)drv["Nazwa"]);
            lblRoz.Text = "";
            if (!(bool)drv["Aktualny"]) lblRoz.Text = "nieaktualny";

        }

        /// <summary>
        /// If no row has the node's UID, bs keeps its old position and the panel shows that row.
        /// </summary>
        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvMain.SelectedNode == null) return;
            Guid UID = (Guid)tvMain.SelectedNode.Tag;
            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                {
                    bs.Position = pos;

                }
            }
            OpisKonta();
        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e)
        {
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e)
        {
            UstawUID_d();
        }

        /// <summary>
        /// CollapseAll can change the selection, so the UID read beforehand is used to select that
        /// node again and move bs back onto its row.
        /// </summary>
        private void Dzwin_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;
            if (tvMain.SelectedNode != null) UID = (Guid)tvMain.SelectedNode.Tag;

            tvMain.CollapseAll();

            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }
            OpisKonta();

        }

        /// <summary>
        /// ExpandAll is followed by the same restoring of the selected node and the bs position as
        /// in Dzwin_Click.
        /// </summary>
        private void Drozwin_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;
            if (tvMain.SelectedNode != null) UID = (Guid)tvMain.SelectedNode.Tag;
            tvMain.ExpandAll();

            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
            }
            OpisKonta();
        }

        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The cursor position is turned into tree coordinates because Show places the menu
                // relative to tvMain.
                Point p = tvMain.PointToClient(Cursor.Position);
                menuMain.Show(tvMain, p);
            }
        }
        #endregion

    }
}
