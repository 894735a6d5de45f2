/*
 * A dialog that stamps an approval date on the balanced, non-BO packages of one reporting period,
 * for one unit or for every listed unit. When the form is shown, Slowniki loads the units and
 * periods into the two combo boxes. The Save button or the Save accelerator runs SaveData, which
 * reads dtJedn and the combo selections that Slowniki set up. For each unit, SaveData queries the
 * qualifying packages, checks the unit's Operacja flag and then updates the packages one by one.
 * Progress goes to lblUwagi, and Application.DoEvents repaints the label during the loop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using System.Data.SqlClient;

namespace P88_FK
{
	public class F_PaczkiZatw : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both context values are read once, at construction. Slowniki uses them only as the
		/// initial combo selections.
		/// </summary>
		private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		private DataTable dtJedn;
		private DataTable dtOkr;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chWszystkie;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label lblUwagi;

		public F_PaczkiZatw()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b. A null value stays null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		private void SaveData()
		{
            lblUwagi.Text = "";
            Application.DoEvents();
            try
            {
                // By default every row of dtJedn is walked; with the checkbox cleared only the
                // selected row is, and when nothing is selected (-1) no row is walked.
                int jedn_start =0; int jedn_stop = dtJedn.Rows.Count; short JK = _JK;
                if (!chWszystkie.Checked)
                {
                    jedn_start = cbJedn.SelectedIndex; jedn_stop = cbJedn.SelectedIndex + 1;
                    // With no unit selected, the method leaves before any query, with the status
                    // label already cleared.
                    if (jedn_start < 0) return;
                }
                DataTable dt = new DataTable();
                DataTable dtP = new DataTable();

                for (int j = jedn_start; j < jedn_stop; j++)
                {
                    // The unboxing cast requires the JK column to arrive as a boxed short. Any
                    // other boxed type throws InvalidCastException.
                    JK = (short)dtJedn.Rows[j]["JK"];

                    lblUwagi.Text = "JK: " + JK.ToString(); Application.DoEvents();
                    dtP = new DataTable();
                    // Keeps the packages of the chosen period and unit that have no DataZatw and a
                    // null or zero BO. It sums their lines on accounts with Sprawozd=0, adding
                    // Strona=1 amounts and subtracting the rest, and keeps a package only when the
                    // sum is zero. For example, 100 on Strona 1 and 100 on Strona 2 give 0, so the
                    // package is kept. Because k.Sprawozd=0 is tested in WHERE, outer-joined rows
                    // without an account drop out, so a package with no such lines is not
                    // returned.
                    CommonInfo.OpenSQLDataTable(String.Format(
                    @"SELECT p.NrPaczki, p.UID
                    FROM fktPaczki p
                    LEFT OUTER JOIN  fktDowodyKs d ON p.UID = d.UID_fktPaczki
                    LEFT OUTER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                    LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.OkrSpr='{0}') AND (p.JK={1}) AND (p.DataZatw Is Null) AND (IsNull(p.BO,0)=0) AND (k.Sprawozd=0)
                    GROUP BY p.NrPaczki, p.UID
                    HAVING  (SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota  ELSE -ds.Kwota END)=0)
                    ORDER BY NrPaczki"
                    , SqlText((string)cbOkr.SelectedValue), JK), out dtP);

                    if (dtP.Rows.Count > 0)
                    {
                        dt = new DataTable();
                        // If the unit has no fksJednKalk row, its packages are skipped without any
                        // message.
                        CommonInfo.OpenSQLDataTable(String.Format("SELECT Operacja FROM fksJednKalk WHERE JK={0}", JK), out dt);
                        if (dt.Rows.Count > 0)
                        {
                            // Operacja equal to 1 blocks this unit with a warning. The loop then
                            // goes on to the next unit.
                            if ((byte)dt.Rows[0]["Operacja"] == 1)
                            {
                                MessageBox.Show("w JK:" + JK.ToString() + "  ktoś inny nadaje numery pozycji dziennika   !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Application.DoEvents();
                            }
                            else
                            {


                                for (int i = 0; i < dtP.Rows.Count; i++)
                                {
                                    lblUwagi.Text = "JK: " + JK.ToString()+"    paczka: " + Convert.ToString(dtP.Rows[i]["NrPaczki"]); Application.DoEvents();

                                    // Each package gets its own UPDATE, keyed by its UID. The
                                    // current date is written as eight digits: year, month, day.
                                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktPaczki SET DataZatw='{0:yyyyMMdd}' WHERE UID='{1}'", DateTime.Now, (Guid)dtP.Rows[i]["UID"]));
                                }
                                // In all-units mode the next unit's progress text replaces this
                                // message.
                                lblUwagi.Text ="Zatwierdzone"; Application.DoEvents();
                            }
                        }
                    }

                }
            }
            catch (SqlException sqe)
            {
                // The catch sits outside the unit loop, so the first SQL error ends the whole run.
                CommonInfo.SQLErrorHandlerMsg(sqe);
            }
		}
		/// <summary>
		/// A User login sees only the units whose access row for its login and module has Dostep=1.
		/// Any other login type sees every unit.
		/// </summary>
		private void Slowniki()
		{
			dtJedn = new DataTable();
            string szSQL = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
                szSQL += String.Format(
                   @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            else
                szSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            CommonInfo.OpenSQLDataTable(szSQL, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
            
            // Periods are listed newest first by DataOd. Symbol serves as both display and value,
            // and SaveData passes it into the package query.
            CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw  ORDER BY DataOd DESC", out dtOkr);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr;


		}
		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls. Any key found in accelHash
		/// is marked handled, even one that maps to neither Exit nor Save.
		/// </summary>
		private void F_PaczkiZatw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey acclKey = new lanroVio.AcceleratorKey(e.KeyData);
			lanroVio.Accelerators accl = lanroVio.Accelerators.Unspecified;
			if(lanroVio.Parametry.accelHash.ContainsKey(acclKey))
			{
				accl = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch(accl)
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
					default:
						break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Loading in Shown lets the form appear before the lookup queries run.
		/// </summary>
		private void F_PaczkiZatw_Shown(object sender, System.EventArgs e)
		{
			Slowniki();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// errorProv was created with components, so it is released here together with the
				// form.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PaczkiZatw));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.chWszystkie = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.cbOkr = new norneVia.gnComboBoxCtrlEx();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.lblUwagi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(765, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 27);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(765, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zatwierdź";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(16, 28);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 11;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // chWszystkie
            // 
            this.chWszystkie.AutoSize = true;
            this.chWszystkie.Location = new System.Drawing.Point(175, 56);
            this.chWszystkie.Name = "chWszystkie";
            this.chWszystkie.Size = new System.Drawing.Size(311, 21);
            this.chWszystkie.TabIndex = 13;
            this.chWszystkie.Text = "zatwierdzić paczki we wszystkich jednostkach";
            this.chWszystkie.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(16, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "Okres sprawozdawczy";
            // 
            // panUwagi
            // 
            this.panUwagi.Controls.Add(this.lblUwagi);
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 215);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(903, 48);
            this.panUwagi.TabIndex = 16;
            // 
            // cbOkr
            // 
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Location = new System.Drawing.Point(175, 109);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbOkr.MaxDropDownItems = 20;
            this.cbOkr.MaxLength = 3;
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(549, 24);
            this.cbOkr.TabIndex = 15;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(175, 25);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(549, 24);
            this.cbJedn.TabIndex = 12;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(6, 13);
            this.lblUwagi.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(0, 17);
            this.lblUwagi.TabIndex = 12;
            // 
            // F_PaczkiZatw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(903, 263);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.cbOkr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chWszystkie);
            this.Controls.Add(this.cbJedn);
            this.Controls.Add(this.lblMiesiac);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PaczkiZatw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zatwierdzanie  wszystkich paczek z okresu (zbilansowanych)  bez BO";
            this.Shown += new System.EventHandler(this.F_PaczkiZatw_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PaczkiZatw_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panUwagi.ResumeLayout(false);
            this.panUwagi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
