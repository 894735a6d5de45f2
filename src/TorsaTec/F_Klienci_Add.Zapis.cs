/*
 * Saves the client record edited on this form. After the rights check and control validation, it
 * stamps user and time onto the bound row. For an existing client whose name, address or NIP
 * fields differ from their originals, it swaps in a change-of-data tab and pumps messages until
 * zapiszZmianeDanych becomes nonzero. That flag then decides whether those six fields revert (2)
 * or their old values go into tblKlienciZmiany (1). The row is written through tblKlienciDA, the
 * ID is resolved, VAT status is saved when set, and the form closes or reloads.
 */
using lanroVio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace TorsaTec
{
	public partial class F_Klienci_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// When withClose is true the dialog ends with OK; when false the form stays open and
		/// reloads its data through OpenData.
		/// </summary>
		private void SaveData(bool withClose = true)
		{
			// If LoginHasAppsRights returns true for these arguments, the method returns before
			// any validation or saving.
			if (CommonInfo.LoginHasAppsRights("O", true, false)) return;
			if (this.ValidateChildren())
			{
				if (this.Validate())
				{
					try
					{
						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;

						// The flag is reset first. For a new record, or when none of the six
						// fields changed, no prompt runs and the flag stays 0, so neither the
						// revert nor the history write happens.
						zapiszZmianeDanych = 0;
						System.Data.DataRow r = drv.Row;
						// Only existing clients are checked. Each column's Original and Proposed
						// versions are compared case-insensitively, with null treated as empty, so
						// a change of letter case alone does not raise the prompt.
						if (_ID > 0)
							if (!(r["Nazwa_Firmy", DataRowVersion.Original] as String ?? string.Empty).Equals(r["Nazwa_Firmy", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) ||
								!(r["Miasto", DataRowVersion.Original] as String ?? string.Empty).Equals(r["Miasto", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) ||
								!(r["Kod_Pocztowy", DataRowVersion.Original] as String ?? string.Empty).Equals(r["Kod_Pocztowy", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) ||
								!(r["Ulica", DataRowVersion.Original] as String ?? string.Empty).Equals(r["Ulica", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) ||
								!(r["NIP", DataRowVersion.Original] as String ?? string.Empty).Equals(r["NIP", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) ||
								!(r["NIP_BEZ", DataRowVersion.Original] as String ?? string.Empty).Equals(r["NIP_BEZ", DataRowVersion.Proposed] as String ?? string.Empty, StringComparison.CurrentCultureIgnoreCase))
							{
								// The old values are kept in the tbpz boxes because the history
								// write later reads them from there. NIP_BEZ has no box of its own
								// and is carried in tbpzNIP.Tag.
								tbpzNazwa_Firmy.Text = r["Nazwa_Firmy", DataRowVersion.Original] as String ?? string.Empty;
								tbpzUlica.Text = r["Ulica", DataRowVersion.Original] as String ?? string.Empty;
								tbpzKod_Pocztowy.Text = r["Kod_Pocztowy", DataRowVersion.Original] as String ?? string.Empty;
								tbpzMiasto.Text = r["Miasto", DataRowVersion.Original] as String ?? string.Empty;
								tbpzNIP.Text = r["NIP", DataRowVersion.Original] as String ?? string.Empty;
								tbpzNIP.Tag = r["NIP_BEZ", DataRowVersion.Original] as String ?? string.Empty;

								tbndNazwa_Firmy.Text = r["Nazwa_Firmy", DataRowVersion.Proposed] as String ?? string.Empty;
								tbndUlica.Text = r["Ulica", DataRowVersion.Proposed] as String ?? string.Empty;
								tbndKod_Pocztowy.Text = r["Kod_Pocztowy", DataRowVersion.Proposed] as String ?? string.Empty;
								tbndMiasto.Text = r["Miasto", DataRowVersion.Proposed] as String ?? string.Empty;
								tbndNIP.Text = r["NIP", DataRowVersion.Proposed] as String ?? string.Empty;

								// While the prompt is open, only the change-of-data tab is shown
								// and panButtons is disabled, so those buttons cannot be used
								// mid-prompt.
								tabCtrl.SuspendLayout();
								tabCtrl.TabPages.Add(tabPg_ZmianaDanych);
								tabCtrl.SelectedTab = tabPg_ZmianaDanych;
								tabCtrl.TabPages.Remove(tabDanePodst);
								tabCtrl.TabPages.Remove(tabKontakt);
								tabCtrl.TabPages.Remove(tabPlatnosc);
								tabCtrl.TabPages.Remove(tabHandlowe);
								tabCtrl.TabPages.Remove(tabPg_Historia);
								tabCtrl.ResumeLayout();
								panButtons.Enabled = false;

								// DoEvents keeps the UI responsive and runs pending event
								// handlers. The loop exits only when one of those handlers sets
								// zapiszZmianeDanych to a nonzero value.
								while (zapiszZmianeDanych == 0)
								{
									Application.DoEvents();
								}

								// Restores the regular tabs in their previous order and removes
								// the prompt tab.
								tabCtrl.SuspendLayout();
								tabCtrl.TabPages.Add(tabDanePodst);
								tabCtrl.TabPages.Add(tabKontakt);
								tabCtrl.TabPages.Add(tabPlatnosc);
								tabCtrl.TabPages.Add(tabHandlowe);
								tabCtrl.TabPages.Add(tabPg_Historia);
								tabCtrl.TabPages.Remove(tabPg_ZmianaDanych);
								tabCtrl.ResumeLayout();
								panButtons.Enabled = true;
							}

						// Value 2 discards the edits to the six identity fields by copying back
						// their original versions. Other edited columns are still saved.
						if (zapiszZmianeDanych == 2)
						{
							drv["Nazwa_Firmy"] = r["Nazwa_Firmy", DataRowVersion.Original];
							drv["Miasto"] = r["Miasto", DataRowVersion.Original];
							drv["Kod_Pocztowy"] = r["Kod_Pocztowy", DataRowVersion.Original];
							drv["Ulica"] = r["Ulica", DataRowVersion.Original];
							drv["NIP"] = r["NIP", DataRowVersion.Original];
							drv["NIP_BEZ"] = r["NIP_BEZ", DataRowVersion.Original];
						}
						// EndEdit commits the pending edit before the adapter writes the changed
						// rows.
						tblKlienciBS.EndEdit();
						tblKlienciDA.Update(tblKlienci);

						// After an insert, the row may lack the generated key. A value below 1
						// triggers a lookup of the key by the row's UID.
						_ID = Convert.ToInt32(drv["IDOdbiorcy"]);
						if (_ID < 1)
						{
							using (SqlCommand cmdID = new SqlCommand("SELECT IDOdbiorcy FROM tblKlienci WHERE UID=@UID", CommonInfo.Conn))
							{
								cmdID.Parameters.AddWithValue("UID", Convert.ToString(drv["UID"]));
								_ID = Convert.ToInt32(cmdID.ExecuteScalar());
							}
						}

						// VAT status is stored only when neither value is 255 and the identity
						// edits were not reverted.
						if ((VATtypStatusu != 255) && (VATstan != 255) && (zapiszZmianeDanych != 2)) ZapiszStatusVAT(VATtypStatusu, VATstan, VATValidationDate, VATRefID);

						if (zapiszZmianeDanych == 1)
						{
							// Upserts one history row per client and DataDo, holding the values
							// from before the change. DataDo is one day before the date picked in
							// dtpDataZmianyDanych, so saving again for the same date overwrites
							// that row.
							string zapytanie = @"IF (EXISTS(SELECT * FROM tblKlienciZmiany WHERE IDOdbiorcy=@IDOdbiorcy AND DataDo=@DataDo))
                                                   UPDATE tblKlienciZmiany SET Nazwa_Firmy=@Nazwa_Firmy, Ulica=@Ulica, Kod_Pocztowy=@Kod_Pocztowy, NIP=@NIP,
                                                            NIP_BEZ=@NIP_BEZ, AKtualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE IDODbiorcy=@IDOdbiorcy AND DataDo=@DataDo
                                                   ELSE
                                                   INSERT INTO tblKlienciZmiany (IDODbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo, Aktualizacja, Uzytkownik)
                                                   VALUES (@IDODbiorcy, @Nazwa_Firmy, @Ulica, @Miasto, @Kod_Pocztowy, @NIP, @NIP_BEZ, @DataDo, @Aktualizacja, @Uzytkownik)";

							try
							{
								using (SqlCommand cmd = new SqlCommand())
								{
									cmd.Connection = CommonInfo.Conn;
									cmd.CommandType = CommandType.Text;
									cmd.CommandText = zapytanie;
									cmd.Parameters.AddWithValue("IDOdbiorcy", Convert.ToInt32(drv["IDOdbiorcy"]));
									cmd.Parameters.AddWithValue("Nazwa_Firmy", tbpzNazwa_Firmy.Text);
									cmd.Parameters.AddWithValue("Ulica", tbpzUlica.Text);
									cmd.Parameters.AddWithValue("Miasto", tbpzMiasto.Text);
									cmd.Parameters.AddWithValue("Kod_Pocztowy", tbpzKod_Pocztowy.Text);
									cmd.Parameters.AddWithValue("NIP", tbpzNIP.Text);
									cmd.Parameters.AddWithValue("NIP_BEZ", Convert.ToString(tbpzNIP.Tag));
									cmd.Parameters.AddWithValue("DataDo", ((DateTime)(dtpDataZmianyDanych.Value)).AddDays(-1));
									cmd.Parameters.AddWithValue("Aktualizacja", DateTime.Now);
									cmd.Parameters.AddWithValue("Uzytkownik", CommonInfo.LoginName);
									cmd.ExecuteNonQuery();
								}
							}
							catch (SqlException sqlerr)
							{
								// This error is only reported. The form still closes or reloads,
								// because the main save has already completed.
								CommonInfo.SQLErrorHandlerMsg(sqlerr);
							}
						}

						if (withClose)
						{
							DialogResult = DialogResult.OK;
							Close();
						}
						else OpenData();
					}
					catch (SqlException sqlerr)
					{
						CommonInfo.SQLErrorHandlerMsg(sqlerr);
					}
				}
			}

			else
			{
				// Unless skipGlobalValidationMsg is set, the errorProv messages from all controls
				// are gathered into a single warning.
				if (!skipGlobalValidationMsg)
				{
					StringBuilder errMessage = new StringBuilder();
					CommonInfo.ProcessControls4Errors(errorProv, this, ref errMessage);
					MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + errMessage.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

		}
	}
}
