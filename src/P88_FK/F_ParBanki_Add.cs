/*
 * Edits one configuration row of fktTransmisjaWyc_par, which describes how bank statement files
 * are read. The row is either a new one (ID -1) or an existing one. Load fills the lookup combos
 * through Slowniki. Shown then calls OpenData to load the row into dt and bs, binds the basic
 * fields to the current row drv, and calls Par. Par shows the sections that suit the chosen type
 * and fills the parameter boxes from the XML stored in the Parametry column. Saving validates the
 * form, serializes the parameter boxes back into XML through PodstawPar, and writes the row
 * through the adapter da. The form then closes with DialogResult.OK. The fields drv, bs, dt, da
 * and parMT940 are shared by all these steps, so drv must exist before any handler that writes to
 * it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.IO;

namespace P88_FK
{
    public partial class F_ParBanki_Add : Form
    {
        /// <summary>
        /// Written into the JK column of a new row, and also formatted straight into the INSERT
        /// text built in OpenData.
        /// </summary>
        short _JK;
        /// <summary>
        /// ID of the row to edit; -1 means add a new row, which makes the SELECT in OpenData match
        /// nothing.
        /// </summary>
        int _IDPoz;

        /// <summary>
        /// Lookup tables that serve as combo data sources; Slowniki fills them before any binding
        /// is added.
        /// </summary>
        DataTable dtTyp;
        DataTable dtWaluta;
        DataTable dtWtyczka;
        DataTable dtKodowanie;
        /// <summary>
        /// Holds the row loaded by OpenData, or the new row for an add; da writes it back in
        /// SaveData.
        /// </summary>
        DataTable dt;
        SqlDataAdapter da;
        /// <summary>
        /// Current row being edited; it stays null when OpenData fails, and Shown and Par test for
        /// that.
        /// </summary>
        DataRowView drv;
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Parameter object that Par rebuilds from XML and PodstawPar fills from the controls
        /// before serializing.
        /// </summary>
        F_TransBank.ParMT940 parMT940 = new F_TransBank.ParMT940();

        public F_ParBanki_Add(short JK, int IDPoz)
        {
            
            InitializeComponent();
            _JK = JK;
            _IDPoz = IDPoz;
        }

        /// <summary>
        /// Reads ID from the current row, so it needs OpenData to have produced drv.
        /// </summary>
        public int CurrID { get { return (Int32)drv["ID"]; } }

        /// <summary>
        /// Fills all four combos. The three type names added to dtTyp are compared as literal
        /// strings in Par, SaveData and cbTyp_SelectedIndexChanged, so a renamed entry must be
        /// renamed in all of those places.
        /// </summary>
        private void Slowniki()
        {
            // Typ
            dtTyp = new DataTable();
            dtWtyczka = new DataTable();
            dtWaluta = new DataTable();

            DataColumn dc1 = new DataColumn("Nazwa", typeof(string));
            dtTyp.Columns.Add(dc1);
            DataRow dr = dtTyp.NewRow();
            dr[dc1] = "MT940";
            dtTyp.Rows.Add(dr);
            dr = dtTyp.NewRow();
            dr[dc1] = "P88XML_WB";
            dtTyp.Rows.Add(dr);
            dr = dtTyp.NewRow();
            dr[dc1] = "Zewnętrzna wtyczka";
            dtTyp.Rows.Add(dr);
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Nazwa";
            cbTyp.DataSource = dtTyp;
            // wtyczka

            CommonInfo.OpenSQLDataTable(@"select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeWB') ORDER BY PlugInDescr", out dtWtyczka);
            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka;
            // Clears the selection so that nothing looks chosen until the binding in Shown sets it
            // from the row.
            cbWtyczka.SelectedItem = null;

            // Waluta

            CommonInfo.OpenSQLDataTable(@"select IDWaluty from tslWaluta  ORDER BY IDWaluty", out dtWaluta);
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.DataSource = dtWaluta;
            cbWaluta.SelectedItem = null;

            // The encoding names are stored as text in the Kodowanie column; the "UTF-8" default
            // in OpenData and the value forced for P88XML_WB must match one of these entries to
            // appear selected.
            dtKodowanie = new DataTable();
            DataColumn dc2 = new DataColumn("Nazwa", typeof(string));
            dtKodowanie.Columns.Add(dc2);
            dr = dtKodowanie.NewRow();
            dr[dc2] = "1250";
            dtKodowanie.Rows.Add(dr);
            dr = dtKodowanie.NewRow();
            dr[dc2] = "UTF-8";
            dtKodowanie.Rows.Add(dr);
            dr = dtKodowanie.NewRow();
            dr[dc2] = "852";
            dtKodowanie.Rows.Add(dr);
            dr = dtKodowanie.NewRow();
            dr[dc2] = "ISO-8859-2";
            dtKodowanie.Rows.Add(dr);
            cbKodowanie.DisplayMember = "Nazwa";
            cbKodowanie.ValueMember = "Nazwa";
            cbKodowanie.DataSource = dtKodowanie;
            cbKodowanie.SelectedItem = null;
        }

        /// <summary>
        /// Builds an adapter whose SELECT matches only _IDPoz, plus parameterised INSERT and UPDATE
        /// commands bound to row columns through SourceColumn. It then fills dt and either adds a
        /// new row with defaults or starts editing the loaded row.
        /// </summary>
        private void OpenData()
        {
            bool fOK = false;
            try
            {
                dt = new DataTable();
                SqlCommand sqlSelectComm = new SqlCommand(String.Format(@"select * from fktTransmisjaWyc_par WHERE ID={0}", _IDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(sqlSelectComm);
                // Lets Fill bring in key and column schema with the data; Shown later reads the
                // Nazwa column's MaxLength from this schema.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // da.InsertCommand

                SqlCommand sqlInsertCommand1 = new SqlCommand(String.Format(@"insert into fktTransmisjaWyc_par (JK,Nazwa,Typ,Wtyczka,Waluta,Kodowanie,Roz,Parametry,Aktualizacja,Uzytkownik)
                                  Values ({0},@Nazwa,@Typ,@Wtyczka,@Waluta,@Kodowanie,@Roz,@Parametry,@Aktualizacja, @Uzytkownik)", _JK), this.da.SelectCommand.Connection);
                // UPDATE targets the row by its current ID value; every listed column is rewritten
                // from the row's current version.
                SqlCommand sqlUpdateCommand1 = new SqlCommand(@"Update fktTransmisjaWyc_par SET Nazwa=@Nazwa,Typ=@Typ,Wtyczka=@Wtyczka,Waluta=@Waluta,Kodowanie=@Kodowanie,Roz=@Roz,
                                Parametry=@Parametry,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", this.da.SelectCommand.Connection);
                // parameters insert
                string Column = "Nazwa";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Typ";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Wtyczka";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.Int));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Waluta";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Kodowanie";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Roz";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Parametry";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Aktualizacja";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.DateTime));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Uzytkownik";
                sqlInsertCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlInsertCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand1.Parameters["@" + Column].SourceColumn = Column;
                // parameters update  
                Column = "ID";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.Int));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Nazwa";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Typ";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.VarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Wtyczka";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.Int));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Waluta";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Kodowanie";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Roz";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Parametry";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Aktualizacja";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.DateTime));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                Column = "Uzytkownik";
                sqlUpdateCommand1.Parameters.Add(new SqlParameter("@" + Column, SqlDbType.NVarChar));
                sqlUpdateCommand1.Parameters["@" + Column].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand1.Parameters["@" + Column].SourceColumn = Column;
                this.da.InsertCommand = sqlInsertCommand1;
                this.da.UpdateCommand = sqlUpdateCommand1;

                // For an add, _IDPoz is -1 and the table stays empty, but it gets its columns so
                // AddNew has something to create.
                da.Fill(dt);
                fOK = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

            // Any exception in the setup above leaves fOK false, so drv stays null and Shown hides
            // the parameter sections.
            if (fOK)
            {
                bs.DataSource = dt;
                if (_IDPoz == -1) //Dodawanie
                {
                    // The new row gets defaults: JK from the form, encoding UTF-8, extension txt,
                    // and the current time and login, so those fields are not empty when first
                    // shown.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    
                    // wartości domyślne
                    drv["Kodowanie"] = "UTF-8";
                    drv["Roz"] = "txt";
                    // system
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Raises a change notification so controls bound to bs re-read the defaults
                    // just written.
                    bs.ResetCurrentItem();
                }
                else //Edycja
                {
                    drv = (DataRowView)bs.Current;
                    // Puts the loaded row into edit mode; bs.EndEdit in SaveData commits the edit,
                    // and da.Update then sees it as modified.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Runs the Validating handlers of all enabled children, then writes the row. Conversion
        /// errors raised in PodstawPar (FormatException, OverflowException) and SQL errors are
        /// shown to the user, and the form stays open.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // parametry specyficzne dla sposobu
                        if ((string)cbTyp.SelectedValue == "MT940" || (string)cbTyp.SelectedValue == "P88XML_WB")
                        {
                            // Only the two built-in types carry an XML parameter block; any other
                            // type clears Parametry.
                            PodstawPar();
                        }
                        else  { drv["Parametry"] = System.DBNull.Value; }
                        // system
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;
                        // EndEdit must come before Update, or the adapter would not see the
                        // pending edit. Update uses the INSERT for an added row and the UPDATE for
                        // a modified one.
                        bs.EndEdit();
                        da.Update(dt);
                       
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (System.Data.SqlClient.SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
                    catch (FormatException ex) { MessageBox.Show(ex.Message); }
                    catch (OverflowException ex) { MessageBox.Show(ex.Message); }
                }
            }
            else { MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
        /// <summary>
        /// Copies the parameter controls into parMT940 and stores it as XML in drv["Parametry"]. An
        /// empty numeric box becomes a sentinel: -1 for Typ_od, Typ_ile and Kwota_od, and 0 for
        /// RaW_ile and Data_od. Par shows only values above zero, so these sentinels read back as
        /// empty boxes.
        /// </summary>
        private void PodstawPar()
           {
            string xml = string.Empty;

            parMT940.BezNrRachunku = tbBezNrRachunku.Text;
            parMT940.BezSep = chBezSep.Checked;
            parMT940.Znak = tbZnak.Text;

            parMT940.Ko1 = tbKo1.Text;
            parMT940.Ko2 = tbKo2.Text;
            parMT940.Ko3 = tbKo3.Text;
            parMT940.Ko4 = tbKo4.Text;

            parMT940.Ra1 = tbRa1.Text;
            parMT940.Ra2 = tbRa2.Text;
            parMT940.RaW = tbRaW.Text;
            // RaW_ile is a byte, so three digits can overflow. For example, "300" exceeds 255 and
            // Convert.ToByte throws OverflowException, which SaveData catches and shows.
            if (tbRaW_ile.Text.Length>0) {parMT940.RaW_ile = Convert.ToByte (tbRaW_ile.Text);} else {parMT940.RaW_ile = 0;}
            parMT940.Op1 = tbOp1.Text;
            parMT940.Op2 = tbOp2.Text;
            parMT940.Op3 = tbOp3.Text;
            parMT940.Op4 = tbOp4.Text;
            parMT940.BezGVC = tbBezGVC.Text;
            // Non-digit text here throws FormatException, which SaveData catches; "" goes to the
            // -1 branch instead.
            if (tbTyp_od.Text.Length > 0) { parMT940.Typ_od = Convert.ToInt16(tbTyp_od.Text); } else {parMT940.Typ_od = -1;}
            if (tbTyp_ile.Text.Length > 0) { parMT940.Typ_ile = Convert.ToInt16(tbTyp_ile.Text); } else {parMT940.Typ_ile = -1;}
            if (tbKwota_od.Text.Length > 0) {parMT940.Kwota_od = Convert.ToInt16(tbKwota_od.Text);} else {parMT940.Kwota_od = -1;}
            // 0 stands for the :20: radio and 1 for :60F:; Par reverses this mapping when reading
            // the value back.
            if (x20.Checked) { parMT940.Data_gdzie = 0; } else { parMT940.Data_gdzie = 1; }
            // MaxLength 1 keeps this to a single character, so only a digit 0–9 converts without
            // throwing.
            if (tbData_od.Text.Length > 0) {parMT940.Data_od = Convert.ToByte(tbData_od.Text);} else {parMT940.Data_od = 0;}
            parMT940.Data_format = tbData_format.Text;

            // serializacja
            if (parMT940 != null)
                {
                    try
                    {
                        // The empty prefix and namespace pair stops the serializer from adding its
                        // default xmlns attributes to the root element.
                        XmlSerializer serializer = new XmlSerializer(typeof(F_TransBank.ParMT940));
                        using (StringWriter writer = new StringWriter())
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            ns.Add(String.Empty, String.Empty);
                            serializer.Serialize(writer, parMT940, ns);
                            xml = writer.ToString();
                            drv["Parametry"] = xml;
                        }
                    }
                    catch
                    {
                    }
                 }
            }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation false and DialogResult Cancel, so it closes without
            // running field validation.
            Close();
        }

        private void F_ParBanki_Add_Load(object sender, EventArgs e)
        {
            // Slowniki runs in Load, before Shown, so every combo already has its data source when
            // Shown adds bindings to it.
            Slowniki();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. A key found in the
        /// accelerator table triggers Exit or Save and is marked handled even when it maps to
        /// Search or to nothing here; any other key passes on to the control.
        /// </summary>
        private void F_ParBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:

                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters: OpenData must create drv before bindings are added, and Par runs last so
        /// that cbTyp.Text already shows the bound Typ.
        /// </summary>
        private void F_ParBanki_Add_Shown(object sender, EventArgs e)
        {
            // dane
            OpenData();
            // With no row, nothing is bound; Par then hides the parameter groups.
            if (drv == null) { Par(); return; }
            // dane podstawowe
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            // OnPropertyChanged writes each selection into the row immediately, so drv already
            // holds the new Typ when cbTyp_SelectedIndexChanged calls Par.
            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWtyczka.DataBindings.Add("SelectedValue", bs, "Wtyczka", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
            cbKodowanie.DataBindings.Add("SelectedValue", bs, "Kodowanie", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRoz.DataBindings.Add("Text", bs, "Roz", true, DataSourceUpdateMode.OnPropertyChanged);
            //system
            
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            Par();
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty name cancels validation and shows the error icon. With AutoValidate set to
            // EnableAllowFocusChange, focus can still leave the box, but ValidateChildren in
            // SaveData then fails.
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Pole musi być wypełnione");
                return;
            }
        }
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the icon once the field validates.
            errorProv.SetError(tbNazwa, String.Empty);
        }

        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            // cbTyp is a DropDownList, so its text is empty only when no type is selected.
            e.Cancel = cbTyp.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(cbTyp, "Pole musi być wypełnione");
                return;
            }
        }
        private void cbTyp_Validated(object sender, EventArgs e)
        {

            errorProv.SetError(cbTyp, String.Empty);

        }

        /// <summary>
        /// Shows or hides controls for the selected type. For MT940 and P88XML_WB it resets every
        /// parameter box and reloads it from drv["Parametry"], or fills MT940 defaults when that
        /// column is null. An external plugin type or an empty type returns before the boxes are
        /// touched.
        /// </summary>
        private void Par()
        {
            
            if (drv == null)  { gbParametry.Visible = false; gbData.Visible = false; return; }
          
            if (cbTyp.Text.Length > 0)
            {
                if (cbTyp.Text == "MT940")
                {
                    gbParametry.Visible = true;
                    gbData.Visible = true;
                    xPozycje.Visible = true;
                    lblData_Od.Visible = true;
                    tbData_od.Visible = true;
                    lblKodowaniePolskichZnakow.Visible = true;
                    lblRoz.Visible = true;
                    tbRoz.Visible = true;
                    cbKodowanie.Visible = true;
                    tbRoz.Enabled = true;
                    cbKodowanie.Enabled = true;
                    lblWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                }
                else if (cbTyp.Text == "P88XML_WB")
                {
                    gbParametry.Visible = false;
                    gbData.Visible = false;
                    xPozycje.Visible = false;
                    lblData_Od.Visible = false;
                    tbData_od.Visible = false;
                    lblKodowaniePolskichZnakow.Visible = true;
                    lblRoz.Visible = true;
                    tbRoz.Visible = true;
                    cbKodowanie.Visible = true;
                    // P88XML_WB keeps extension and encoding visible but locked;
                    // cbTyp_SelectedIndexChanged sets their values to xml and UTF-8.
                    tbRoz.Enabled = false;
                    cbKodowanie.Enabled = false;
                    lblWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                }
                else
                {
                    gbParametry.Visible = false;
                    gbData.Visible = false;
                    lblKodowaniePolskichZnakow.Visible = false;
                    lblRoz.Visible = false;
                    tbRoz.Visible = false;
                    cbKodowanie.Visible = false;
                    lblWtyczka.Visible = true;
                    cbWtyczka.Visible = true;
                    return;
                }
            }
            else { gbParametry.Visible = false; gbData.Visible = false; return; }
            // The reset makes a reload start clean. Boxes left empty by the XML stay empty instead
            // of keeping values from the previous type.
            tbBezNrRachunku.Text = "";
            chBezSep.Checked = false;
            tbZnak.Text = "";

            tbKo1.Text = "";
            tbKo2.Text = "";
            tbKo3.Text = "";
            tbKo4.Text = "";

            tbRa1.Text = "";
            tbRa2.Text = "";
            
            tbOp1.Text = "";
            tbOp2.Text = "";
            tbOp3.Text = "";
            tbOp4.Text = "";
            tbBezGVC.Text = "";
            tbTyp_od.Text = "";
            tbTyp_ile.Text = "";
            tbKwota_od.Text = "";
            tbRaW.Text = "";
            tbRaW_ile.Text = "";
            tbData_od.Text = "";
            // Default date format used when the stored XML carries no Data_format.
            tbData_format.Text = "YYMMDD";
            // Starts from a fresh object so a failed deserialize does not leave a previous row's
            // values in parMT940.
            parMT940 = new F_TransBank.ParMT940();


            if (drv["Parametry"] != DBNull.Value)
            {
                string xml = (string)drv["Parametry"];
                try
                {
                    // deserializacja
                    XmlSerializer serializer = new XmlSerializer(typeof(F_TransBank.ParMT940));
                    StringReader reader = new StringReader(xml);
                    parMT940 = (F_TransBank.ParMT940)serializer.Deserialize(reader);
                    // odczyt
                    if (cbTyp.Text == "MT940")
                    {
                        tbBezNrRachunku.Text = parMT940.BezNrRachunku;
                        chBezSep.Checked = parMT940.BezSep;
                        tbZnak.Text = parMT940.Znak;

                        tbKo1.Text = parMT940.Ko1;
                        tbKo2.Text = parMT940.Ko2;
                        tbKo3.Text = parMT940.Ko3;
                        tbKo4.Text = parMT940.Ko4;

                        tbRa1.Text = parMT940.Ra1;
                        tbRa2.Text = parMT940.Ra2;

                        tbOp1.Text = parMT940.Op1;
                        tbOp2.Text = parMT940.Op2;
                        tbOp3.Text = parMT940.Op3;
                        tbOp4.Text = parMT940.Op4;
                        tbBezGVC.Text = parMT940.BezGVC;

                        // Only positive numbers are shown, so the -1 and 0 sentinels written by
                        // PodstawPar come back as empty. For example, a saved Typ_od of -1 shows
                        // as "" and is saved again as -1.
                        if (parMT940.Typ_od > 0) { tbTyp_od.Text = Convert.ToString(parMT940.Typ_od);}
                        if (parMT940.Typ_ile > 0) {tbTyp_ile.Text = Convert.ToString(parMT940.Typ_ile);}
                        if (parMT940.Kwota_od > 0) {tbKwota_od.Text = Convert.ToString(parMT940.Kwota_od);}
                        tbRaW.Text = parMT940.RaW;
                        if (parMT940.RaW_ile > 0) {tbRaW_ile.Text = Convert.ToString(parMT940.RaW_ile); }
                        // Only the value 1 switches to :60F:; for any other value the radio
                        // buttons keep their current state.
                        if (parMT940.Data_gdzie == 1 ) { x20.Checked = false;  x60F.Checked = true; }
                        if (parMT940.Data_od > 0 ) { tbData_od.Text = Convert.ToString(parMT940.Data_od); }
                    }
                    // Applied for both built-in types, outside the MT940 block.
                    if (parMT940.Data_format != null ){ tbData_format.Text = parMT940.Data_format;   }

                }
                catch (Exception ex)
                {
                    // On malformed XML the boxes keep their reset values, and only the message
                    // tells the user.
                    MessageBox.Show("Błąd odczytu parametrów : " + ex.Message);
                }
            }
            else
            {
                // Starting values for an MT940 row with no stored parameters: ";" as the subfield
                // separator, the prefixes for the :86: subfields, and character positions 15, 2
                // and 17 for the :61: line.
                if (cbTyp.Text == "MT940")
                {
                    tbZnak.Text = ";";
                    tbKo1.Text = "OD:";
                    tbKo2.Text = "DLA:";
                    tbRa1.Text = "Z RACH.:'";
                    tbRa2.Text = "NA RACH.:'";
                    tbOp1.Text = "TYT.:";
                    tbOp2.Text = "RODZAJ SKŁADKI:";
                    tbOp3.Text = "NAZWA ZOBOW.:'";
                    tbTyp_od.Text = "15";
                    tbTyp_ile.Text = "2";
                    tbKwota_od.Text = "17";
                }

            }
        }

        /// <summary>
        /// drv is null while Slowniki assigns the data source during Load, so nothing is written
        /// then. Because Par reloads the boxes from the saved Parametry, switching types discards
        /// unsaved parameter edits. For example, switching to "Zewnętrzna wtyczka" nulls Parametry,
        /// and switching back to MT940 then shows the MT940 defaults.
        /// </summary>
        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drv != null) 
            { 
                if (cbTyp.Text == "MT940" || cbTyp.Text == "P88XML_WB")
                {
                    // The built-in types do not use a plugin, so its ID is cleared in the row and
                    // in the combo.
                    drv["Wtyczka"] = System.DBNull.Value;
                    cbWtyczka.SelectedItem = null;
                    if (cbTyp.Text == "P88XML_WB") { tbRoz.Text = "xml"; cbKodowanie.SelectedValue = "UTF-8"; tbRoz.Enabled = false; cbKodowanie.Enabled = false; }
                    else  { tbRoz.Enabled = true; cbKodowanie.Enabled = true; }
                }
                else if (cbTyp.Text == "Zewnętrzna wtyczka") { drv["Parametry"] = System.DBNull.Value; }
                Par();
            }
        }

        private void cbWaluta_Leave(object sender, EventArgs e)
        {
            // An emptied currency box writes DBNull explicitly and clears the selection, so the
            // row stores no currency.
            if (cbWaluta.Text.Length == 0) { drv["Waluta"] = System.DBNull.Value; cbWaluta.SelectedItem = null; }
        }

        private void cbWtyczka_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        private void gnTextBoxCtrl1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }
    }
}
