/*
 * Implements the two document actions declared as partial methods in F_Klienci_Add.Szczegoly.cs.
 * Adding or editing goes through F_Klienci_Dok_Add and reloads the list with its filter kept;
 * deleting goes through the documents adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Documents of a customer, edited in F_Klienci_Dok_Add (which shows the scanned pages through
    /// F_PodgladDok).
    /// </summary>
    public partial class F_Klienci_Add : Form
    {
        partial void AddEdit_Docs(bool addNew)
        {
            // A card whose customer has no ID yet (_ID not above zero) cannot hold documents.
            if (_ID <= 0)
                return;
            int ID = -1;
            if (!addNew)
            {
                if (bsKlienciDok.Current == null)
                    return;
                ID = Convert.ToInt32(((DataRowView)bsKlienciDok.Current)["ID"]);
            }
            using (F_Klienci_Dok_Add frm = new F_Klienci_Dok_Add(ID, _ID))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData_KlienciDok(frm.CurrID, true);
            }
        }

        partial void DeleteIt_Docs()
        {
            if (bsKlienciDok.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć ten dokument razem z jego obrazami?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bsKlienciDok.RemoveCurrent();
                try
                {
                    // The adapter's delete command removes the document's images before the
                    // document row itself.
                    dabsKlienciDok.Update(tblKlienciDok);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                LoadData_KlienciDok(-1, true);
            }
        }
    }
}
