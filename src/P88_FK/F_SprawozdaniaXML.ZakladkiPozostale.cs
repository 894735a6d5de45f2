/*
 * Holds the event handlers and helpers for several tabs of the financial-statement form. Tab 6
 * works on rows of the bsS6 binding source: editing a row or its accounts turns the change in
 * Kwota1/Kwota2 into deltas that go to the fk_Zest_p procedure, and then Bilans(6) reloads the
 * tab. Tabs 0, 7 and 8 open add/edit dialogs keyed by an integer ID and then reload. The Rozwin
 * helper edits long texts in a dialog and writes them into the drvJ or drvW rows before saving and
 * reloading. Shared guards (tylkoOdczyt, BlOkr, chBlokada6) stop write actions on tab 6, and
 * closing the form saves checkbox and period settings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using FastReport;
using PdfiumViewer;
using FastReport.Export.Pdf;
using static System.Net.Mime.MediaTypeNames;
using System.Data.SqlClient;
using Application = System.Windows.Forms.Application;
using ListView = System.Windows.Forms.ListView;
using System.Drawing.Printing;
using DataTable = System.Data.DataTable;

namespace P88_FK
{
	public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
	{
        /// <summary>
        /// Edits the current tab-6 row in F_SprawozdaniaXML_Add, then passes only the change in the
        /// two amounts to fk_Zest_p, not the new totals. It does nothing when the form is
        /// read-only, BlOkr is set, the tab is locked or the list is empty.
        /// </summary>
        private void Edit6() {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;
            if (this.bsS6.Count==0) return;

            // Reads the row through the indexer at bsS6.Position rather than Current; the Count
            // check above ensures that position exists.
            System.Data.DataRowView rv = (System.Data.DataRowView)bsS6[bsS6.Position];

            System.Data.DataTable dtt = new System.Data.DataTable();
            // A row counts as a sum of other rows when fkrZest_w holds at least one record
            // pointing at its UID_fkrZest.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT  UID FROM fkrZest_w WHERE UID_fkrZest='{0}'", (Guid)rv["UID_fkrZest"]), out dtt);
            // This is only a warning: after the message box closes, the method goes on and opens
            // the edit dialog anyway.
            if (dtt.Rows.Count > 0) {
                MessageBox.Show("Wiersz jest sumą innych wierszy - nie powinno się go poprawiać !!!");
            } 

            Guid g = (Guid)rv["UID"];

            // The amounts are read before the dialog opens, so the delta below can be computed
            // after the dialog has saved the new values. A DBNull amount counts as 0.
            decimal kw1 = 0, kw2 = 0;
            if (rv["Kwota1"] != DBNull.Value)
                kw1 = (decimal)rv["Kwota1"];
            if (rv["Kwota2"] != DBNull.Value)
                kw2 = (decimal)rv["Kwota2"];

            using (F_SprawozdaniaXML_Add dlg = new F_SprawozdaniaXML_Add(g, 6, napBS6, napKS6)) {
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // Reads the saved amounts again into the shared dt table field, with IsNull
                    // turning missing amounts into 0 so the decimal casts below cannot meet
                    // DBNull.
                    CommonInfo.OpenSQLDataTable($"select Kw1=IsNull(Kwota1,0),Kw2=IsNull(Kwota2,0) from  fkrZest_ns WHERE UID='{g}'", out dt);
                    if (dt.Rows.Count > 0) {
                        // From here on kw1/kw2 hold new minus old. Example: old Kwota1 100.00 and
                        // new 150.50 give 50.50; if the amount was cleared, old 80.00 and new 0
                        // give -80.00.
                        kw1 = (decimal)dt.Rows[0]["Kw1"] - kw1;
                        kw2 = (decimal)dt.Rows[0]["Kw2"] - kw2;

                        // decimal.ToString follows the current culture, which may use a comma
                        // separator. Swapping it for a dot gives an SQL numeric literal, so 50,50
                        // becomes 50.50 and -80,00 becomes -80.00.
                        String xx1 = kw1.ToString().Replace(',', '.');
                        String xx2 = kw2.ToString().Replace(',', '.');

                        // fk_Zest_p gets the row UID and the two deltas. It runs only when the
                        // re-read returned a row.
                        CommonInfo.ExecuteNonQuerySQL($"EXEC fk_Zest_p '{g}',{xx1},{xx2}");
                    }
                    // Reloads after any OK result, even when no delta was sent.
                    RefreshIt6();
                }
            }
        }

        private void btnEdit6_Click(object sender, System.EventArgs e) {
            Edit6();
        }

        private void btnExportToCSV6_Click(object sender, System.EventArgs e) {
            CommonInfo.ExtractDatagridToCSV(dgMain6);
        }
    
		private void btnRefresh6_Click(object sender, System.EventArgs e) {
            RefreshIt6();
        }

        /// <summary>
        /// Prints only when a tab-6 row is selected; PrintXML itself receives no row data.
        /// </summary>
        private void PrintIt6_1() {
            if (bsS6.Current == null) return;
            PrintXML();
        }

        private void PrintIt6_2() {
            if (bsS6.Current == null) return;

            // Both position printouts use the row's UID_fkrZest_n, not its own UID, together with
            // the "ZwKW " prefix and title.
            Guid g = (Guid)((System.Data.DataRowView)bsS6.Current)["UID_fkrZest_n"];

            PrintPoz(g, "ZwKW ", "Zestawienie zmian w kapitale (funduszu) własnym");
        }

        private void PrintIt6_3() {
            if (bsS6.Current == null) return;

            Guid g = (Guid)((System.Data.DataRowView)bsS6.Current)["UID_fkrZest_n"];

            PrintKonta(g, "ZwKW ", "Zestawienie zmian w kapitale (funduszu) własnym");
        }

        private void btnPrint6_1_Click(object sender, System.EventArgs e) {
            PrintIt6_1();
        }

        private void btnPrint6_2_Click(object sender, System.EventArgs e) {
            PrintIt6_2();
        }

        private void btnPrint6_3_Click(object sender, System.EventArgs e) {
            PrintIt6_3();
        }     

        /// <summary>
        /// Recalculates tab 6 through NaliczS(6), reloads it with Bilans(6), and then tries to
        /// select again the row that had the same Lp. It has the same read-only, BlOkr and lock
        /// guards as Edit6.
        /// </summary>
        private void Nalicz6_Click(object sender, System.EventArgs e) {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;
            // -1 marks "no row selected". Lp is cast to short, so the column must hold a smallint
            // value.
            short zz = -1;
            if (bsS6.Current!=null)
                zz = (short)((DataRowView)bsS6.Current)["Lp"];
            NaliczS(6);
            Bilans(6);
            // Repositions only when the reloaded list has more than one row and an Lp was
            // remembered. If Find returns -1 because that Lp is gone, the position Bilans left
            // stays.
            if (bsS6.Count > 1 && zz>-1) {
                int pp = bsS6.Find("Lp", zz);
                if (pp >= 0)
                    bsS6.Position = pp;
            }
        }

        /// <summary>
        /// Clears every entry of the tab-6 form through Zeruj(UID6) after a Yes answer. Nothing
        /// happens when UID6 is Guid.Empty.
        /// </summary>
        private void Zeruj6_Click(object sender, System.EventArgs e) {
            if (tylkoOdczyt) return;
            if (BlOkr) return;
            if (chBlokada6.Checked) return;
            if (UID6 != Guid.Empty) {
                if (MessageBox.Show("Czy usunąć wszystkie dane z formularza ZwKW ?", "Uwaga", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes) {
                    Zeruj(UID6);
                    RefreshIt6();
                }
            }
        }

        /// <summary>
        /// Writes the lock state straight to fkrZest_n as 1 or 0 when the checkbox is clicked. The
        /// other tab-6 write actions read chBlokada6.Checked, so they stop as soon as it is ticked.
        /// </summary>
        private void chBlokada6_Click(object sender, System.EventArgs e) {
            if (UID6 != Guid.Empty) {
                CommonInfo.ExecuteNonQuerySQL($"UPDATE fkrZest_n SET Blokada={(chBlokada6.Checked ? 1 : 0)} WHERE UID='{UID6}'");
            }
        }

        private void Konstrukcja6_Click(object sender, System.EventArgs e) {
            Konstrukcja(6);
        }

        private void AktK6_Click(object sender, EventArgs e) {
            AktualizujK(6);
        }
        /// <summary>
        /// Reloads tab 6 through Bilans(6) and keeps the selection by row UID. Nalicz6 keys on Lp
        /// instead.
        /// </summary>
        private void RefreshIt6() {
            Guid g = Guid.Empty;
            if (bsS6.Current!=null)
                g = (Guid)((DataRowView)bsS6.Current)["UID"];
            Bilans(6);
            // As in Nalicz6, the row is looked up again only when more than one row came back;
            // with a single row, Bilans decides the position.
            if (bsS6.Count > 1 && g != Guid.Empty) {
                int pp = bsS6.Find("UID", g);
                if (pp >= 0)
                    bsS6.Position = pp;
            }
        }

        /// <summary>
        /// Opens the account breakdown for the current tab-6 row. Only rows whose kk column equals
        /// "K" open it; any other value returns quietly.
        /// </summary>
        private void Konta6()
        {
            if (bsS6.Current == null)
                return;
            String kk= (String)((DataRowView)bsS6.Current)["kk"];
            if (kk != "K")
                return;

            // Blok sends the dialog a locked flag when any of the three guards holds. Unlike
            // Edit6, a locked tab still opens the dialog instead of returning.
            Boolean Blok = false;
            System.Data.DataRowView rv = (System.Data.DataRowView)bsS6.Current;
            if (tylkoOdczyt)
                Blok = true;
            if (BlOkr)
                Blok = true;
            if (chBlokada6.Checked)
                Blok = true;

            // These pre-dialog amounts go to Konta, which uses them to compute deltas after the
            // accounts change; DBNull counts as 0.
            decimal kw1 = 0, kw2 = 0;
            if (rv["Kwota1"] != DBNull.Value)
                kw1 = (decimal)rv["Kwota1"];
            if (rv["Kwota2"] != DBNull.Value)
                kw2 = (decimal)rv["Kwota2"];

            Guid g = (Guid)rv["UID"];
            // Caption made from Lp, two spaces and Nazwa, e.g. "12  Kapitał podstawowy".
            String nn = rv["Lp"].ToString() + "  " + (String)rv["Nazwa"];

            Konta(g, 6, Blok, napBS6, napKS6, nn, kw1, kw2);
        }

        private void dgMain6_DoubleClick(object sender, System.EventArgs e) {
            Konta6();
        }

        /// <summary>
        /// Shared add/edit for tab 8. addNew passes ID -1 to the dialog; editing needs a current
        /// row and passes its ID. The dialog also gets the unit _JK and the period _RokObr. It is
        /// blocked only by tylkoOdczyt, not by the tab-6 lock.
        /// </summary>
        private void AddEdit8(bool addNew) {
            if (tylkoOdczyt) return;

            int zid = -1;
			System.Data.DataRowView rv = (System.Data.DataRowView)bsS8.Current;
			if(!addNew) {
                if (rv == null) return;
                zid = (Int32)rv["ID"];
			}
			using (F_SprawozdaniaXML_Add8 dlg = new F_SprawozdaniaXML_Add8(zid,_JK, _RokObr))
			{
				if (dlg.ShowDialog() == DialogResult.OK) {
                    RefreshIt8();
				}
			}
        }

        /// <summary>
        /// Removes the current tab-8 row after confirmation, then calls SaveS8 with the ID of the
        /// row just above it.
        /// </summary>
        private void Delete8() {
            if (tylkoOdczyt) return;

            if (bsS8.Current != null) {
                if (MessageBox.Show("Czy na pewno chcesz usunąć jednostke  ?", "Uwaga!!!", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The ID is read before RemoveCurrent, while Position still points at the
                    // deleted row. It stays -1 when the deleted row was first or the only one,
                    // e.g. deleting position 2 of 5 passes the ID at position 1.
                    int zid = -1;
                    if (bsS8.Count > 1)
                        if (bsS8.Position > 0)
                            zid = (Int32)((DataRowView)bsS8[bsS8.Position - 1])["ID"];
                    bsS8.RemoveCurrent();
                    SaveS8(zid);
                }
            }
        }

        private void btnAdd8_Click(object sender, System.EventArgs e) {
            AddEdit8(true);
        }

        private void btnEdit8_Click(object sender, System.EventArgs e) {
            AddEdit8(false);
        }

        private void btnDelete8_Click(object sender, System.EventArgs e) {
            Delete8();
        }

        private void btnExportToCSV8_Click(object sender, System.EventArgs e) {
            CommonInfo.ExtractDatagridToCSV(dgMain8);
        }

        private void btnRefresh8_Click(object sender, System.EventArgs e) {
            RefreshIt8();
        }
        /// <summary>
        /// Reloads tab 8 through JednostkiSk, passing the current row's ID, or -1 when nothing is
        /// selected.
        /// </summary>
        private void RefreshIt8() {
            int zID = -1;
            if (bsS8.Current != null)
                zID = (Int32)((DataRowView)bsS8.Current)["ID"];
            JednostkiSk(zID);
        }

        /// <summary>
        /// Copies the tab-8 unit records from the previous reporting period into the current one
        /// (_RokObr). It first looks up the start date of the current period in tblOkresySpraw. If
        /// the period is missing or has no earlier period, nothing is copied.
        /// </summary>
        private void btnKopia8_Click(object sender, EventArgs e) {
            // kopiuje poprzednie informacje
            string ss = $@"SELECT TOP 1 DataOd FROM tblOkresySpraw WHERE Symbol='{_RokObr?.Replace("'", "''")}'";
            System.Data.DataTable dd = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(ss, out dd);
            if (dd.Rows.Count > 0) {
                // The latest period that starts before the current one is taken as "previous". The
                // yyyyMMdd format gives SQL Server a date literal that does not depend on its
                // language settings.
                ss = $@"SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataOd<'{(DateTime)dd.Rows[0]["DataOd"]:yyyyMMdd}' ORDER BY DataOd DESC";
                dd = new System.Data.DataTable();
                CommonInfo.OpenSQLDataTable(ss, out dd);
                if (dd.Rows.Count > 0) {
                    // Inserts copies of every fksSprFinS row of unit _JK from the previous period,
                    // relabelled with the current period and the logged-in user. Single quotes in
                    // the inserted strings are doubled so they stay inside the SQL literals.
                    // Running it twice inserts the rows twice, because nothing checks for existing
                    // rows.
                    CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fksSprFinS(JK,RokObr,TypJK,Wyl,NazwaSiedziba, PrzedmiotDzi,PodstawaWYL,
                                    OkrDOd,OkrDDo,OkrSOd,OkrSDo,Udzial,UdzialG,Udzial2,Udzial2G,Udzial1,
                                    Powiazania,NazwyJKPodp,WysKap,PolSp,OpisMetPol,Uzytkownik)
                            SELECT JK,'{_RokObr?.Replace("'", "''")}',TypJK,Wyl,NazwaSiedziba, PrzedmiotDzi,PodstawaWYL,
                                    OkrDOd,OkrDDo,OkrSOd,OkrSDo,Udzial,UdzialG,Udzial2,Udzial2G,Udzial1,
                                    Powiazania,NazwyJKPodp,WysKap,PolSp,OpisMetPol,'{CommonInfo.LoginName?.Replace("'", "''")}'
                            FROM fksSprFinS WHERE (JK={_JK}) AND (RokObr='{((string)dd.Rows[0]["Symbol"])?.Replace("'", "''")}')");
                    RefreshIt8();
                } 
            }

        }

        /// <summary>
        /// Tab 7 has no add or delete here: only an existing row, found by its ID, can be edited. A
        /// missing selection returns quietly.
        /// </summary>
        private void Edit7()
		{
            if (tylkoOdczyt) return;

			System.Data.DataRowView rv = (System.Data.DataRowView)bsS7.Current;
			if(rv==null) return;
			int zid = (Int32)rv["ID"];
			using (F_SprawozdaniaXML_Add7 dlg = new F_SprawozdaniaXML_Add7(zid))
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
                    RefreshIt7();
				}
			}
		}
        /// <summary>
        /// Reloads tab 7 through PodatkiSk with the current ID, or -1 when nothing is selected.
        /// </summary>
        private void RefreshIt7() {
            int zID = -1;
            if (bsS7.Current != null)
                zID = (Int32)((DataRowView)bsS7.Current)["ID"];
            PodatkiSk(zID);
        }
        private void btnExportToCSV7_Click(object sender, System.EventArgs e) {
            CommonInfo.ExtractDatagridToCSV(dgMain7s);
        }

        private void btnEdit7_Click(object sender, System.EventArgs e)
		{
            Edit7();
		}
		private void btnRefresh7_Click(object sender, System.EventArgs e)
		{
            RefreshIt7();
        }
        /// <summary>
        /// Same pattern as AddEdit8 for tab 0: -1 means a new entry, and the dialog gets _JK and
        /// _RokObr.
        /// </summary>
        private void AddEdit0(bool addNew)
		{
            if (tylkoOdczyt) return;

            int zid = -1;
			System.Data.DataRowView rv = (System.Data.DataRowView)bsS0.Current;
			if(!addNew) {
                if (rv == null) return;
                zid = (Int32)rv["ID"];
			}
			using (F_SprawozdaniaXML_Add0 dlg = new F_SprawozdaniaXML_Add0(zid,_JK, _RokObr))
			{
				if (dlg.ShowDialog() == DialogResult.OK) {
                    RefreshIt0();
				}
			}
		}

		/// <summary>
		/// Same deletion order as Delete8: the ID of the row above is read first, then the row is
		/// removed, then SaveS0 gets that ID, or -1 when the first or only row was removed.
		/// </summary>
		private void Delete0()
		{
            if (tylkoOdczyt) return;

            if (bsS0.Current != null) {
				if(MessageBox.Show("Czy na pewno chcesz usunąć tą pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes) {

					int zid=-1;
					if (bsS0.Count > 1) 
						if (bsS0.Position > 0) 
							zid =(Int32)((DataRowView)bsS0[bsS0.Position - 1])["ID"];
					bsS0.RemoveCurrent();
					SaveS0(zid);
				}
			}
		}

		private void btnAdd0_Click(object sender, System.EventArgs e)
		{
            AddEdit0(true);
		}

		private void btnEdit0_Click(object sender, System.EventArgs e)
		{
            AddEdit0(false);
        }

		private void btnDelete0_Click(object sender, System.EventArgs e)
		{
            Delete0();
        }

		private void btnExportToCSV0_Click(object sender, System.EventArgs e)
		{
            CommonInfo.ExtractDatagridToCSV(dgMain0);
        }

		private void btnRefresh0_Click(object sender, System.EventArgs e) {
            RefreshIt0();
        }

        /// <summary>
        /// Reloads tab 0 through PozycjeUz with the current ID, or -1 when nothing is selected.
        /// </summary>
        private void RefreshIt0() {
            int zID = -1;
            if (bsS0.Current != null)
                zID = (Int32)((DataRowView)bsS0.Current)["ID"];
            PozycjeUz(zID);
        }

        /// <summary>
        /// Copies the chosen comparative period into both the _OkrSprP field and the OkrSpr_P
        /// column of the drvW row. While Start is true, changes to the combo box are ignored.
        /// </summary>
        private void cbOkr_SelectedValueChanged(object sender, EventArgs e) {
            if (Start == false) {
                if (cbOkr.SelectedItem == null) {
                    // With no selection, the field gets an empty string and the row column gets
                    // null.
                    _OkrSprP = string.Empty;
                    drvW["OkrSpr_P"] = null;
                } else {
                    _OkrSprP = (string)cbOkr.SelectedValue;
                    drvW["OkrSpr_P"] = _OkrSprP;
                }
                // The changed row value is pushed back to the controls bound to bsW (under Mono
                // ResetCurrentItem does not refresh them).
                bsW.ResetBindings(false);
            }
        }
        /// <summary>
        /// Shows the account list of one statement position. On OK, the position's amounts become
        /// the sums of its account amounts in fkrZest_nsK, and the change against the pre-dialog
        /// kw1/kw2 goes to fk_Zest_p. With no account rows, the sums come out as 0 through IsNull.
        /// </summary>
        private void Konta(Guid UIDPoz, byte Spr, bool Blokada, string Nazwa1, string Nazwa2, string NazwaP, decimal kw1, decimal kw2) {
            using (F_SprawozdaniaXML_Konta dlg = new F_SprawozdaniaXML_Konta(UIDPoz, Spr, Blokada, Nazwa1, Nazwa2, NazwaP)) {
                if (dlg.ShowDialog() == DialogResult.OK) {
                    CommonInfo.OpenSQLDataTable($"SELECT Kw1=IsNull(SUM(kwota1),0),Kw2=IsNull(SUM(Kwota2),0) FROM fkrZest_nsK WHERE UID_fkrZest_ns='{UIDPoz}'", out dt);
                    if (dt.Rows.Count > 0) {
                        decimal v1 = (decimal)dt.Rows[0]["Kw1"];
                        decimal v2 = (decimal)dt.Rows[0]["Kw2"];

                        String xx1 = v1.ToString().Replace(',', '.');
                        String xx2 = v2.ToString().Replace(',', '.');

                        // Stores the new totals on the position first. The amounts are formatted
                        // with a dot separator for the same reason as in Edit6.
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE fkrZest_ns SET Kwota1={xx1}, Kwota2={xx2} WHERE UID='{UIDPoz}'");

                        // Turns the totals into deltas. Example: kw1 200.00 and account sum 350.00
                        // give Kwota1 350.00 and a delta of 150.00.
                        v1 -= kw1;
                        v2 -= kw2;
                        xx1 = v1.ToString().Replace(',', '.');
                        xx2 = v2.ToString().Replace(',', '.');

                        CommonInfo.ExecuteNonQuerySQL($"EXEC fk_Zest_p '{UIDPoz}',{xx1},{xx2}");
                    }
                    // RefreshItS gets the statement number passed as Spr, so the tab that opened
                    // the dialog is the one reloaded. It runs even when the sum query returned
                    // nothing.
                    RefreshItS(Spr);
                }
            }
        }



        /// <summary>
        /// Each button passes a fixed code to Rozwin. The code picks the source text box, the
        /// caption, the length limit and the target column, so a new button needs matching cases in
        /// both switches of Rozwin.
        /// </summary>
        private void btnPrzedmiotDziG_Click(object sender, EventArgs e) {
            Rozwin(0);
        }
        private void btnOpisZagr_Click(object sender, EventArgs e) {
            Rozwin(1);
        }
        private void btnOpisMetPol_Click(object sender, EventArgs e) {
            Rozwin(2);
        }
        private void btnZasadyRach_Click(object sender, EventArgs e) {
            Rozwin(3);
        }
        private void btnMetodyWyc_Click(object sender, EventArgs e) {
            Rozwin(4);
        }
        private void btnWynFin_Click(object sender, EventArgs e) {
            Rozwin(5);
        }
        private void btnSposob_Click(object sender, EventArgs e) {
            Rozwin(6);
        }
        private void btnNazwaPozycji1_Click(object sender, EventArgs e) {
            Rozwin(7);
        }
        private void btnOpis1_Click(object sender, EventArgs e) {
            Rozwin(8);
        }
        private void btnZasadyRach5_Click(object sender, EventArgs e) {
            Rozwin(13);
        }

        private void btnGrupowanie_Click(object sender, EventArgs e) {
            Rozwin(10);
        }
        private void btnMetodyWyc5_Click(object sender, EventArgs e) {
            Rozwin(14);
        }

        private void btnAmortyzacja_Click(object sender, EventArgs e) {
            Rozwin(11);
        }
        private void btnWynFin5_Click(object sender, EventArgs e) {
            Rozwin(15);
        }
        private void btnSposob5_Click(object sender, EventArgs e) {
            Rozwin(16);
        }

        private void btnInfKryteria_Click(object sender, EventArgs e) {
            Rozwin(12);
        }
        private void btnInfUproszczenia_Click(object sender, EventArgs e) {
            Rozwin(24);
        }
        private void btnZmianyPolityki_Click(object sender, EventArgs e) {
            Rozwin(17);
        }
        private void btnKryteriaWyl_Click(object sender, EventArgs e) {
            Rozwin(18);
        }


        private void btnZasadyRach7_Click(object sender, EventArgs e) {
            Rozwin(19);
        }
        private void btnMetodyWyc7_Click(object sender, EventArgs e) {
            Rozwin(20);
        }
        private void btnWynFin7_Click(object sender, EventArgs e) {
            Rozwin(21);
        }
        private void btnSposob7_Click(object sender, EventArgs e) {
            Rozwin(22);
        }
        private void btnPozostale_Click(object sender, EventArgs e) {
            Rozwin(23);
        }

        /// <summary>
        /// Opens a long text in F_SprawozdaniaXML_Rozw for editing. The first switch gathers the
        /// current text, a caption and a maximum length. After OK, the second switch writes the
        /// result into a column, the row is saved and reloaded, and focus goes back to the button
        /// for some codes.
        /// </summary>
        private void Rozwin(byte Co) {
            string inp = "";
            string naz = "";
            // 3500 is the limit for codes that do not set their own; several cases replace it with
            // the MaxLength of their text box.
            int len =3500; 

            switch (Co) {
            case 0:
                inp = tbPrzedmiotDziG.Text;
                naz = "Podstawowy przedmiot działalności jednostki";
                break;
            case 1:
                inp = tbOpisZagr.Text;
                naz = "3. Opis okoliczności wskazujących na zagrożenie kontynuowania działalnoości (2.)";
                break;
            case 2:
                inp = tbOpisMetPol.Text;
                naz = "Wskazanie zastosowanej metody rozliczenia połącznia";
                break;
            case 3:
                inp = tbZasadyRach.Text;
                naz = "4. pozostałe";
                len = tbZasadyRach.MaxLength;
                break;
            case 4:
                inp = tbMetodyWyc.Text;
                naz = "1. metod wyceny aktywów i pasywów (także amortyzacji)";
                len = tbMetodyWyc.MaxLength;
                break;
            case 5:
                inp = tbWynFin.Text;
                naz = "2. ustalenia wyniku finansowego";
                len = tbWynFin.MaxLength;
                break;
            case 6:
                inp = tbSposob.Text;
                naz = "3. ustalenie sposobu sporządzenia sprawozdania finansowego";
                len = tbSposob.MaxLength;
                break;
            case 7:
                // Code 7 (the item name) gets a fixed 250-character limit instead of the default.
                len = 250;
                inp = tbNazwaPozycji1.Text;
                naz = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki - Nazwa";
                break;
            case 8:
                inp = tbOpis1.Text;
                naz = "Informacja uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki - Opis";
                break;
            case 10:
                inp = tbGrupowanie.Text;
                naz = "zasady grupowania operacji gospodarczych";
                len = tbGrupowanie.MaxLength;
                break;
            case 11:
                inp = tbAmortyzacja.Text;
                naz = "dokonywania amortyzacji";
                len = tbAmortyzacja.MaxLength;
                break;
            case 12:
                inp = tbInfKryteria.Text;
                naz = "Informacje na temat kryteriów zastosowanych przez jednostkę dominującą do objęcia skonsolidowanym sprawozdaniem jendnostek zależnych";
                len = tbInfKryteria.MaxLength;
                break;
            case 13:
                inp = tbZasadyRach5.Text;
                naz = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa pozostawia jednostce prawo wyboru";
                break;
            case 14:
                inp = tbMetodyWyc5.Text;
                naz = "metod wyceny aktywów i pasywów";
                len = tbMetodyWyc5.MaxLength;
                break;
            case 15:
                inp = tbWynFin5.Text;
                naz = "ustalenia wyniku finansowego";
                break;
            case 16:
                inp = tbSposob5.Text;
                naz = "zasady sporządzania jednostkowych sprawozdań finansowych";
                break;
            case 17:
                inp = tbZmianyPolityki.Text;
                naz = "Dokonane ze skutkiem od pierwszego dnia roku obrotowego zmiany zasad (polityki) rachunkowości...";
                break;
            case 18:
                inp = tbKryteriaWyl.Text;
                naz = "Przedstawienie stosowanych kryteriów wyłączeń jednostek podporządkowanych ze skonsolidowanego sprawozdania finansowego";
                break;
            case 19:
                inp = tbZasadyRach7.Text;
                naz = "Omówienie przyjętych zasad (polityki) rachunkowości, w zakresie w jakim ustawa pozostawia jednostce prawo wyboru";
                break;
            case 20:
                inp = tbMetodyWyc5.Text;
                naz = "Metody wyceny aktywów i pasywów";
                len = tbMetodyWyc7.MaxLength;
                break;
            case 21:
                inp = tbWynFin7.Text;
                naz = "Ustalenia wyniku finansowego";
                break;
            case 22:
                inp = tbSposob7.Text;
                naz = "Ustalenie sposobu sporządzania sprawozdania finansowego";
                break;
            case 23:
                inp = tbPozostale5.Text;
                naz = "pozostałe";
                len = tbPozostale5.MaxLength;
                break;
            case 24:
                inp = tbInfUproszczenia.Text;
                naz = "Informacje na temat zastosowanych uproszczeń dla jednostek małych";
                len = tbInfKryteria.MaxLength;
                break;
            }

            // A code with no case opens the dialog with an empty text and caption. On OK it writes
            // no column but still saves and reloads the W row.
            using (F_SprawozdaniaXML_Rozw XX = new F_SprawozdaniaXML_Rozw(inp, naz, $"Sprawozdania finansowe", len)) {
                if (XX.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    string inp2 = XX.XX;
                    switch (Co) {
                    case 0:
                        // An empty result is stored as DBNull, not an empty string, in every case
                        // of this switch.
                        if (inp2 != string.Empty) {
                            drvJ["PrzedmiotDzi"] = inp2;
                        } else {
                            drvJ["PrzedmiotDzi"] = DBNull.Value;
                        }
                        break;
                    case 1:
                        if (inp2 != string.Empty) {
                            drvW["OpisZagr"] = inp2;
                        } else {
                            drvW["OpisZagr"] = DBNull.Value;
                        }
                        break;
                    case 2:
                        if (inp2 != string.Empty) {
                            drvW["OpisMetPol"] = inp2;
                        } else {
                            drvW["OpisMetPol"] = DBNull.Value;
                        }
                        break;
                    // Codes 3, 13 and 19 all write ZasadyRach; likewise 4/14/20 write MetodyWyc,
                    // 5/15/21 write WynFin and 6/16/22 write Sposob. These variants therefore
                    // share one stored value.
                    case 3:
                        if (inp2 != string.Empty) {
                            drvW["ZasadyRach"] = inp2;
                        } else {
                            drvW["ZasadyRach"] = DBNull.Value;
                        }
                        break;
                    case 4:
                        if (inp2 != string.Empty) {
                            drvW["MetodyWyc"] = inp2;
                        } else {
                            drvW["MetodyWyc"] = DBNull.Value;
                        }
                        break;
                    case 5:
                        if (inp2 != string.Empty) {
                            drvW["WynFin"] = inp2;
                        } else {
                            drvW["WynFin"] = DBNull.Value;
                        }
                        break;
                    case 6:
                        if (inp2 != string.Empty) {
                            drvW["Sposob"] = inp2;
                        } else {
                            drvW["Sposob"] = DBNull.Value;
                        }
                        break;
                    case 7:
                        if (inp2 != string.Empty) {
                            drvW["NazwaPozycji1"] = inp2;
                        } else {
                            drvW["NazwaPozycji1"] = DBNull.Value;
                        }
                        break;
                    case 8:
                        if (inp2 != string.Empty) {
                            drvW["Opis1"] = inp2;
                        } else {
                            drvW["Opis1"] = DBNull.Value;
                        }
                        break;
                    case 10:
                        if (inp2 != string.Empty) {
                            drvW["Grupowanie"] = inp2;
                        } else {
                            drvW["Grupowanie"] = DBNull.Value;
                        }
                        break;
                    case 11:
                        if (inp2 != string.Empty) {
                            drvW["Amortyzacja"] = inp2;
                        } else {
                            drvW["Amortyzacja"] = DBNull.Value;
                        }
                        break;
                    // Codes 12 and 24 both store into InfKryteria.
                    case 12:
                    case 24:
                        if (inp2 != string.Empty) {
                            drvW["InfKryteria"] = inp2;
                        } else {
                            drvW["InfKryteria"] = DBNull.Value;
                        }
                        break;
                    case 13:
                        if (inp2 != string.Empty) {
                            drvW["ZasadyRach"] = inp2;
                        } else {
                            drvW["ZasadyRach"] = DBNull.Value;
                        }
                        break;
                    case 14:
                        if (inp2 != string.Empty) {
                            drvW["MetodyWyc"] = inp2;
                        } else {
                            drvW["MetodyWyc"] = DBNull.Value;
                        }
                        break;
                    case 15:
                        if (inp2 != string.Empty) {
                            drvW["WynFin"] = inp2;
                        } else {
                            drvW["WynFin"] = DBNull.Value;
                        }
                        break;
                    case 16:
                        if (inp2 != string.Empty) {
                            drvW["Sposob"] = inp2;
                        } else {
                            drvW["Sposob"] = DBNull.Value;
                        }
                        break;
                    case 17:
                        if (inp2 != string.Empty) {
                            drvW["ZmianyPolityki"] = inp2;
                        } else {
                            drvW["ZmianyPolityki"] = DBNull.Value;
                        }
                        break;
                    case 18:
                        if (inp2 != string.Empty) {
                            drvW["KryteriaWyl"] = inp2;
                        } else {
                            drvW["KryteriaWyl"] = DBNull.Value;
                        }
                        break;
                    case 19:
                        if (inp2 != string.Empty) {
                            drvW["ZasadyRach"] = inp2;
                        } else {
                            drvW["ZasadyRach"] = DBNull.Value;
                        }
                        break;
                    case 20:
                        if (inp2 != string.Empty) {
                            drvW["MetodyWyc"] = inp2;
                        } else {
                            drvW["MetodyWyc"] = DBNull.Value;
                        }
                        break;
                    case 21:
                        if (inp2 != string.Empty) {
                            drvW["WynFin"] = inp2;
                        } else {
                            drvW["WynFin"] = DBNull.Value;
                        }
                        break;
                    case 22:
                        if (inp2 != string.Empty) {
                            drvW["Sposob"] = inp2;
                        } else {
                            drvW["Sposob"] = DBNull.Value;
                        }
                        break;
                    case 23:
                        if (inp2 != string.Empty) {
                            drvW["Pozostale"] = inp2;
                        } else {
                            drvW["Pozostale"] = DBNull.Value;
                        }
                        break;
                    }

                    // Code 0 changed the drvJ row, so it is saved and reloaded through bsJ, SaveSJ
                    // and OpenSJ. Every other code changed drvW and goes through bsW, SaveSW and
                    // OpenSW. Pushing the bindings before the save makes the bound controls show
                    // the new value.
                    if (Co == 0) {
                        bsJ.ResetCurrentItem();
                        SaveSJ();
                        OpenSJ();
                    } else {
                        bsW.ResetBindings(false);
                        SaveSW();
                        OpenSW();
                    }

                    // Focus returns to the opening button only for codes 1 to 6; the other codes
                    // leave focus wherever the reload put it.
                    switch (Co) {
                    case 0:
                        break;
                    case 1:
                        btnOpisZagr.Focus();
                        break;
                    case 2:
                        btnOpisMetPol.Focus();
                        break;
                    case 3:
                        btnZasadyRach.Focus();
                        break;
                    case 4:
                        btnMetodyWyc.Focus();
                        break;
                    case 5:
                        btnWynFin.Focus();
                        break;
                    case 6:
                        btnSposob.Focus();
                        break;
                    case 7:
                        break;
                    case 8:
                        break;
                    default:
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the six report checkboxes as "1"/"0" under the keys Z1 to Z6. The selected period
        /// is stored as a global setting keyed by "OkrSpr" plus the unit number, e.g. OkrSpr12 for
        /// _JK 12. SaveSettings runs last so the values set here are included.
        /// </summary>
        private void F_SprawozdaniaXML_FormClosed(object sender, FormClosedEventArgs e) {
            frmSettings.SetSettingValue("Z1", chbBilans.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z2", chbRZISKalk.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z3", chbRZISPor.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z4", chbRPPos.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z5", chbRPBezp.Checked ? "1" : "0");
            frmSettings.SetSettingValue("Z6", chbZWK.Checked ? "1" : "0");
            frmSettings.SetGlobalAppSettingValue("OkrSpr"+_JK.ToString(), this._OkrSpr);
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// A DateTimePicker cannot show an empty value, so the Delete key clears the date by
        /// setting DBNull in the row and rebinding.
        /// </summary>
        private void dtpOkrDod_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                drvW["OkrDod"] = DBNull.Value;
                bsW.ResetBindings(false);
            }
        }
        private void dtpOkrDdo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                drvW["OkrDdo"] = DBNull.Value;
                bsW.ResetBindings(false);
            }
        }

        private void btnAddInfUzup_Click(object sender, EventArgs e) {
            AddEditInfUzup(true);
        }

        private void btnEditInfUzup_Click(object sender, EventArgs e) {
            AddEditInfUzup(false);
        }

        private void btnDeleteInfUzup_Click(object sender, EventArgs e) {
            DeleteItInfUzup();
        }

        /// <summary>
        /// Ticking one income-statement variant clears the other, so at most one of the two stays
        /// ticked when changed by clicking.
        /// </summary>
        private void Z2_Click(object sender, EventArgs e) {
            if (chbRZISKalk.Checked)
                chbRZISPor.Checked = false;
        }

        private void Z3_Click(object sender, EventArgs e) {
            if (chbRZISPor.Checked)
                chbRZISKalk.Checked = false;
        }

        /// <summary>
        /// Ticking the first cash-flow method clears the second.
        /// </summary>
        private void Z4_Click(object sender, EventArgs e) {
            if (chbRPPos.Checked)
                chbRPBezp.Checked = false;
        }

        private void Z5_Click(object sender, EventArgs e) {
            if (chbRPPos.Checked)
                chbRPPos.Checked = false;
        }

        /// <summary>
        /// On leaving the field, the parsed and rounded amount is stored in KA0 and the totals are
        /// recomputed through SumaPD; the A0p handler below does the same with KA0p and SumaPDp.
        /// </summary>
        private void A0_Leave(object sender, EventArgs e) {
            drvW["KA0"] = KwotaPD(A0.Text);
            SumaPD();
        }

        private void A0p_Leave(object sender, EventArgs e) {
            drvW["KA0p"] = KwotaPD(A0p.Text);
            SumaPDp();
        }

        /// <summary>
        /// Turns typed text into an amount. Empty text gives 0, text that cannot be converted also
        /// gives 0, and any other value is rounded to two decimal places.
        /// </summary>
        private decimal KwotaPD(string xx) {
            decimal result = 0;
            if (xx.Length > 0) {
                try {
                    // Convert.ToDecimal follows the current culture. Under a culture with a comma
                    // decimal separator, "1234,5" parses as 1234.5, while a culture that uses the
                    // comma for grouping reads it differently.
                    result = System.Convert.ToDecimal(xx);
                } catch {
                    result = 0;
                }
                // AwayFromZero rounds halves outward: 1.005 becomes 1.01 and -2.345 becomes -2.35,
                // where banker's rounding would give 1.00 and -2.34.
                result = Math.Round(result, 2, MidpointRounding.AwayFromZero);
            }
            return result;
        }
    }
}
