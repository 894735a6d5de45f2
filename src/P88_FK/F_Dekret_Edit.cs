/*
 * Opens the secretariat position form linked to the current document, or shows a message when no
 * link exists. It looks up the secretariat ID through the document's register row, replaces any
 * open position form with a new MDI child for that ID, and otherwise reports the missing link on a
 * splash thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace P88_FK
{
	public partial class F_Dekret_Edit : Form
	{
		private void btnDokSekr_Click(object sender, EventArgs e)
		{
			if (panKontrahent.Enabled && btnKontrahent.Text == "&Kontrahent")
			{
				try
				{
					// The parsed value is discarded and any exception is swallowed, so invalid
					// text never stops the lookup below.
					tbKontr.TextAsInt();
				}
				catch
				{
				}
			}

			DataTable ds = new DataTable();
			CommonInfo.OpenSQLDataTable(String.Format("SELECT r.IDSekr FROM fktDowodyKs d INNER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID WHERE d.UID='{0}' ", this._UIDDok), out ds);
			Boolean nic = false;
			if (ds.Rows.Count > 0)
			{
				if (ds.Rows[0]["IDSekr"] != DBNull.Value)
				{
					Form frm = CommonInfo.FindFormOpen("F_SekretariatPoz");
					if (frm != null)
					{
						// An already open position form is closed, so the new form shows this
						// document's IDSekr rather than an earlier one.
						frm.Close();
						frm = null;
					}
					if (frm == null)
					{
						frm = new F_SekretariatPoz((int)ds.Rows[0]["IDSekr"],this._JK);
						frm.MdiParent = this.MdiParent;
						frm.Show();
					}
					frm.BringToFront();
				}
				else
				{
					nic = true;
				}
			}
			else
			{
				nic = true;
			}

			if (nic)
			{
				// The message runs on its own thread, so the click handler returns without waiting
				// for the splash.
				Thread SplashT = new Thread(new ParameterizedThreadStart(lanroVio.SplashInfoThread.DoWork));
				SplashT.Start("Pozycja nie jest połączona z dokumentem sekretariatu");
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
