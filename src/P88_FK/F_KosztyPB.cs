/*
 * Shows the cost codes of the fksRozksiegowanie table as a tree. The tree nests each code under
 * the longest shorter code that is a prefix of it. LoadData fills a fresh DataTable and
 * BindingSource and rebuilds the tree from them. After that, the tree selection and the binding
 * position are kept in step through the Koszt column, and the bottom labels describe the current
 * row. Add, edit, delete, refresh, the current-only filter and saving all end in another LoadData
 * call. With no MDI parent the form works as a picker dialog: it shows a choose button, and Enter
 * closes it with a result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace P88_FK
{
    public partial class F_KosztyPB : Form
    {
        #region definicja pól
        /// <summary>
        /// Settings store keyed by the form's Name; it is applied and saved only when the form is
        /// an MDI child.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// The adapter is kept from LoadData so that SaveData can send deletions through the
        /// DeleteCommand built there.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Both bs and dt are replaced on every LoadData, so the navigator and the lookups always
        /// see the latest load.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        private string _rokObr = string.Empty;
        /// <summary>
        /// Tracks the checkbox state; both start checked, so the first load shows only rows whose
        /// Aktualny is null or 1.
        /// </summary>
        private bool TylkoAktualne = true;
        #endregion

        #region public

        public F_KosztyPB()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            // A height of 32 hides the search row, because tbSearch sits at y = 32; SearchIt shows
            // it by raising the height to 60.
            panTopInfo.Height = 32;
        }

		public void LoadData(string UID)
		{
            // Suspends tree painting while it is cleared and rebuilt. EndUpdate must follow
            // PopulateTreeView. The tree is cleared while the old source is still bound: under
            // Mono clearing selects another node and AfterSelect looks it up in the source.
            tvMain.BeginUpdate();
            // The old nodes go before the new source is built, so the tree never mixes nodes from
            // two loads.
            tvMain.Nodes.Clear();
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // A null Aktualny counts as current in the filter, just as it does in
                // PopulateTreeView and OpisKonta.
                SqlCommand selectCommand = new SqlCommand(
                    "select * from fksRozksiegowanie" + (TylkoAktualne ? " WHERE IsNull(Aktualny,1)=1" : "") + " ORDER BY Koszt",
                    lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                    // AddWithKey brings the table's primary key into dt along with the columns.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    /// delete command
                    SqlCommand deleteCommand = new SqlCommand(@"UPDATE fksRozksiegowanie SET Aktualny = CASE WHEN b1.Koszt Is Null THEN 1 ELSE 0 END
                FROM  fksRozksiegowanie b LEFT OUTER JOIN
                (SELECT DISTINCT Koszt FROM fktRozksiegowanie) b1 ON b.Koszt=b1.Koszt
                WHERE (Substring(b.Koszt,1,len(@Koszt)) = @Koszt) And (Aktualny = 1)

                DELETE  FROM fksRozksiegowanie WHERE (Substring(Koszt, 1, len(@Koszt)) = @Koszt) And (Aktualny = 1)", lanroVio.CommonInfo.Conn);
                    // The delete covers a whole branch by prefix: deleting "40" also reaches "401"
                    // and "4011". Codes still used in fktRozksiegowanie are set to Aktualny = 0
                    // and kept. Only unused codes stay at 1 and are removed.
                    deleteCommand.Parameters.Add(new SqlParameter("@" + "Koszt",
                                                                     SqlDbType.NVarChar));
                    deleteCommand.Parameters["@" + "Koszt"].SourceVersion = DataRowVersion.Current;
                    deleteCommand.Parameters["@" + "Koszt"].SourceColumn = "Koszt";
                    da.DeleteCommand = deleteCommand;

                    da.Fill(dt);
                    bs.DataSource = dt;
            }
			catch (SqlException e)
			{
				// After an SQL error, dt stays empty and the tree below is rebuilt with no nodes.
				lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
			}
            bindingNavi.BindingSource = bs;

            // With "-" as the separator, FullPath reads like "4-40-401".
            tvMain.PathSeparator = "-";

            PopulateTreeView(tvMain);
            tvMain.EndUpdate();

			// Selecting a node raises AfterSelect, which moves bs to the matching row before
			// OpisKonta fills the labels.
			if (tvMain.Nodes.Count > 0)
			{
                if (UID != string.Empty)
                {
                    // If the code is not found this sets no selection, and OpisKonta shows
                    // whatever row bs is on.
                    tvMain.SelectedNode = FindNodeByUID(UID);
                }
                else
                {
                    tvMain.SelectedNode = tvMain.Nodes[0];
                }
                OpisKonta();
            }
        }

        /// <summary>
        /// Rows come ordered by Koszt, so a parent code is placed before its extensions. For
        /// example, rows "4", "40" and "401" nest as 4 &gt; 40 &gt; 401, while "5a" with no "5"
        /// present becomes a root.
        /// </summary>
        private void PopulateTreeView(TreeView treeView)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string UID = (string)dt.Rows[i]["Koszt"];
                string upperUID = UID;
                // A one-character code gives h = 0, and an empty code gives -1. Both skip the loop
                // and fall to the root branch.
                int h = upperUID.Length-1;
                // h = -2 marks the row as placed, so the root branch below is skipped. When the
                // prefix shrinks with no match, h ends above -2 and the row becomes a root node.
                while (h > 0)
                {
                    upperUID = upperUID.Substring(0, h);
                    // Find with searchAllChildren matches node Name at any depth, and Name holds
                    // the bare code.
                    TreeNode[] foundNodes = treeView.Nodes.Find(upperUID, true);
                    if (foundNodes.Length != 0)
                    {
                        h = -2;
                        TreeNode foundNode = foundNodes[0];
                        TreeNode node = new TreeNode();
                        node.Name = UID;
                        node.Text = UID +" "+ (string)dt.Rows[i]["Nazwa"];
                        node.Tag = (string)dt.Rows[i]["Koszt"];
                        // A null Aktualny counts as current; only an explicit false adds the
                        // marker.
                        if (!(dt.Rows[i]["Aktualny"] as bool? ?? true)) node.Text = node.Text + "  (nieaktualny)";
                        foundNode.Nodes.Add(node);
                    }
                    else
                    {
                        h = upperUID.Length - 1;
                    }
                }
                if (h > -2)
                {
                    TreeNode node = new TreeNode();
                    node.Name = UID;
                    node.Text = UID + " " + (string)dt.Rows[i]["Nazwa"];
                    node.Tag = (string)dt.Rows[i]["Koszt"];
                    if (!(dt.Rows[i]["Aktualny"] as bool? ?? true)) node.Text = node.Text + "  (nieaktualny)";
                    treeView.Nodes.Add(node);
                }

            }
        }

        /// <summary>
        /// Depth-first search on the Tag code. It checks each root, then its subtree, and returns
        /// the first match or null.
        /// </summary>
        private TreeNode FindNodeByUID(string UID)
		{
            TreeNode tnFound = null;
            foreach (TreeNode tn in tvMain.Nodes)
            {
                if (((string)tn.Tag).Equals(UID))
                {
                    tnFound = tn;
                }
                else
                {
                    tnFound = FromUID(UID, tn);
                }
                if (tnFound != null)
                    break;
            }
            return tnFound;
        }

        /// <summary>
        /// Recursive pre-order walk below rootNode; it returns the first descendant whose Tag
        /// equals itemId.
        /// </summary>
        private TreeNode FromUID(string itemId, TreeNode rootNode)
        {
            foreach (TreeNode ctrl in rootNode.Nodes)
            {
                if (((string)ctrl.Tag).Equals(itemId))
                    return ctrl;

                TreeNode foundCtrl = FromUID(itemId, ctrl);
                if (foundCtrl != null)
                    return foundCtrl;
            }
            return null;
        }

        /// <summary>
        /// Same walk as FindNodeByUID, but it matches a case-insensitive substring of the node text
        /// (code, name and any marker). An empty search text matches the first root node.
        /// </summary>
        private TreeNode FindNodeByText(string itemText)
        {
            TreeNode tnFound = null;
            foreach (TreeNode tn in tvMain.Nodes)
            {
                if (tn.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    tnFound = tn;
                }
                else
                {
                    tnFound = FromText(itemText, tn);
                }
                if (tnFound != null)
                    break;
            }
            return tnFound;
        }

        private TreeNode FromText(string itemText, TreeNode rootNode)
        {
            foreach (TreeNode ctrl in rootNode.Nodes)
            {
                if (ctrl.Text.IndexOf(itemText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return ctrl;

                TreeNode foundCtrl = FromText(itemText, ctrl);
                if (foundCtrl != null)
                    return foundCtrl;
            }
            return null;
        }

        /// <summary>
        /// Editing passes the selected code to the dialog. Adding passes an empty code, and the
        /// selected code goes in as a template. On OK the tree reloads with the dialog's code
        /// selected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string currUID = string.Empty;
            string UID4Clone = string.Empty;
            if (!addNew)
            {
                if (tvMain.SelectedNode == null) return;
                currUID = (string)tvMain.SelectedNode.Tag;
            }
            else
            {
                if (tvMain.SelectedNode != null)
                    UID4Clone = (string)tvMain.SelectedNode.Tag;

            }
            using (F_KosztyPB_Add addForm = new F_KosztyPB_Add(this, currUID))
            {
                addForm.SetUID4Clone = UID4Clone;
                if (addForm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(addForm.CurrUID);
                }
            }
        }

        private void DeleteIt()
        {
            if (tvMain.SelectedNode == null) return;
            string currUID = (string)tvMain.SelectedNode.Tag;
            //                      Delete
            int position = bs.Find("Koszt", currUID);
            if (position >= 0) bs.Position = position;

            if (bs.Current != null)
            {
                string xx = (string)((DataRowView)bs.Current)["Koszt"];

                if (MessageBox.Show(@"Czy na pewno chcesz usunąć ten symbol:  "+xx+"   i wszystkie jego pochodne", "Uwaga!!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    // RemoveCurrent only marks the row as deleted in dt; SaveData then sends the
                    // branch delete to the server.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

       
        /// <summary>
        /// Setting DialogResult lets a modal caller see whether a node was chosen; Cancel means
        /// nothing was selected.
        /// </summary>
        private void ChooseIt()
        {
            if (tvMain.SelectedNode == null)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void RefreshIt()
        {
            // The reload keeps the current selection by passing the selected code on to LoadData.
            LoadData(tvMain.SelectedNode != null ? (string)tvMain.SelectedNode.Tag : string.Empty);
        }

        /// <summary>
        /// btnSearch is a toggle (CheckOnClick), so this reads its new state. Checked shows an
        /// empty search box and focuses it; unchecked hides the box and gives focus back to the
        /// tree.
        /// </summary>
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

        private void SaveData()
        {
            // Validate lets the focused control run its validation before the pending changes are
            // ended and written.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);

                }
                catch (SqlException e)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
                }
            }

            // The reload happens even when validation fails or the update throws. The new dt drops
            // any unsaved changes, and the first root node becomes selected.
            LoadData(string.Empty);
        }
        #endregion

        #region methods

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
            if (this.MdiParent != null) DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractTreeViewToCSV(tvMain);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void F_KosztyPB_Load(object sender, EventArgs e)
        { 
            LoadData(string.Empty);
        }

        /// <summary>
        /// Shown runs after Load, so the choose button and the title depend on whether the form was
        /// opened as an MDI child or as a picker.
        /// </summary>
        private void F_KosztyPB_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = this.MdiParent == null;
            if (this.MdiParent != null)
                frmSettings.ApplySettings(this);
            else
                this.Text = "Wybierz koszt";
        }

        private void F_KosztyPB_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this sees keys before the focused control. Mapped
        /// accelerators run the matching action. Otherwise Enter chooses only in picker mode.
        /// </summary>
        private void F_KosztyPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accelerator = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                accelerator = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Search:
                    case lanroVio.Accelerators.Filter:
                        // The shortcut flips the toggle itself, because SearchIt only reads the
                        // checked state.
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return && btnChoose.Visible)    // Wybierz
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Enter closes the search row, then selects the first node whose text contains the typed
        /// text. With no match the selection is cleared.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch.Checked = false;
                SearchIt();
                if (tvMain.Nodes.Count > 0)
                {
                    tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
                }
                tvMain.Focus();
            }
        }

        /// <summary>
        /// Runs when the navigator position box changes or loses focus. It selects the tree node
        /// for the row the navigator now points to.
        /// </summary>
        private void UstawUID_d()
        {
            DataRowView rowV = (DataRowView)bs.Current;
            if (rowV == null) return;
            tvMain.SelectedNode = FindNodeByUID((string)rowV["Koszt"]);
            OpisKonta();
        }

        /// <summary>
        /// Fills the bottom panel from the current binding row, not from the tree node, so it
        /// relies on bs already being in step with the tree.
        /// </summary>
        private void OpisKonta()
        {
            DataRowView rowV = (DataRowView)bs.Current;
            if (rowV == null) return;
            lblNazwa.Text = (string)rowV["Koszt"] + "  " + (string)rowV["Nazwa"];
            lblRoz.Text = "";
            if (!(rowV["Aktualny"] as bool? ?? true)) lblRoz.Text = "nieaktualny";
        }

        private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvMain.SelectedNode == null) return;
            string currUID = (string)tvMain.SelectedNode.Tag;
            if (currUID != string.Empty)
            {
                // If the code is not in dt, the position stays as it was, and the labels keep
                // describing the previous row.
                int position = bs.Find("Koszt", currUID);
                if (position >= 0) bs.Position = position;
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
        /// Collapsing can move the selection to a collapsed ancestor. The code therefore restores
        /// the earlier node and binding position when that code is still in the data.
        /// </summary>
        private void Dzwin_Click(object sender, EventArgs e)
        {
            string currUID = string.Empty;
            if (tvMain.SelectedNode != null)
                currUID = (string)tvMain.SelectedNode.Tag;
            tvMain.CollapseAll();
            if (currUID != string.Empty)
            {
                int position = bs.Find("Koszt", currUID);
                if (position >= 0)
                {
                    bs.Position = position;
                    tvMain.SelectedNode = FindNodeByUID(currUID);
                }
            }
            OpisKonta();
        }

        /// <summary>
        /// Expanding keeps the earlier node selected and the binding row in step with it.
        /// </summary>
        private void Drozwin_Click(object sender, EventArgs e)
        {
            string currUID = string.Empty;
            if (tvMain.SelectedNode != null)
                currUID = (string)tvMain.SelectedNode.Tag;
            tvMain.ExpandAll();
            if (currUID != string.Empty)
            {
                int position = bs.Find("Koszt", currUID);
                if (position >= 0)
                {
                    bs.Position = position;
                    tvMain.SelectedNode = FindNodeByUID(currUID);
                }
            }
            OpisKonta();
        }

        /// <summary>
        /// menuMain is not attached to the tree as its context menu, so a right click opens it here
        /// at the cursor.
        /// </summary>
        private void tvMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point p = tvMain.PointToClient(Cursor.Position);
                menuMain.Show(tvMain, p);
            }
        }

        /// <summary>
        /// Only a real change of state reloads; the reload keeps the selected code where it still
        /// passes the new filter.
        /// </summary>
        private void chAktualne_Click(object sender, EventArgs e)
        {
            if (chAktualne.Checked != this.TylkoAktualne)
            {
                this.TylkoAktualne = chAktualne.Checked;
                RefreshIt();
            }
        }

        #endregion
    }
}
