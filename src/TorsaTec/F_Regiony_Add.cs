/*
 * Adds or edits one row of the tslRegiony table in a modal dialog. The constructor stores the row
 * ID, and Load runs OpenData, which builds an adapter with a select for that ID plus parameterised
 * insert and update commands, fills the table, binds the text boxes to it and sets drv to the row
 * being edited. SaveData validates the name, stamps user and time, writes the row back through the
 * adapter and closes with OK. The name is rejected when empty or already used by another row.
 * CurrID and CurrName read drv, so they work only after OpenData has set it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TorsaTec
{
  public partial class F_Regiony_Add : Form
  {
    public F_Regiony_Add(int ID)
    {
      InitializeComponent();
      // The ID is only kept here; nothing is read from the database until the Load event runs
      // OpenData.
      _ID = ID;
    }

    public int CurrID
    {
      get
      {
        // Reads the bound row directly; before OpenData has set drv, this indexer has no row to
        // read.
        return Convert.ToInt32(drv["ID"]);
      }
    }

    public string CurrName
    {
      get
      {
        return Convert.ToString(drv["Nazwa"]);
      }
    }

    private void SaveData()
    {
      // ValidationConstraints.Enabled skips disabled controls, so of the text boxes only tbNazwa
      // is validated here; the two read-only boxes are disabled in the designer.
      if (ValidateChildren(ValidationConstraints.Enabled))
      {
        if (this.Validate())
        {
          try
          {
            // The stamps are set again at save time, so a new row records when it was saved, not
            // when the dialog opened.
            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
            drv["Aktualizacja"] = DateTime.Now;
            // EndEdit commits the pending edit to the DataTable first; without it the row is not
            // yet marked Added or Modified and Update would find nothing to write.
            bs.EndEdit();
            // Update runs InsertCommand for an added row and UpdateCommand for a modified one,
            // filling each parameter from the column named in its SourceColumn.
            da.Update(dt);
            DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (System.Data.SqlClient.SqlException SQLError)
          {
            // Only SQL errors are caught; the dialog stays open with the edits kept so the user
            // can retry or cancel.
            lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLError);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void OpenData()
    {
      bool done = false;
      try
      {
        System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(
                                                        String.Format(@"select ID, Nazwa, Aktualizacja, Uzytkownik from tslRegiony WHERE ID={0}", _ID), lanroVio.CommonInfo.Conn);
        da = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
        // AddWithKey loads key and column schema, including the Nazwa length that is copied into
        // tbNazwa.MaxLength below.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        System.Data.SqlClient.SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand(
                                                        @"INSERT INTO tslRegiony
                                                        (Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
        System.Data.SqlClient.SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(
                                                        @"UPDATE tslRegiony
                                                        SET Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection);

        // Each parameter takes its value from the row's Current version, i.e. the values after
        // editing.
        string npar = "ID";
        insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.Int));
        insertCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Nazwa";
        insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Aktualizacja";
        insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.DateTime));
        insertCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Uzytkownik";
        insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.NVarChar));
        insertCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        insertCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "ID";
        updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.Int));
        updateCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Nazwa";
        updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Aktualizacja";
        updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.DateTime));
        updateCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + npar].SourceColumn = npar;

        npar = "Uzytkownik";
        updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + npar, System.Data.SqlDbType.NVarChar));
        updateCommand.Parameters["@" + npar].SourceVersion = DataRowVersion.Current;
        updateCommand.Parameters["@" + npar].SourceColumn = npar;

        da.InsertCommand = insertCommand;
        da.UpdateCommand = updateCommand;
        // If any step in this block throws, the message is shown, done stays false and the form
        // opens with unbound boxes and drv unset.
        da.Fill(dt);
        done = true;
      }
      catch (Exception ee)
      {
        MessageBox.Show(ee.Message);
      }
      if (done)
      {
        bs.DataSource = dt;
        // Mapowanie obiektów Binding.
        tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
        tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        
        // An ID of -1 means a new region. The select then returns no rows, so a new row is added
        // and stamped. ResetBindings makes the bound text boxes show those stamps straight
        // away (under Mono ResetCurrentItem does not).
        if (_ID == -1)
        {
          bs.AddNew();
          drv = (System.Data.DataRowView)bs.Current;
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
          bs.ResetBindings(false);
        }
        else
        {
          // If no row with this ID exists, the table is empty, Current is null and drv is left
          // null.
          drv = (System.Data.DataRowView)bs.Current;
          // BeginEdit keeps the row's earlier values until EndEdit in SaveData commits them.
          drv.BeginEdit();
        }
        
      }

    }

    private void F_Wydzial_Add_Load(object sender, EventArgs e)
    {
      OpenData();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      // Validation does not block closing here, because the button has CausesValidation off; its
      // DialogResult is Cancel.
      Close();
    }

    private void F_Wydzial_Add_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      // KeyPreview is on, so the form sees keys before the focused control does. Every mapped key
      // is marked handled, even one that is neither Exit nor Save; unmapped keys pass on.
      lanroVio.AcceleratorKey akey = new lanroVio.AcceleratorKey(e.KeyData);
      lanroVio.Accelerators Key = lanroVio.Accelerators.Unspecified;
      if (lanroVio.Parametry.accelHash.ContainsKey(akey))
      {
        Key = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
        switch (Key)
        {
          case lanroVio.Accelerators.Exit:
            Close();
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

    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // An empty name fails at once, with no database query.
      e.Cancel = tbNazwa.Text.Length == 0;
      if (e.Cancel)
      {
        errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
        return;
      }
      using (System.Data.SqlClient.SqlCommand countCommand = new System.Data.SqlClient.SqlCommand(
                        @"SELECT COUNT(*) FROM tslRegiony WHERE ID<>@ID AND Nazwa=@Nazwa", lanroVio.CommonInfo.Conn))
      {
        // Excluding the row's own ID lets an unchanged name pass. Example: editing ID 5 and typing
        // the name held by row 7 gives a count of 1 and fails; keeping row 5's own name gives 0.
        countCommand.Parameters.Add("@ID", SqlDbType.Int).Value = _ID;
        countCommand.Parameters.Add("@Nazwa", SqlDbType.NVarChar).Value = tbNazwa.Text;
        bool opened = false;
        // The shared connection is opened only if closed and closed only if opened here, so its
        // state after the query is what it was before.
        if (countCommand.Connection.State == ConnectionState.Closed)
        {
          countCommand.Connection.Open();
          opened = true;
        }
        try
        {
          e.Cancel = Convert.ToInt32(countCommand.ExecuteScalar()) > 0;
        }
        finally
        {
          if (opened)
          {
            countCommand.Connection.Close();
          }
        }
      }

      // When validation fails, ValidateChildren in SaveData returns false, so nothing is saved.
      if (e.Cancel)
      {
        errorProv.SetError(tbNazwa, "Powtórzona nazwa regionu");
      }

    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
      // Validated runs only after Validating has not cancelled, so the error icon is cleared only
      // for an accepted name.
      errorProv.SetError(tbNazwa, String.Empty);
    }


  }
}
