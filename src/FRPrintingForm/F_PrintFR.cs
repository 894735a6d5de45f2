/*
 * Builds the parameter area of the report-printing form for whichever report `_iNrZest` names.
 * `SetupParameters` moves the option panels that report needs into `panAktualne`, labels them,
 * fills their combo boxes from fixed lists or from SQL through
 * `lanroVio.CommonInfo.OpenSQLDataTable`, and restores remembered choices through `frmSettings`.
 * Values handed in by the caller drive many of the defaults: `RokObr`, `OkrSpr`, `CurrID`,
 * `CurrTextID`, `CurrBoolValue` and the `Data1`/`Data2` dates. After the per-report switch, a
 * panel whose `Parent` is `panAktualne` is taken as the signal to load the period lists and the
 * country list, so the switch has to run before those blocks. `SqlQuote` escapes the text values
 * that are pasted into quoted SQL literals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace FRPrintingForm
{
	public partial class F_PrintFR : Form
	{
		/// <summary>
		/// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe. For
		/// example, `O'Neil` becomes `O''Neil`, so `WHERE Symbol='{0}'` expands to `WHERE
		/// Symbol='O''Neil'`, and the server reads the doubled quote back as one apostrophe instead
		/// of as the end of the literal. A null argument returns null through the `?.` operator
		/// rather than throwing. Text without apostrophes comes back unchanged.
		/// </summary>
		private static string SqlQuote(string text)
		{
			// `Replace` swaps every occurrence, not just the first, so `a'b'c` becomes `a''b''c`.
			// Any value that goes between quotes in a query should pass through here before being
			// formatted into the SQL text.
			return text?.Replace("'", "''");
		}

		/// <summary>
		/// Configures every parameter control for the report number held in `_iNrZest`. The code
		/// after the switch treats `Parent == panAktualne` as meaning that the current report uses
		/// a panel, so each case has to reparent a panel for its period list or country list to be
		/// loaded. Combo items are appended with `AddRange`, which adds to whatever the combo
		/// already contains. Settings are read through `frmSettings`, database lists through
		/// `OpenSQLDataTable`, and each loaded table is kept in a form field such as `dtWyb1` that
		/// is bound as the combo's `DataSource`.
		/// </summary>
		private void SetupParameters()
		{
			// `dataTable` is shared by every case that needs a single row, usually the
			// `DataOd`/`DataDo` bounds of a period. Each such case assigns a new `DataTable` and
			// then passes it as an `out` argument, so the table the code reads afterwards is the
			// one `OpenSQLDataTable` hands back.
			DataTable dataTable;
			// `setting` receives raw strings from `frmSettings.GetSettingValue`, whose third
			// argument is the value used when nothing is stored. Every case that reads a setting
			// checks the result before using it: by length, by an exact match such as `"T"` or
			// `"1"`, or by a guarded numeric conversion.
			string setting;
			// `sql` is used only by the cost-report cases that build their period-bounds query in
			// two steps. `printMode` is used only by the balance-confirmation case, where it holds
			// a stored 0/1 choice.
			string sql;
			short printMode;
			// Running tab order counter for cases that number their panels with tabIndex++. Panels take
			// 2, 3, 4 and so on in the order they are added. fk_NalZobFakt resets it to 2 before
			// use, so its sequence does not depend on any earlier step.
			int tabIndex = 2;
			// Each case prepares one report, or a group of reports that share a layout. The
			// repeated pattern is: set the panel's `Parent` to `panAktualne`, make it visible,
			// give it a `TabIndex` for keyboard order, then relabel the generic controls inside
			// it, such as `lblPokaz1`, `lblPuste` or `btnKontoOd`, with the wording for that
			// report. A report with no case here gets no extra panels beyond the print date and
			// anything the blocks after the switch load.
			switch (_iNrZest)
			{
				// The general-ledger layout shows the period, three filter combos, masks, account
				// range, level, checkboxes and a date. Its period panel is 700 by 28. The register
				// reports further down use a height of 56, and they also make `chPustyOkr` and
				// `chInneOkr` visible.
				case F_PrintFR.zest.fk_KsiegaG:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 1;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					// The two entries are all documents and only documents from approved batches.
					// The same pair, in the same order, recurs in most cases below. As a result,
					// index 0 and index 1 of whichever combo carries it keep the same meaning
					// across reports.
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					// Index 0 preselects all documents, so a user who does not touch the combo
					// gets unfiltered output.
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 3;
					// The second filter chooses between all accounts and only synthetic ones.
					// Index 0 again is the unrestricted choice.
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko syntetyczne"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					// The three reporting scopes are balance, off-balance, and both. The default
					// at index 0 limits output to the balance scope until the user changes it.
					cbPokaz3.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Sprawozdawczość:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 5;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 6;
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 7;
					panKontoDo.Parent = panAktualne;
					panKontoDo.Visible = true;
					panKontoDo.TabIndex = 7;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 8;
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 9;
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 10;
					// Clears the extra date by assigning `DBNull.Value`. Other cases clear pickers
					// by assigning `null`; both forms appear in this method as the way to leave a
					// picker empty.
					dtpDataOd1.Value = DBNull.Value;
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 11;
					// `panZero` is a general-purpose checkbox panel. Here its label turns it into
					// the choice to print in currencies; other cases give it other wording.
					lblZero.Text = "Wydruk w walutach";
					break;
				// Same layout as `fk_KsiegaG`, but without the excluding masks, the empty-account
				// checkbox, the extra date and the currency checkbox. It adds `panMaskaOE`
				// instead. `panOkres.Size` is not assigned here, so the panel keeps whatever size
				// it currently has.
				case F_PrintFR.zest.fk_KsiegaOE:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 1;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 3;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko syntetyczne"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Sprawozdawczość:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 5;
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 7;
					panKontoDo.Parent = panAktualne;
					panKontoDo.Visible = true;
					panKontoDo.TabIndex = 8;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 9;
					panMaskaOE.Parent = panAktualne;
					panMaskaOE.Visible = true;
					panMaskaOE.TabIndex = 10;
					break;
				// The three value fields appear only when `OkrSpr` is empty. When a period was
				// passed in, this report adds no panels at all. When they do appear, they take tab
				// positions 2, 3 and 4 from the running counter, in the order written.
				case F_PrintFR.zest.fk_DochKPIR:
					if (OkrSpr == string.Empty)
					{
						panPodajWartosc1.Parent = panAktualne;
						panPodajWartosc1.Visible = true;
						panPodajWartosc1.TabIndex = tabIndex++;
						lblPodajWartosc1.Text = "Inwent. początkowa";
						panPodajWartosc2.Parent = panAktualne;
						panPodajWartosc2.Visible = true;
						panPodajWartosc2.TabIndex = tabIndex++;
						lblPodajWartosc2.Text = "Inwent. końcowa";
						panPodajWartosc3.Parent = panAktualne;
						panPodajWartosc3.Visible = true;
						panPodajWartosc3.TabIndex = tabIndex++;
						lblPodajWartosc3.Text = "Wynagr. w naturze";
					}
					break;
				// Both account-turnover variants show one account field, a booking-date range, two
				// filter combos, the summing checkbox, a contractor field and a currency list.
				// Only `panKontoOd` is shown, with its button relabelled `Konto:`.
				case F_PrintFR.zest.fk_ObrotyKontaZ:
				case F_PrintFR.zest.fk_ObrotyKontaW:
					btnKontoOd.Text = "Konto:";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 2;
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					// Both pickers start at the current time. This way they hold a value even when
					// `RokObr` has no row in `tblOkresySpraw` and the limits below are never
					// applied.
					dtpDataOd.Value = DateTime.Now;
					dtpDataDo.Value = DateTime.Now;
					dataTable = new DataTable();
					// Reads the start and end of the fiscal year named by `RokObr`, escaped
					// through `SqlQuote`. Only the first returned row is used. `DataOd` and
					// `DataDo` are cast straight to `DateTime`, so a NULL in either column would
					// raise `InvalidCastException` at the cast.
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						// Both pickers are limited to the year's bounds, and the start picker
						// moves to the first day. The end picker keeps the current time unless
						// that lies after `DataDo`, in which case it is pulled back to `DataDo`.
						// For a closed year the range becomes the whole year; for the running year
						// it runs from the first day to now.
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						if ((DateTime)dtpDataDo.Value > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataDo.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
					}
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					// The currency filter offers all postings, only those with a currency, and
					// only those without. The index the user picks is the value the report reads.
					cbPokaz2.Items.AddRange(new object[3]
					{
						"wszystkie",
						"tylko z walutą",
						"tylko bez waluty"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Dekrety:";
					// The shared `panPuste` checkbox is reused here for summing reporting periods.
					// `chPuste` is moved to x 254 next to this label, because each case positions
					// it for its own label text.
					lblPuste.Text = "Sumować okresy sprawozdawcze";
					chPuste.Location = new System.Drawing.Point(254, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 6;
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 7;
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 8;
					// `cbWyb2` lists currencies: `IDWaluty` is the value and `ID - name` is the
					// text. Display and value members are set before `DataSource`, the order used
					// for every bound combo in this method. Setting `SelectedItem` to `null`
					// leaves no currency chosen, so the filter starts empty.
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "IDWaluty";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Waluta:";
					break;
				// The three register cases share the period, issue-date, delivery-date and filter
				// panels. The period panel is 56 high and shows the `chPustyOkr` and `chInneOkr`
				// checkboxes. All four date pickers are cleared with `null`, so no date limits are
				// preset.
				case F_PrintFR.zest.fk_RejZS:
				case F_PrintFR.zest.fk_RejZOSS:
				case F_PrintFR.zest.fk_RejZZ:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panOkres.Size = new Size(700, 56);
					chPustyOkr.Visible = true;
					chInneOkr.Visible = true;
					lblDataOd.Text = "Data wystawienia od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					lblDataOd1.Text = "Data dostawy/usługi od:";
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 4;
					dtpDataOd1.Value = null;
					lblDataDo1.Visible = true;
					dtpDataDo1.Visible = true;
					dtpDataDo1.Value = null;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 6;
					// The register-type list depends on the report: five purchase kinds for
					// `fk_RejZZ`, four sales kinds for `fk_RejZS`, and two OSS kinds for
					// `fk_RejZOSS`. `SelectedItem` is cleared afterwards, so no type is
					// preselected.
					if (_iNrZest == F_PrintFR.zest.fk_RejZZ)
					{
						cbPokaz2.Items.AddRange(new object[5]
						{
							"Zakup kraj",
							"Import",
							"Nabycia wewnątrzwspólnotowe",
							"Faktury RR",
							"Import usług"
						});
					}
					else if (_iNrZest == F_PrintFR.zest.fk_RejZS)
					{
						cbPokaz2.Items.AddRange(new object[4]
						{
							"Sprzedaż kraj",
							"Eksport",
							"Dostawy wewnątrzwspólnotowe",
							"Sprzedaż usług UE"
						});
					}
					else
					{
						cbPokaz2.Items.AddRange(new object[2]
						{
							"Dostawa towarów OSS",
							"Dostawa usług OSS"
						});
					}
					cbPokaz2.SelectedItem = null;
					lblPokaz2.Text = "Typ rejestrów:";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 7;
					// The three group queries filter `fksGrupyRej` on disjoint sets of `Typ`
					// values: below 2 or 4, 6, 7; then 2, 3, 5, 8; then 9, 10. Each report
					// therefore lists only its own register groups. `IsNull` keeps the `Napis`
					// text from becoming NULL when `Nazwa` is missing.
					if (_iNrZest == F_PrintFR.zest.fk_RejZZ)
					{
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ < 2) OR (Typ = 4)  OR (Typ = 6) OR (Typ = 7) ORDER BY GRej", out dtWyb1);
					}
					else if (_iNrZest == F_PrintFR.zest.fk_RejZS)
					{
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ = 2) OR (Typ = 3)  OR (Typ = 5) OR (Typ = 8)  ORDER BY GRej", out dtWyb1);
					}
					else
					{
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej WHERE (Typ = 9) OR (Typ = 10) ORDER BY GRej", out dtWyb1);
					}
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "GRej";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Grupy rejestrów:";
					// Every register report except `fk_RejZOSS` gets the VAT-group list. The
					// query's last term becomes `TR.Zak = 1` for `fk_RejZZ` and `TR.Zak = 0` for
					// `fk_RejZS`. `DISTINCT` keeps each `GVat` code once even when several
					// register types share it.
					if (_iNrZest != F_PrintFR.zest.fk_RejZOSS)
					{
						panWyb3.Parent = panAktualne;
						panWyb3.Visible = true;
						panWyb3.TabIndex = 8;
						lanroVio.CommonInfo.OpenSQLDataTable("select DISTINCT GV.GVat from fksGrupyVat GV\r\nLEFT JOIN[dbo].[Fn_fkTypyRej]() TR ON GV.Typ = TR.Typ WHERE TR.Zak = " + ((_iNrZest == F_PrintFR.zest.fk_RejZZ) ? 1 : 0), out dtWyb3);
						cbWyb3.DisplayMember = "GVat";
						cbWyb3.ValueMember = "GVat";
						cbWyb3.DataSource = dtWyb3;
						cbWyb3.SelectedItem = null;
						lblWyb3.Text = "Grupa VAT:";
					}
					panT1.Parent = panAktualne;
					panT1.TabIndex = 9;
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 10;
					// Invoice types come from the `DokSp` group in `toolSysVars`. `VAR_Name` is
					// the value, and `name - text` is what is displayed. Rows are ordered by
					// `VAR_ValueI`, not alphabetically. The same query is repeated for the other
					// register reports below.
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Typ";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Typy faktur:";
					// Only `fk_RejZS` and `fk_RejZOSS` show the VAT-groups checkbox, at tab
					// position 11; `fk_RejZZ` leaves `panPuste` where it was.
					if (_iNrZest == F_PrintFR.zest.fk_RejZS || _iNrZest == F_PrintFR.zest.fk_RejZOSS)
					{
						lblPuste.Text = "Uwzględniać grupy VAT";
						panPuste.Parent = panAktualne;
						panPuste.Visible = true;
						panPuste.TabIndex = 11;
					}
					break;
				// This case numbers its panels with the running counter, which is still 2 at this
				// point. `panData` gets 2, `panPokaz1` gets 3 and `panPokaz2` gets 4, in the order
				// the assignments appear.
				case F_PrintFR.zest.fk_Zest1ObrKontr:
					lblDataOd.Text = "Data operacji od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = tabIndex++;
					// `AllowNull` is switched off before the values are written, so both pickers
					// must hold a date. Without a main form (`frmMain` null), they default to
					// today with the time stripped by `.Date`. With a main form, they take the
					// period bounds returned by its `DataOkrOd` and `DataOkrDo`.
					dtpDataOd.AllowNull = false;
					dtpDataOd.Value = ((frmMain == null) ? DateTime.Now.Date : frmMain.DataOkrOd());
					dtpDataDo.AllowNull = false;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = ((frmMain == null) ? DateTime.Now.Date : frmMain.DataOkrDo());
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = tabIndex++;
					lblPokaz1.Text = "Filtruj wg daty:";
					// The date filter can be the operation date from the document or the sale date
					// from the register. Index 0 selects the first.
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wg daty operacji z dowodu",
						"wg daty sprzedaży z rejestru"
					});
					cbPokaz1.SelectedIndex = 0;
					panKwota.Parent = panAktualne;
					// The three radio buttons in `panKwota` are relabelled for purchases, sales
					// and both, with the combined option checked by default. The turnover amount
					// is then chosen as net or gross in `cbPokaz2`.
					panKwotaRB1.Visible = true;
					panKwotaRB1.Text = "zakupów";
					panKwotaRB2.Visible = true;
					panKwotaRB2.Text = "sprzedaży";
					panKwotaRB3.Visible = true;
					panKwotaRB3.Text = "ogółem (Z+S)";
					panKwotaRB3.Checked = true;
					panPokaz2.Parent = panAktualne;
					panPokaz2.TabIndex = tabIndex++;
					lblPokaz2.Text = "Kwota obrotu:";
					cbPokaz2.Items.AddRange(new object[2]
					{
						"netto",
						"brutto"
					});
					cbPokaz2.SelectedIndex = 0;
					break;
				// The sales-register cases repeat the register layout. They pick a single register
				// (`NRej`) rather than a register group, and add a batch-number field, a
				// contractor field, a sort order and, for one variant, the VAT-group checkbox.
				case F_PrintFR.zest.fk_RejSS:
				case F_PrintFR.zest.fk_RejSOSS:
				case F_PrintFR.zest.fk_RejSZ:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panOkres.Size = new Size(700, 56);
					chPustyOkr.Visible = true;
					chInneOkr.Visible = true;
					lblDataOd.Text = "Data wystawienia od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					lblDataOd1.Text = "Data dostawy/usługi od:";
					panData1.Visible = true;
					panData1.Parent = panAktualne;
					panData1.TabIndex = 4;
					dtpDataOd1.Value = null;
					lblDataDo1.Visible = true;
					dtpDataDo1.Visible = true;
					dtpDataDo1.Value = null;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 6;
					if (_iNrZest == F_PrintFR.zest.fk_RejSS)
					{
						// Each register query joins `fksWykazRej` to `fksGrupyRej`, so the `Typ`
						// filter is applied through the register's group. `NRej` is converted to
						// `varchar(10)` so it can be concatenated with the name; `IsNull` keeps
						// `Napis` non-NULL when the name is missing.
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ\r\n                        FROM  fksWykazRej w \r\n                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej\r\n                        WHERE (g.Typ = 2) OR (g.Typ = 3)  OR (g.Typ = 5) OR (g.Typ = 8) ORDER BY w.NRej", out dtWyb1);
					}
					else if (_iNrZest == F_PrintFR.zest.fk_RejSZ)
					{
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ\r\n                        FROM  fksWykazRej w \r\n                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej\r\n                        WHERE (g.Typ <2) OR (g.Typ = 4)  OR (g.Typ = 6) OR (g.Typ = 7) ORDER BY w.NRej", out dtWyb1);
					}
					else if (_iNrZest == F_PrintFR.zest.fk_RejSOSS)
					{
						lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),w.NRej)+' - '+IsNull(w.Nazwa,''),w.NRej,g.Typ\r\n                        FROM  fksWykazRej w \r\n                        INNER JOIN fksGrupyRej g ON w.GRej=g.GRej\r\n                        WHERE (g.Typ = 9) OR (g.Typ = 10) ORDER BY w.NRej", out dtWyb1);
					}
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "NRej";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Rejestr:";
					// A `CurrID` above -1 preselects the register with that `NRej`. For example,
					// `CurrID` 5 selects register 5 if it is in the list. The assignment comes
					// after `DataSource` because `SelectedValue` can only match against a bound
					// list. A `CurrID` of -1 leaves nothing selected.
					if (CurrID > -1)
					{
						cbWyb1.SelectedValue = CurrID;
					}
					if (_iNrZest != F_PrintFR.zest.fk_RejSOSS)
					{
						panWyb3.Parent = panAktualne;
						panWyb3.Visible = true;
						panWyb3.TabIndex = 7;
						// The VAT-group query flips on `fk_RejSZ`: `Zak = 1` for that report and 0
						// for `fk_RejSS`. `fk_RejSOSS` skips this list entirely.
						lanroVio.CommonInfo.OpenSQLDataTable("select DISTINCT GV.GVat from fksGrupyVat GV\r\nLEFT JOIN[dbo].[Fn_fkTypyRej]() TR ON GV.Typ = TR.Typ WHERE TR.Zak = " + ((_iNrZest == F_PrintFR.zest.fk_RejSZ) ? 1 : 0), out dtWyb3);
						cbWyb3.DisplayMember = "GVat";
						cbWyb3.ValueMember = "GVat";
						cbWyb3.DataSource = dtWyb3;
						cbWyb3.SelectedItem = null;
						lblWyb3.Text = "Grupa VAT:";
					}
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 8;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Typ";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Typy faktur:";
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 9;
					// `panPoziom` is reused for the batch number here. Other cases relabel the
					// same text box for level, amount or day counts.
					lblPoziom.Text = "Numer paczki";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 10;
					// The sort-order combo (issue date, batch and document number, or delivery
					// date) is offered to every variant except `fk_RejSOSS`, with issue date as
					// the default.
					if (_iNrZest != F_PrintFR.zest.fk_RejSOSS)
					{
						panPokaz3.Parent = panAktualne;
						panPokaz3.Visible = true;
						panPokaz3.TabIndex = 12;
						cbPokaz3.Items.AddRange(new object[3]
						{
							"Data wystawienia",
							"Nr paczki, nr ewid.dowodu",
							"Data dostawy/usługi"
						});
						cbPokaz3.SelectedIndex = 0;
						lblPokaz3.Text = "Kolejność:";
					}
					// When the caller set `currBoolValue`, the empty-period checkbox that the
					// period panel shows for register reports is ticked in advance.
					if (currBoolValue)
					{
						chPustyOkr.Checked = true;
					}
					// Only `fk_RejSS` gets the VAT-groups checkbox, at tab position 13, after the
					// sort combo's 12.
					if (_iNrZest == F_PrintFR.zest.fk_RejSS)
					{
						lblPuste.Text = "Uwzględniać grupy VAT";
						panPuste.Parent = panAktualne;
						panPuste.Visible = true;
						panPuste.TabIndex = 13;
					}
					break;
				// `fk_Rej_WW` takes a period range from two combos, `panOkres` and `panOkres1`,
				// each 700 by 28. The period lists themselves are loaded after the switch, because
				// both panels end up in `panAktualne`.
				case F_PrintFR.zest.fk_Rej_WW:
					lblOkres.Text = "Okres sprawozd. od:";
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panOkres1.Parent = panAktualne;
					panOkres1.Visible = true;
					panOkres1.Size = new Size(700, 28);
					panOkres1.TabIndex = 3;
					lblT1.Text = " Pomiń stawki Vat w dostawie:";
					// `tbT1` is widened to 490 and placed at x 180 to take a list of VAT rates.
					// `cbPokaz1` is moved to the same x 180 further down, so the two inputs line
					// up.
					tbT1.Size = new Size(490, 23);
					tbT1.Location = new System.Drawing.Point(180, 2);
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 4;
					// Restores the last rate list under the key `fk_Rej_WW_T1`, and the second
					// text box from `fk_Rej_WW_T2`. An empty stored value, including the `""`
					// default, leaves the text box as it was.
					setting = frmSettings.GetSettingValue(this, "fk_Rej_WW_T1", "");
					if (setting.Length > 0)
					{
						tbT1.Text = setting;
					}
					panT2.Parent = panAktualne;
					panT2.Visible = true;
					panT2.TabIndex = 5;
					setting = frmSettings.GetSettingValue(this, "fk_Rej_WW_T2", "");
					if (setting.Length > 0)
					{
						tbT2.Text = setting;
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 6;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					cbPokaz1.Location = new System.Drawing.Point(180, 2);
					break;
				// Both contractor-register variants share one layout: contractor, item kind, a
				// period range over two combos, two date ranges, register type, group, register
				// numbers, invoice types, amount basis, the euro panel, a minimum amount, the
				// `panKwota` radio choice, and a first-and-last-invoice checkbox.
				case F_PrintFR.zest.fk_RejKontr:
				case F_PrintFR.zest.fk_RejDKontr:
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"wszystkie",
						"zakup",
						"sprzedaż"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Pozycje:";
					lblOkres.Text = "Okres sprawozd. od:";
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 4;
					panOkres1.Parent = panAktualne;
					panOkres1.Visible = true;
					panOkres1.Size = new Size(700, 28);
					panOkres1.TabIndex = 5;
					lblDataOd.Text = "Data wystawienia od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 6;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					lblDataOd1.Text = "Data dostawy/usługi od:";
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 7;
					dtpDataOd1.Value = null;
					lblDataDo1.Visible = true;
					dtpDataDo1.Visible = true;
					dtpDataDo1.Value = null;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 8;
					// These 11 register kinds are the purchase, sales and OSS lists of the cases
					// above, combined into one list: 5 + 4 + 2 = 11. Nothing is preselected.
					cbPokaz2.Items.AddRange(new object[11]
					{
						"Zakup kraj",
						"Import",
						"Sprzedaż kraj",
						"Eksport",
						"Nabycia wewnątrzwspólnotowe",
						"Dostawy wewnątrzwspólnotowe",
						"Faktury RR",
						"Import usług",
						"Sprzedaż usług UE",
						"Dostawa towarów OSS",
						"Dostawa usług OSS"
					});
					cbPokaz2.SelectedItem = null;
					lblPokaz2.Text = "Typ rejestrów:";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 9;
					// Unlike the single-report cases, this group list has no `Typ` filter, so
					// every register group is offered.
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=GRej+' - '+IsNull(Nazwa,''),GRej FROM fksGrupyRej  ORDER BY GRej", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "GRej";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Grupy rejestrów:";
					lblT1.Text = "Numery rejestrów:";
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 10;
					// The register-number field is restored from the setting `fk_RejKontr_NrRej`.
					// It keeps its current text when the stored value is empty.
					setting = frmSettings.GetSettingValue(this, "fk_RejKontr_NrRej", "");
					if (setting.Length > 0)
					{
						tbT1.Text = setting;
					}
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 11;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Typ";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Typy faktur:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 12;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"brutto",
						"netto"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Kwoty:";
					panEuro.Parent = panAktualne;
					panEuro.Visible = true;
					panEuro.TabIndex = 13;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					// `tbPoziom` moves to x 180, the column used by the other widened inputs in
					// this layout, and the field is relabelled as the invoice amount threshold.
					tbPoziom.Location = new System.Drawing.Point(180, 2);
					lblPoziom.Text = "Faktury powyżej kwoty:";
					panPoziom.TabIndex = 14;
					panKwota.Parent = panAktualne;
					panKwota.Visible = true;
					panKwota.TabIndex = 15;
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					panTak1.TabIndex = 16;
					lblTak1.Text = "Pokazywać tylko pierwszą i ostatnią fakture";
					break;
				// The payments report picks one register from every group: `NapisR` is the text
				// and `NRej` the value. It then shows a period, a single to-date picker with the
				// `Do` half hidden, the document filter, a term in days, and a checkbox about
				// terms taken from invoices.
				case F_PrintFR.zest.fk_RejWplaty:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n                    FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n                    ORDER BY r.NRej", out dtWyb1);
					cbWyb1.DisplayMember = "NapisR";
					cbWyb1.ValueMember = "NRej";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Rejestr:";
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 3;
					lblDataOd.Text = "Tylko wpłaty do dnia:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 4;
					// Only the start picker is labelled and shown here, as a "payments up to"
					// date. The end picker is hidden and cleared, so it carries no value.
					dtpDataOd.Value = null;
					lblDataDo.Visible = false;
					dtpDataDo.Visible = false;
					dtpDataDo.Value = null;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 6;
					// The term field starts at `14` days; the user can type another number before
					// printing.
					tbPoziom.Text = "14";
					lblPoziom.Text = "Termin dni:";
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 7;
					chPuste.Checked = false;
					lblPuste.Text = "Uwzględnić termin z faktur (>):";
					break;
				// The multi-payment variant offers the register, the period and the document
				// filter. `chPustyOkr` is shown with the caption ` + pusty okres` so the empty
				// period can be included.
				case F_PrintFR.zest.fk_RejMkWplaty:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n                    FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n                    ORDER BY r.NRej", out dtWyb1);
					cbWyb1.DisplayMember = "NapisR";
					cbWyb1.ValueMember = "NRej";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Rejestr:";
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 3;
					chPustyOkr.Visible = true;
					chPustyOkr.Text = " + pusty okres";
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// The paid-sales-invoices report picks receivables or liabilities, an issue-date
				// range in `panData2`, a contractor, an account mask and the document filter. The
				// date pickers are first cleared and then set to the current time; the later
				// assignment decides, so both start at now.
				case F_PrintFR.zest.fk_FaktSpZapl:
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"należności",
						"zobowiązania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panData2.Parent = panAktualne;
					panData2.Visible = true;
					panData2.TabIndex = 3;
					dtpDataOd2.Value = null;
					lblDataDo2.Visible = true;
					dtpDataDo2.Visible = true;
					dtpDataDo2.Value = null;
					lblDataOd2.Text = "Data wystawienia od (=):";
					dtpDataOd2.Value = DateTime.Now;
					dtpDataDo2.Value = DateTime.Now;
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 4;
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 5;
					btnKontoOd.Text = "Maska kont";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 6;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Uwzględnić dokumenty:";
					break;
				// The journal-entries layout shows a 56-high period panel with `lblOkresInfo`.
				// That label tells the user that an empty period and empty dates cover the whole
				// fiscal year. `RokObr` is appended to the text; for example, year `X` gives a
				// note ending in `rok obrotowy X`.
				case F_PrintFR.zest.fk_ZapisyD:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panOkres.Size = new Size(700, 56);
					lblOkresInfo.Visible = true;
					lblOkresInfo.Text = "pusty okres i puste daty => cały rok obrotowy " + RokObr;
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko syntetyczne"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Sprawozdawczość:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 7;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 8;
					break;
				// A reduced entries layout: period, booking dates, masks and the document filter.
				// The account and reporting-scope combos are not shown.
				case F_PrintFR.zest.fk_ZapisyW:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panOkres.Size = new Size(700, 56);
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 4;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// Both OE entry variants share the ledger-style filters and add `panMaskaOE`. Only
				// `fk_ZapisyOE` also gets the detailed/general choice in `cbPokaz4`, at tab
				// position 10.
				case F_PrintFR.zest.fk_ZapisyKOE:
				case F_PrintFR.zest.fk_ZapisyOE:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panOkres.Size = new Size(700, 56);
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = null;
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					dtpDataDo.Value = null;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko syntetyczne"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Sprawozdawczość:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 7;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 8;
					panMaskaOE.Parent = panAktualne;
					panMaskaOE.Visible = true;
					panMaskaOE.TabIndex = 9;
					if (_iNrZest == F_PrintFR.zest.fk_ZapisyOE)
					{
						panPokaz4.Parent = panAktualne;
						panPokaz4.Visible = true;
						panPokaz4.TabIndex = 10;
						cbPokaz4.Items.AddRange(new object[2]
						{
							"szczegółowo",
							"ogólnie"
						});
						cbPokaz4.SelectedIndex = 0;
						lblPokaz4.Text = "Jak drukować:";
					}
					break;
				// The contractor-entries report prefills the contractor from `CurrID` when it is
				// above -1. It then limits the booking dates to the fiscal year and sets the range
				// from the first day to either now or the year end, whichever comes first. If no
				// row exists for `RokObr`, both pickers fall back to the current time and no
				// limits are set.
				case F_PrintFR.zest.fk_ZapisyKontr:
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 2;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						// A trace: for a year whose `DataDo` is already past, `DateTime.Now` is
						// later, so the end picker takes `DataDo`. During the running year it
						// takes the current time instead.
						if (DateTime.Now > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataDo.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						else
						{
							dtpDataDo.Value = DateTime.Now;
						}
					}
					else
					{
						dtpDataOd.Value = DateTime.Now;
						dtpDataDo.Value = DateTime.Now;
					}
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 4;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 6;
					// The position filter offers without opening balances, all positions, and only
					// opening balances. Index 1, the middle entry, is preselected so all positions
					// are printed by default.
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bez BO",
						"wszystkie",
						"tylko BO"
					});
					cbPokaz2.SelectedIndex = 1;
					lblPokaz2.Text = "Pozycje:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 7;
					// The side filter's first entry is an empty string and is the default, so no
					// side (`Wn` or `Ma`) is chosen until the user picks one.
					cbPokaz3.Items.AddRange(new object[3]
					{
						"",
						"Wn",
						"Ma"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Tylko strona:";
					lblTak1.Text = "Tylko pozycje z walutą:";
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					panTak1.TabIndex = 8;
					break;
				// The chart-of-accounts report uses five combos: reporting scope, synthetic
				// accounts, currency accounts, OE/JN accounts and SF inclusion. Each starts at
				// index 0. The masks, level and a checkbox for showing statement mapping follow.
				case F_PrintFR.zest.fk_PlanKont:
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 2;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Sprawozdawczość:";
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko syntetyczne"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[3]
					{
						"wszystkie",
						"konta walutowe",
						"konta bez waluty"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Konta (waluta):";
					panPokaz4.Parent = panAktualne;
					panPokaz4.Visible = true;
					panPokaz4.TabIndex = 5;
					cbPokaz4.Items.AddRange(new object[4]
					{
						"wszystkie",
						"konta z OE",
						"konta z JN",
						"konta z OE i JN"
					});
					cbPokaz4.SelectedIndex = 0;
					lblPokaz4.Text = "Konta (OE,JN):";
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 6;
					cbPokaz5.Items.AddRange(new object[3]
					{
						"wszystkie",
						"konta ujęte w SF",
						"konta nie ujęte w SF"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Konta (SF):";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 7;
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 8;
					lblPuste.Text = "Pokazać sposób ujęcia w sprawozdaniach";
					chPuste.Location = new System.Drawing.Point(254, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 9;
					break;
				// Both balance-confirmation variants set `mailTemplateName` for mailing, limit the
				// date to the fiscal year, and offer contractor, amount, masks and print mode. At
				// the end they restore the report template and print mode saved for this report
				// number.
				case F_PrintFR.zest.fk_PotwSaldZ:
				case F_PrintFR.zest.fk_PotwSaldW:
					mailTemplateName = "MailingWezwania";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					// The date starts at now and is then clamped into the fiscal year. If today is
					// before `DataOd` it becomes `DataOd`; if it is after `DataDo` it becomes
					// `DataDo`. Clamping happens before `MinDate` and `MaxDate` are assigned, so
					// the value already lies inside the limits when they are applied.
					dtpDataOd.Value = DateTime.Now;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						if ((DateTime)dtpDataOd.Value < (DateTime)dataTable.Rows[0]["DataOd"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						}
						if ((DateTime)dtpDataOd.Value > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 4;
					// With a contractor passed in, the number is written to `tbKontrW` first.
					// `MailKontr` is then called with that text, so the mailing lookup sees the
					// prefilled contractor.
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
						MailKontr(tbKontrW.Text);
					}
					lblPoziom.Text = "Powyżej kwoty";
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 5;
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 6;
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 8;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 9;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 10;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wezwania (A,B)",
						"wezwania (A,A,B)"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Drukować";
					// The print mode is stored under the report's enum name plus `D`, for example
					// `fk_PotwSaldZD`, with `0` as the default. `Convert.ToInt16` throws on text
					// that is not a number or is out of range. The catch turns that into 0, which
					// keeps the first option. Only a stored 1 switches the combo to its second
					// entry.
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "D", "0");
					try
					{
						printMode = Convert.ToInt16(setting);
					}
					catch
					{
						printMode = 0;
					}
					if (printMode == 1)
					{
						cbPokaz2.SelectedIndex = 1;
					}
					// The saved template is stored under the bare enum name. `FindStringExact`
					// returns -1 when that name is not among `cbSzablon`'s entries. Setting
					// `SelectedIndex` to -1 clears the selection, and the check below then falls
					// back to the first template.
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString(), "");
					if (setting.Length > 0)
					{
						cbSzablon.SelectedIndex = cbSzablon.FindStringExact(setting);
						if (cbSzablon.SelectedIndex == -1)
						{
							cbSzablon.SelectedIndex = 0;
						}
					}
					break;
				// The confirmation summary reuses the balance-confirmation layout without mailing
				// and without the print-mode combo. It adds a checkbox for printing in currency,
				// ticked when the setting stored under the enum name plus `W` is exactly `T`. Any
				// other value, including the default `N`, leaves it unticked.
				case F_PrintFR.zest.fk_ZestPotwSald:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						if ((DateTime)dtpDataOd.Value < (DateTime)dataTable.Rows[0]["DataOd"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						}
						if ((DateTime)dtpDataOd.Value > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 4;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					lblPoziom.Text = "Powyżej kwoty";
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 5;
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 6;
					lblPuste.Text = "Drukować w walucie";
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 7;
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 8;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 9;
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString() + "W", "N");
					if (setting == "T")
					{
						chPuste.Checked = true;
					}
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString(), "");
					if (setting.Length > 0)
					{
						cbSzablon.SelectedIndex = cbSzablon.FindStringExact(setting);
						if (cbSzablon.SelectedIndex == -1)
						{
							cbSzablon.SelectedIndex = 0;
						}
					}
					break;
				// The interest-note case sets the window caption and a default mail title. It then
				// reads the stored title through `GetSysVarsText`, keyed by the module name,
				// `Mailing` and the enum name `fk_MonitN`, with `mailTitle` as the default. `Tag`
				// keeps a copy of the loaded text next to the editable `Text`.
				case F_PrintFR.zest.fk_MonitN:
					this.Text = "Wydruki - Nota odsetkowa";
					mailTitle = "Nota odsetkowa";
					panTekst1.Parent = panAktualne;
					panTekst1.TabIndex = 2;
					panTekst1.Visible = true;
					lblTekst1.Text = "Tytuł dla E-Mail";
					tbTekst1.Text = frmSettings.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", F_PrintFR.zest.fk_MonitN.ToString(), lanroVio.CommonInfo.ConnectionString, mailTitle, -1);
					tbTekst1.Tag = tbTekst1.Text;
					break;
				// Same as the interest-note case, but with the reminder caption, the title
				// `Monit`, and the key `fk_MonitW`.
				case F_PrintFR.zest.fk_MonitW:
					this.Text = "Wydruki - Monit";
					mailTitle = "Monit";
					panTekst1.Parent = panAktualne;
					panTekst1.TabIndex = 2;
					panTekst1.Visible = true;
					lblTekst1.Text = "Tytuł dla E-Mail";
					tbTekst1.Text = frmSettings.GetSysVarsText(lanroVio.CommonInfo.ModuleName, "Mailing", F_PrintFR.zest.fk_MonitW.ToString(), lanroVio.CommonInfo.ConnectionString, mailTitle, -1);
					tbTekst1.Tag = tbTekst1.Text;
					break;
				// The FIFO variants prefill the account from `currTextID` and offer an
				// all/only-with-balance choice. A currency list with nothing selected acts as an
				// optional single-currency filter.
				case F_PrintFR.zest.fk_FifoS:
				case F_PrintFR.zest.fk_FifoO:
					btnKontoOd.Text = "Konto:";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					tbKontoOd.Text = currTextID;
					panKontoOd.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystko",
						"tylko ze stanem"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukowac";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 4;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "IDWaluty";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tylko waluta:";
					break;
				// Same account and currency fields as the other FIFO cases, without the
				// what-to-print combo.
				case F_PrintFR.zest.fk_FifoW:
					btnKontoOd.Text = "Konto:";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					tbKontoOd.Text = currTextID;
					panKontoOd.TabIndex = 2;
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 3;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "IDWaluty";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tylko waluta:";
					break;
				// The RMK variants use `CurrID` and `CurrShortID` directly as combo positions. For
				// example, `CurrID` 1 selects the second archive option and `CurrShortID` 2
				// selects the third settlement option. Neither value is range-checked here; they
				// must fall within the three entries each combo receives.
				case F_PrintFR.zest.fk_RMKs:
				case F_PrintFR.zest.fk_RMKr:
				case F_PrintFR.zest.fk_RMKz:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"wszystko",
						"bez archiwum",
						"tylko arachiwum"
					});
					cbPokaz1.SelectedIndex = CurrID;
					lblPokaz1.Text = "Co drukować";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"wszystkie",
						"tylko nierozliczone",
						"tylko rozliczone"
					});
					cbPokaz2.SelectedIndex = CurrShortID;
					lblPokaz2.Text = "Pozycje";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 5;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa FROM fksKosztyCzas ORDER BY Typ", out dtWyb1);
					cbWyb1.DisplayMember = "Typ";
					cbWyb1.ValueMember = "Typ";
					// `cbWyb1` gets two display columns, `Typ` and `Nazwa`, through
					// `DisplayMemberColList`, while `Typ` remains both display and value member.
					// The column list is assigned before `DataSource`, like the member names.
					cbWyb1.DisplayMemberColList = new string[2]
					{
						"Typ",
						"Nazwa"
					};
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tylko typ (maska):";
					// Only `fk_RMKr` relabels the period as a state at the end of the period and
					// adds a third combo. That combo chooses positions accepted in the year or
					// charged in the year, defaulting to the first.
					if (_iNrZest == F_PrintFR.zest.fk_RMKr)
					{
						lblOkres.Text = "Stan na koniec okresu";
						panPokaz3.Parent = panAktualne;
						panPokaz3.Visible = true;
						panPokaz3.TabIndex = 6;
						cbPokaz3.Items.AddRange(new object[2]
						{
							"przyjęte w roku",
							"naliczane w roku"
						});
						cbPokaz3.SelectedIndex = 0;
						lblPokaz3.Text = "Pozycje";
					}
					break;
				// The settlements-by-contractor report uses a period of 700 by 28, a contractor
				// field, the document filter at `cbPokaz3`, an account mask and a sort order by
				// contractor symbol or name.
				case F_PrintFR.zest.fk_NalZobUO:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 3;
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 5;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 6;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					break;
				// The clamp here is the same as in the confirmation cases: start at now, pull into
				// `DataOd`..`DataDo`, then apply those as limits. The contractor, document filter,
				// masks, a group-by-accounts checkbox and sort order follow.
				case F_PrintFR.zest.fk_NalZobUS:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						if ((DateTime)dtpDataOd.Value < (DateTime)dataTable.Rows[0]["DataOd"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						}
						if ((DateTime)dtpDataOd.Value > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 3;
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 5;
					lblPuste.Text = "Grupować kontami";
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 6;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 7;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					break;
				// The receivables/liabilities statement is the widest layout. Besides date, scope,
				// detail level, contractor, document filter, masks and currency/interest view, it
				// loads five lookup lists: statutory interest table, late-payment interest table,
				// route, representative and region. All of them start with nothing selected. The
				// combos and checkbox are moved to x 180 or 270 and widened to 490 to fit the long
				// labels.
				case F_PrintFR.zest.fk_NalZobS:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[5]
					{
						"wszystko",
						"bez archiwum",
						"tylko archiwum",
						"tylko pozycje niepokryte (bez archiwum)",
						"tylko pozycje niepokryte (wszystkie)"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"szczegółowo",
						"ogólnie",
						"tylko podsumowanie)"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Jak drukować:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 5;
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 7;
					lblT1.Text = "Maska faktur";
					tbT1.Size = new Size(300, 23);
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 8;
					panPokaz4.Parent = panAktualne;
					panPokaz4.Visible = true;
					panPokaz4.TabIndex = 9;
					cbPokaz4.Items.AddRange(new object[4]
					{
						"",
						"waluty (tylko faktury walutowe)",
						"waluty (wszystkie faktury)",
						"odsetki (wszystkie faktury)"
					});
					cbPokaz4.SelectedIndex = 0;
					lblPokaz4.Text = "Pokazać:";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 10;
					// `Napis=Symbol+' - '+Nazwa,*` returns the display text plus every column of
					// `fksTabOdsWykaz`. The combo uses `Symbol` as its value. The same query fills
					// both interest-table combos.
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tabela odsetek ustawowych:";
					cbWyb1.Size = new Size(490, 24);
					cbWyb1.Location = new System.Drawing.Point(180, 2);
					lblPuste.Text = "Zawsze liczyć ods. ustawowe (od 31 dnia..)";
					chPuste.Location = new System.Drawing.Point(270, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 11;
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 12;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Symbol";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Tabela odsetek za zwłokę:";
					cbWyb2.Size = new Size(490, 24);
					cbWyb2.Location = new System.Drawing.Point(180, 2);
					panWyb3.Parent = panAktualne;
					panWyb3.Visible = true;
					panWyb3.TabIndex = 13;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr", out dtWyb3);
					cbWyb3.DisplayMember = "Napis";
					cbWyb3.ValueMember = "Nr";
					cbWyb3.DataSource = dtWyb3;
					cbWyb3.SelectedItem = null;
					lblWyb3.Text = "Trasa:";
					cbWyb3.Size = new Size(490, 24);
					cbWyb3.Location = new System.Drawing.Point(180, 2);
					panWyb4.Parent = panAktualne;
					panWyb4.Visible = true;
					panWyb4.TabIndex = 14;
					lanroVio.CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie", out dtWyb4);
					cbWyb4.DisplayMember = "Osoba";
					cbWyb4.ValueMember = "IDAkwizytora";
					cbWyb4.DataSource = dtWyb4;
					cbWyb4.SelectedItem = null;
					lblWyb4.Text = "Przedstawiciel:";
					cbWyb4.Size = new Size(490, 24);
					cbWyb4.Location = new System.Drawing.Point(180, 2);
					panWyb5.Parent = panAktualne;
					panWyb5.Visible = true;
					panWyb5.TabIndex = 15;
					lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa", out dtWyb5);
					cbWyb5.DisplayMember = "Nazwa";
					cbWyb5.ValueMember = "Nazwa";
					cbWyb5.DataSource = dtWyb5;
					cbWyb5.SelectedItem = null;
					lblWyb5.Text = "Region:";
					cbWyb5.Size = new Size(490, 24);
					cbWyb5.Location = new System.Drawing.Point(180, 2);
					panMaskaOE.Parent = panAktualne;
					panMaskaOE.Visible = true;
					panMaskaOE.TabIndex = 16;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 17;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					cbPokaz5.Location = new System.Drawing.Point(180, 2);
					// The report template comes from the setting stored under the enum name. When
					// nothing is stored, or the stored name is not in `cbSzablon`, the selection
					// falls back to the template whose value is `fk_NalZobS`.
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString(), "");
					if (setting.Length > 0)
					{
						cbSzablon.SelectedIndex = cbSzablon.FindStringExact(setting);
						if (cbSzablon.SelectedIndex == -1)
						{
							cbSzablon.SelectedValue = "fk_NalZobS";
						}
					}
					else
					{
						cbSzablon.SelectedValue = "fk_NalZobS";
					}
					break;
				// The overdue statement uses an as-of date, a payments-up-to date cleared with
				// `DBNull.Value`, the document filter, an account mask, excluding masks, an
				// invoice mask, a contractor and a checkbox. That checkbox, moved to x 400 for its
				// long label, drops positions whose overdue amounts are zero or negative.
				case F_PrintFR.zest.fk_NalZobPU:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					lblDataOd1.Text = "Wpłaty do dnia";
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 3;
					dtpDataOd1.Value = DBNull.Value;
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 5;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 6;
					lblT1.Text = "Maska faktur";
					tbT1.Size = new Size(300, 23);
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 7;
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 8;
					lblPuste.Text = "Bez pozycji z kwotami przetermin. (N i Z) zerowymi lub ujemnymi";
					chPuste.Location = new System.Drawing.Point(400, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 9;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 16;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					break;
				// The ageing statement defaults to showing both receivables and liabilities (index
				// 2). Its interval list is restored from `fk_NalZobPS_T2` or else set to
				// `14,30,90,180,360`, five day boundaries separated by commas. `chT2` is made
				// visible only in this case, while the other interval cases hide it.
				case F_PrintFR.zest.fk_NalZobPS:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					lblDataOd1.Text = "Wpłaty do dnia";
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 3;
					dtpDataOd1.Value = DBNull.Value;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"należności",
						"zobowiązania",
						"należności i zobowiązania"
					});
					cbPokaz1.SelectedIndex = 2;
					lblPokaz1.Text = "Co drukować:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"szczegółowo",
						"ogólnie",
						"tylko podsumowanie)"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Jak drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					lblT2.Text = "Zakres przedziałów:";
					panT2.Parent = panAktualne;
					panT2.Visible = true;
					panT2.TabIndex = 7;
					tbT2.Location = new System.Drawing.Point(150, 2);
					tbT2.Size = new Size(300, 23);
					chT2.Visible = true;
					setting = frmSettings.GetSettingValue(this, "fk_NalZobPS_T2", "");
					if (setting.Length > 0)
					{
						tbT2.Text = setting;
					}
					else
					{
						tbT2.Text = "14,30,90,180,360";
					}
					// Route, representative and region lists follow the same pattern as in the
					// statement case: each shows text and value from its own table and starts
					// unselected, so an untouched combo imposes no filter.
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 8;
					panWyb3.Parent = panAktualne;
					panWyb3.Visible = true;
					panWyb3.TabIndex = 9;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr", out dtWyb3);
					cbWyb3.DisplayMember = "Napis";
					cbWyb3.ValueMember = "Nr";
					cbWyb3.DataSource = dtWyb3;
					cbWyb3.SelectedItem = null;
					lblWyb3.Text = "Trasa:";
					panWyb4.Parent = panAktualne;
					panWyb4.Visible = true;
					panWyb4.TabIndex = 10;
					lanroVio.CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie", out dtWyb4);
					cbWyb4.DisplayMember = "Osoba";
					cbWyb4.ValueMember = "IDAkwizytora";
					cbWyb4.DataSource = dtWyb4;
					cbWyb4.SelectedItem = null;
					lblWyb4.Text = "Przedstawiciel:";
					panWyb5.Parent = panAktualne;
					panWyb5.Visible = true;
					panWyb5.TabIndex = 11;
					lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa", out dtWyb5);
					cbWyb5.DisplayMember = "Nazwa";
					cbWyb5.ValueMember = "Nazwa";
					cbWyb5.DataSource = dtWyb5;
					cbWyb5.SelectedItem = null;
					lblWyb5.Text = "Region:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 12;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 13;
					lblT1.Text = "Maska faktur";
					tbT1.Size = new Size(300, 23);
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 13;
					lblPuste.Text = "Wydruk w walucie";
					chPuste.Location = new System.Drawing.Point(260, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 14;
					lblZero.Text = "Pokazać też nieprzeterminowane";
					chZero.Location = new System.Drawing.Point(260, 7);
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 15;
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					panTak1.TabIndex = 16;
					panTak2.Parent = panAktualne;
					panTak2.Visible = true;
					panTak2.TabIndex = 17;
					panZlecenia.Parent = panAktualne;
					panZlecenia.Visible = true;
					panZlecenia.TabIndex = 18;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 19;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					// Template restore with the fallback value `fk_NalZobPS` when nothing matches
					// or nothing is stored.
					setting = frmSettings.GetSettingValue(this, _iNrZest.ToString(), "");
					if (setting.Length > 0)
					{
						cbSzablon.SelectedIndex = cbSzablon.FindStringExact(setting);
						if (cbSzablon.SelectedIndex == -1)
						{
							cbSzablon.SelectedValue = "fk_NalZobPS";
						}
					}
					else
					{
						cbSzablon.SelectedValue = "fk_NalZobPS";
					}
					break;
				// The payables/receivables ageing report clamps its date into the fiscal year like
				// the confirmation cases. It restores intervals from `fk_NalZobZ_T2`, or uses the
				// same five-step default, with `chT2` hidden. It then adds the
				// route/representative/region lists and two checkboxes: currency printing, and
				// joining corrections to the invoices they correct.
				case F_PrintFR.zest.fk_NalZobZ:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						if ((DateTime)dtpDataOd.Value < (DateTime)dataTable.Rows[0]["DataOd"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						}
						if ((DateTime)dtpDataOd.Value > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"należności",
						"zobowiązania",
						"należnosci i zobowiązania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"szczegółowo",
						"ogólnie",
						"tylko podsumowanie"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Jak drukować:";
					lblT2.Text = "Zakres przedziałów:";
					panT2.Parent = panAktualne;
					panT2.Visible = true;
					panT2.TabIndex = 5;
					tbT2.Location = new System.Drawing.Point(150, 2);
					tbT2.Size = new Size(300, 23);
					chT2.Visible = false;
					setting = frmSettings.GetSettingValue(this, "fk_NalZobZ_T2", "");
					if (setting.Length > 0)
					{
						tbT2.Text = setting;
					}
					else
					{
						tbT2.Text = "14,30,90,180,360";
					}
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 7;
					panWyb3.Parent = panAktualne;
					panWyb3.Visible = true;
					panWyb3.TabIndex = 8;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=convert(varchar(10),Nr)+' - '+Nazwa, * from tslTrasy  order by Nr", out dtWyb3);
					cbWyb3.DisplayMember = "Napis";
					cbWyb3.ValueMember = "Nr";
					cbWyb3.DataSource = dtWyb3;
					cbWyb3.SelectedItem = null;
					lblWyb3.Text = "Trasa:";
					panWyb4.Parent = panAktualne;
					panWyb4.Visible = true;
					panWyb4.TabIndex = 9;
					lanroVio.CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie", out dtWyb4);
					cbWyb4.DisplayMember = "Osoba";
					cbWyb4.ValueMember = "IDAkwizytora";
					cbWyb4.DataSource = dtWyb4;
					cbWyb4.SelectedItem = null;
					lblWyb4.Text = "Przedstawiciel:";
					panWyb5.Parent = panAktualne;
					panWyb5.Visible = true;
					panWyb5.TabIndex = 10;
					lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa", out dtWyb5);
					cbWyb5.DisplayMember = "Nazwa";
					cbWyb5.ValueMember = "Nazwa";
					cbWyb5.DataSource = dtWyb5;
					cbWyb5.SelectedItem = null;
					lblWyb5.Text = "Region:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 11;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 12;
					lblT1.Text = "Maska faktur";
					tbT1.Size = new Size(300, 23);
					panT1.Parent = panAktualne;
					panT1.Visible = true;
					panT1.TabIndex = 13;
					lblPuste.Text = "Wydruk w walucie";
					chPuste.Location = new System.Drawing.Point(260, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 14;
					lblZero.Text = "Korekty połączyć z fakturami korygowanymi";
					chZero.Location = new System.Drawing.Point(260, 7);
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 15;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 16;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					break;
				// The compensation report uses the date, document filter, contractor, a minimum
				// amount in `panKwota` with its text box at x 150, a checkbox, masks, and a choice
				// between everything and only contractors due for compensation.
				case F_PrintFR.zest.fk_NalZobKomp:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 4;
					panKwota.Parent = panAktualne;
					panKwota.Visible = true;
					panKwota.TabIndex = 5;
					tbKwota.Location = new System.Drawing.Point(150, 2);
					lblKwota.Text = "Powyżej kwoty:";
					panZero.Parent = panAktualne;
					panZero.Visible = true;
					panZero.TabIndex = 6;
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 7;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 8;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystko",
						"tylko kontahenci do kompensaty)"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Co drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 19;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"szczegółowo",
						"tylko salda"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Jak drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 6;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					break;
				case F_PrintFR.zest.fk_NalZobFakt:
					// The counter restarts at 2, so this report's order does not depend on an
					// earlier case. The assignments below take `panKontrW` 2, `panData` 3,
					// `panTak2` 4, `panPokaz3` 5, `panKontoOd` 6, `panPokaz1` 7, `panWyb1` 8 and
					// `panTak1` 9.
					tabIndex = 2;
					panKontrW.Parent = panAktualne;
					panKontrW.TabIndex = tabIndex++;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					lblDataOd.Text = "Data od:";
					panData.Parent = panAktualne;
					panData.TabIndex = tabIndex++;
					dataTable = new DataTable();
					// Unlike most cases, the date range comes from `fksOkresySpraw` by `OkrSpr`,
					// not from `tblOkresySpraw` by `RokObr`. The pickers take that period's bounds
					// without `MinDate`/`MaxDate` limits. If there is no matching row, both start
					// at the current time.
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from fksOkresySpraw WHERE Symbol='{0}'", SqlQuote(OkrSpr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo.Value = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					else
					{
						dtpDataOd.Value = DateTime.Now;
						dtpDataDo.Value = DateTime.Now;
					}
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					panTak2.Parent = panAktualne;
					lblTak2.Text = "Wybierz wg terminu zapłaty a nie wystawienia";
					panTak2.TabIndex = tabIndex++;
					panPokaz3.Parent = panAktualne;
					panPokaz3.TabIndex = tabIndex++;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"należności",
						"zobowiązania"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Pokaż faktury:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.TabIndex = tabIndex++;
					panPokaz1.Parent = panAktualne;
					panPokaz1.TabIndex = tabIndex++;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					// Five currency modes: everything, without currency, with currency, one chosen
					// currency in złoty, and one chosen currency in its own currency. The currency
					// itself is picked from `cbWyb1` below.
					cbPokaz2.Items.AddRange(new object[5]
					{
						"wszystko(zł)",
						"tylko bez waluty(zł)",
						"tylko z walutą(zł)",
						"wybrana waluta(zł)",
						"wybrana Waluta(waluta)"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Co drukować:";
					panWyb1.Parent = panAktualne;
					panWyb1.TabIndex = tabIndex++;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "IDWaluty";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tylko waluta:";
					panTak1.Parent = panAktualne;
					lblTak1.Text = "Tylko pozycje niezapłacone:";
					panTak1.TabIndex = tabIndex++;
					break;
				// The payments report limits the booking dates to the fiscal year and sets the
				// range from the first day to now or the year end, as in the contractor-entries
				// case. It offers scope, grouping by employees or contractors (contractors
				// preselected at index 1), contractor, employee, masks, document filter, an
				// overdue-days threshold and its handling in `cbPokaz4`.
				case F_PrintFR.zest.fk_NalZobWpl:
					lblDataOd.Text = "Data księgowania od:";
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						if (DateTime.Now > (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataDo.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						}
						else
						{
							dtpDataDo.Value = DateTime.Now;
						}
					}
					else
					{
						dtpDataOd.Value = DateTime.Now;
						dtpDataDo.Value = DateTime.Now;
					}
					lblDataDo.Visible = true;
					dtpDataDo.Visible = true;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"wszystko",
						"należności",
						"zobowiązania"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Co drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 5;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"pracownikami (handlowcami)",
						"kontrahentami"
					});
					cbPokaz3.SelectedIndex = 1;
					lblPokaz3.Text = "Jak drukować:";
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 6;
					// `CurrID` prefills `tbKontr` here, while other cases prefill `tbKontrW`. The
					// text box filled depends on which contractor panel the report shows.
					if (CurrID > -1)
					{
						tbKontr.Text = CurrID.ToString();
					}
					panPrac.Parent = panAktualne;
					panPrac.Visible = true;
					panPrac.TabIndex = 7;
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 8;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 9;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panKwota.Parent = panAktualne;
					panKwota.Visible = true;
					panKwota.TabIndex = 10;
					// `panKwota` is relabelled for days past the payment term. `tbKwota` is moved
					// to x 220, the same x as `cbPokaz4`, which chooses how positions beyond those
					// days are treated.
					lblKwota.Text = "Dni przekroczenia terminu zapłaty";
					tbKwota.Location = new System.Drawing.Point(220, 2);
					panPokaz4.Parent = panAktualne;
					panPokaz4.Visible = true;
					panPokaz4.TabIndex = 5;
					cbPokaz4.Items.AddRange(new object[3]
					{
						"nie sumować powyżej dni",
						"pokazać tylko pozycje powyżej dni",
						"tylko kontrahenci z pozycjami powyżej dni"
					});
					cbPokaz4.SelectedIndex = 0;
					lblPokaz4.Text = "";
					cbPokaz4.Location = new System.Drawing.Point(220, 2);
					lblTak1.Text = "Drukować tylko podsumowania:";
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					panTak1.TabIndex = 12;
					break;
				// The interest report shows an as-of date, an interest-from date and a date range
				// in `panData2`. When the fiscal year has a row, only those three extra pickers
				// are limited to it; `dtpDataOd` keeps no limits and starts at now.
				case F_PrintFR.zest.fk_NalZobOds:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 3;
					dtpDataOd.Value = DateTime.Now;
					lblDataOd1.Text = "Odsetki od dnia";
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					panData1.TabIndex = 4;
					dtpDataOd1.Value = null;
					panData2.Parent = panAktualne;
					panData2.Visible = true;
					panData2.TabIndex = 5;
					lblDataDo2.Visible = true;
					dtpDataDo2.Visible = true;
					dtpDataOd2.Value = null;
					dtpDataDo2.Value = null;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd1.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd1.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd2.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd2.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo2.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo2.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 6;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"wszystko",
						"bez archiwum",
						"tylko archiwum"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 7;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 8;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Uwzględnić dokumenty:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 9;
					panKwota.Parent = panAktualne;
					panKwota.Visible = true;
					panKwota.TabIndex = 10;
					lblKwota.Text = "Powyżej kwoty:";
					tbKwota.Location = new System.Drawing.Point(150, 2);
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 11;
					lblPoziom.Text = "Powyżej dni zwłoki:";
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 12;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Tabela odsetek ustawowych:";
					cbWyb1.Size = new Size(490, 24);
					cbWyb1.Location = new System.Drawing.Point(180, 2);
					// The two interest tables are restored from `fk_NalZobOds_1` and
					// `fk_NalZobOds_2`. Each restore comes after `DataSource`, so `SelectedValue`
					// can match a bound `Symbol`. An empty stored value leaves the combo
					// unselected.
					setting = frmSettings.GetSettingValue(this, "fk_NalZobOds_1", "");
					if (setting.Length > 0)
					{
						cbWyb1.SelectedValue = setting;
					}
					lblPuste.Text = "Zawsze liczyć ods. ustawowe (od 31 dnia..)";
					chPuste.Location = new System.Drawing.Point(270, 7);
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 13;
					// The statutory-interest checkbox is ticked only when the stored value is
					// exactly `1`. The default `0`, and any other text, leave it unticked.
					chPuste.Checked = frmSettings.GetSettingValue(this, "fk_NalZobOds_Z2", "0") == "1";
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 14;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+Nazwa,* from fksTabOdsWykaz ORDER BY symbol", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Symbol";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Tabela odsetek za zwłokę:";
					cbWyb2.Size = new Size(490, 24);
					cbWyb2.Location = new System.Drawing.Point(180, 2);
					setting = frmSettings.GetSettingValue(this, "fk_NalZobOds_2", "");
					if (setting.Length > 0)
					{
						cbWyb2.SelectedValue = setting;
					}
					break;
				// The currency-balance report offers the date, scope (all, receivables,
				// liabilities) and the document filter.
				case F_PrintFR.zest.fk_NalZobWal:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"wszystko",
						"należnosci",
						"zobowiązaniam"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Uwzględnić dokumenty:";
					break;
				// The exchange-difference report offers the date, detail level, an account mask,
				// currency, contractor and document filter. `cbPokaz2` decides whether the chosen
				// contractors are the only ones included or the ones excluded, and its label is
				// blank.
				case F_PrintFR.zest.fk_NalZobRoznK:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					dtpDataOd.Value = DateTime.Now;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"szczegółowo",
						"suma kontrahenta",
						"suma konta"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 4;
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 5;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDWaluty, Napis=IDWaluty+' - '+Nazwa FROM tslWaluta ORDER BY IDWaluty", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "IDWaluty";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Waluta:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 6;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 7;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"tylko wybrani kontrahenci",
						"bez wybranch kontrahentów"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 8;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					break;
				// Both payment-history variants let the user pick a fiscal year from
				// `tblOkresySpraw`, newest first. Selecting `RokObr` after binding makes the
				// current year the default; if `RokObr` is not in the table, nothing is selected.
				// Intervals come from `fk_NalZZaplRok_T2`, with `30,60,120` as the default.
				case F_PrintFR.zest.fk_NalZapl1Rok:
				case F_PrintFR.zest.fk_NalZapl2Rok:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC", out dtWyb1);
					cbWyb1.DisplayMember = "Symbol";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					lblWyb1.Text = "Rok obrotowy:";
					cbWyb1.Size = new Size(300, 24);
					cbWyb1.SelectedValue = RokObr;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"należności",
						"zobowiązania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					lblT2.Text = "Zakres przedziałów:";
					panT2.Parent = panAktualne;
					panT2.Visible = true;
					panT2.TabIndex = 5;
					tbT2.Location = new System.Drawing.Point(150, 2);
					tbT2.Size = new Size(300, 23);
					chT2.Visible = false;
					setting = frmSettings.GetSettingValue(this, "fk_NalZZaplRok_T2", "");
					if (setting.Length > 0)
					{
						tbT2.Text = setting;
					}
					else
					{
						tbT2.Text = "30,60,120";
					}
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 6;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 13;
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 7;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 8;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					// The second yearly variant adds three free-text filters: only this document
					// symbol, excluding a document symbol, and an invoice mask.
					// `AllowInputCharacters` is set to `AllChars` so the fields accept any
					// character, as symbols and masks need.
					if (_iNrZest == F_PrintFR.zest.fk_NalZapl2Rok)
					{
						panPodajWartosc1.Parent = panAktualne;
						tbPodajWartosc1.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.AllChars;
						lblPodajWartosc1.Text = "Tylko symbol dowodu";
						panPodajWartosc1.TabIndex = 9;
						panPodajWartosc2.Parent = panAktualne;
						tbPodajWartosc2.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.AllChars;
						lblPodajWartosc2.Text = "Bez symbolu dowodu";
						panPodajWartosc2.TabIndex = 9;
						panPodajWartosc3.Parent = panAktualne;
						tbPodajWartosc3.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.AllChars;
						lblPodajWartosc3.Text = "Tylko faktura (maska)";
						panPodajWartosc3.TabIndex = 11;
					}
					break;
				// The period-payment variants reuse the yearly layout and add a document-type
				// column choice from `fksTypyDow`. Only `fk_NalZapl2PRok` shows the interval
				// field, restored from `fk_NalZZaplPRok_T2` or defaulting to `5, 30,60,120`, plus
				// two of the free-text filters.
				case F_PrintFR.zest.fk_NalZapl1PRok:
				case F_PrintFR.zest.fk_NalZapl2PRok:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC", out dtWyb1);
					cbWyb1.DisplayMember = "Symbol";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					lblWyb1.Text = "Rok obrotowy:";
					cbWyb1.Size = new Size(300, 24);
					cbWyb1.SelectedValue = RokObr;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"należności",
						"zobowiązania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 5;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Typ+' - '+Nazwa,* from  fksTypyDow ORDER BY Typ", out dtWyb2);
					cbWyb2.DisplayMember = "Napis";
					cbWyb2.ValueMember = "Typ";
					cbWyb2.DataSource = dtWyb2;
					lblWyb2.Text = "Typ dowodu (kolumna):";
					cbWyb2.Size = new Size(300, 24);
					cbWyb2.SelectedItem = null;
					if (_iNrZest == F_PrintFR.zest.fk_NalZapl2PRok)
					{
						lblT2.Text = "Zakres przedziałów:";
						panT2.Parent = panAktualne;
						panT2.Visible = true;
						panT2.TabIndex = 5;
						tbT2.Location = new System.Drawing.Point(150, 2);
						tbT2.Size = new Size(300, 23);
						chT2.Visible = false;
						setting = frmSettings.GetSettingValue(this, "fk_NalZZaplPRok_T2", "");
						if (setting.Length > 0)
						{
							tbT2.Text = setting;
						}
						else
						{
							tbT2.Text = "5, 30,60,120";
						}
					}
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 6;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 7;
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 8;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 9;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					if (_iNrZest == F_PrintFR.zest.fk_NalZapl2PRok)
					{
						panPodajWartosc2.Parent = panAktualne;
						tbPodajWartosc2.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.AllChars;
						lblPodajWartosc2.Text = "Bez symbolu dowodu";
						panPodajWartosc2.TabIndex = 10;
						panPodajWartosc3.Parent = panAktualne;
						tbPodajWartosc3.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.AllChars;
						lblPodajWartosc3.Text = "Tylko faktura (maska)";
						panPodajWartosc3.TabIndex = 11;
					}
					break;
				// The invoice-year variants offer the fiscal-year choice, scope, document filter,
				// masks, contractor and sort order, with no interval field.
				case F_PrintFR.zest.fk_NalFaktRok:
				case F_PrintFR.zest.fk_NalFakt1RokNas:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("select * from  tblOkresySpraw ORDER BY DataOd DESC", out dtWyb1);
					cbWyb1.DisplayMember = "Symbol";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					lblWyb1.Text = "Rok obrotowy:";
					cbWyb1.Size = new Size(300, 24);
					cbWyb1.SelectedValue = RokObr;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"należności",
						"zobowiązania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					panMaski.Parent = panAktualne;
					panMaski.Visible = true;
					panMaski.TabIndex = 6;
					panMaskiBez.Parent = panAktualne;
					panMaskiBez.Visible = true;
					panMaskiBez.TabIndex = 13;
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 7;
					panPokaz5.Parent = panAktualne;
					panPokaz5.Visible = true;
					panPokaz5.TabIndex = 8;
					cbPokaz5.Items.AddRange(new object[2]
					{
						"symbol kontrahenta",
						"nazwa kontrahenta"
					});
					cbPokaz5.SelectedIndex = 0;
					lblPokaz5.Text = "Kolejność:";
					break;
				case F_PrintFR.zest.fk_PozRoz:
					panData.Parent = panAktualne;
					panData.Visible = true;
					panData.TabIndex = 2;
					// The date starts at the fiscal year's end. It switches to now only when the
					// current time lies strictly between `DataOd` and `DataDo`. A trace: during
					// the year it shows now; before the year starts or after it ends it shows
					// `DataDo`. Without a year row it shows now.
					dtpDataOd.Value = DateTime.Now;
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DataOd,DataDo from tblOkresySpraw WHERE Symbol='{0}'", SqlQuote(RokObr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						if (DateTime.Now > (DateTime)dataTable.Rows[0]["DataOd"] && DateTime.Now < (DateTime)dataTable.Rows[0]["DataDo"])
						{
							dtpDataOd.Value = DateTime.Now;
						}
					}
					else
					{
						dtpDataOd.Value = DateTime.Now;
					}
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 3;
					// An account mask handed in through `CurrTextValue1` is copied into
					// `tbKontoOd`. An empty value leaves the field as it was.
					if (CurrTextValue1 != string.Empty)
					{
						tbKontoOd.Text = CurrTextValue1;
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[4]
					{
						"wszystko",
						"bez archiwum",
						"tylko archiwum",
						"tylko pozycje niepokryte"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Co drukować:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					cbPokaz2.Items.AddRange(new object[4]
					{
						"szczegółowo",
						"ogólnie",
						"tylko podsumowanie",
						"ogólnie kontrahentami"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Jak drukować:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 9;
					cbPokaz3.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Uwzględnić dokumenty:";
					panKontr.Parent = panAktualne;
					panKontr.Visible = true;
					panKontr.TabIndex = 6;
					if (CurrID > -1)
					{
						tbKontr.Text = CurrID.ToString();
					}
					panPrac.Parent = panAktualne;
					panPrac.Visible = true;
					panPrac.TabIndex = 7;
					break;
				// The cost report lists entries of `fktKosztyWykaz` for the current `JK` value,
				// excluding `Nr -1`. `UID` is the value and `Nr - name` the text. `JK` is
				// formatted into the query text as-is. No `SelectedItem` reset follows, so
				// whatever the combo selects on binding stays.
				case F_PrintFR.zest.fk_KosztyR:
					panAlg.Parent = panAktualne;
					panAlg.Visible = true;
					panAlg.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Napis=Convert(nvarchar(10),Nr)+' - '+IsNull(Nazwa,''), * \r\n                    FROM  fktKosztyWykaz WHERE(JK ={0}) AND (Nr <> -1) ORDER BY Nr", JK), out dtAlg);
					cbAlg.DisplayMember = "Napis";
					cbAlg.ValueMember = "UID";
					cbAlg.DataSource = dtAlg;
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 3;
					lblOkres.Text = "Okres sprawozd. od:";
					panOkres1.Parent = panAktualne;
					panOkres1.Visible = true;
					panOkres1.TabIndex = 4;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// The account-cost report shows the period, the document filter and an account
				// mask.
				case F_PrintFR.zest.fk_KosztyK:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 4;
					break;
				// The 4/5 cost report needs only a period and the document filter.
				case F_PrintFR.zest.fk_Koszty45:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// Both reports share a bare layout: only the period combo, 700 by 28.
				case F_PrintFR.zest.fk_Niezg45:
				case F_PrintFR.zest.fk_ControllingWO:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					break;
				// The journal report's period sits at tab position 1. A sort combo chooses journal
				// position, batch approval date or booking date.
				case F_PrintFR.zest.fk_Dziennik:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 1;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"pozycja dziennika",
						"data zatwierdzenia paczki",
						"data ksiegowania"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Kolejność:";
					break;
				// The opening-balance report offers the document filter, the all/synthetic account
				// choice and the three reporting scopes. It has no period panel, so no period list
				// is loaded for it after the switch.
				case F_PrintFR.zest.fk_BO:
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 2;
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko konta synteryczne"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Konta:";
					panPokaz3.Parent = panAktualne;
					panPokaz3.Visible = true;
					panPokaz3.TabIndex = 4;
					cbPokaz3.Items.AddRange(new object[3]
					{
						"bilansowa",
						"pozabilansowa",
						"bilansowa i pozabilansowa"
					});
					cbPokaz3.SelectedIndex = 0;
					lblPokaz3.Text = "Sprawozdawczość:";
					break;
				// The off-balance cost report preselects `OkrSpr` in `cbOkres`. The block after
				// the switch binds the period list and selects `OkrSpr.TrimEnd()` again, so the
				// final selection is decided there. `CurrBoolValue` switches the document filter
				// to approved batches, and `CurrID` above -1 prefills the contractor.
				case F_PrintFR.zest.fk_KosztyPozabK:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					if (OkrSpr != "")
					{
						cbOkres.SelectedValue = OkrSpr;
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					if (CurrBoolValue)
					{
						cbPokaz1.SelectedIndex = 1;
					}
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 4;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 5;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"szczegółowo",
						"ogólnie",
						"tylko podsumowanie"
					});
					cbPokaz2.SelectedIndex = 0;
					lblPokaz2.Text = "Jak drukować:";
					break;
				case F_PrintFR.zest.fk_KosztyPozabD:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					if (OkrSpr != "")
					{
						cbOkres.SelectedValue = OkrSpr;
					}
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					lblDataDo1.Visible = true;
					dtpDataDo1.Visible = true;
					dtpDataOd1.Value = null;
					dtpDataDo1.Value = null;
					lblDataOd1.Text = "Data księgowania od:";
					panData1.TabIndex = 3;
					// Reads the fiscal year's bounds. When a row exists, the pickers are first set
					// to those bounds and given them as limits, then cleared again. They end empty
					// but limited to the year, unless `Data1` or `Data2` fill them below.
					sql = string.Format("SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol='{0}'", SqlQuote(RokObr));
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(sql, out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd1.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo1.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd1.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo1.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd1.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo1.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd1.Value = null;
						dtpDataDo1.Value = null;
					}
					// `DateTime.MinValue` marks a date the caller did not pass. A `Data1` later
					// than that becomes the start of the booking range and a `Data2` later than
					// that becomes the end. Because this runs after the limits, a passed date
					// still has to fit the year's `MinDate`..`MaxDate`.
					if (Data1 > DateTime.MinValue)
					{
						dtpDataOd1.Value = Data1;
					}
					if (Data2 > DateTime.MinValue)
					{
						dtpDataDo1.Value = Data2;
					}
					panData2.Parent = panAktualne;
					panData2.Visible = true;
					lblDataDo2.Visible = true;
					dtpDataDo2.Visible = true;
					dtpDataOd2.Value = null;
					dtpDataDo2.Value = null;
					panData2.TabIndex = 4;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					if (CurrBoolValue)
					{
						cbPokaz1.SelectedIndex = 1;
					}
					// The cost list from `fksRozksiegowanie` is sorted by name but uses `Koszt` as
					// its value. The representative and region lists that follow reuse the
					// `dtWyb2`/`dtWyb3` fields and combos, unlike other cases that place those
					// lists in `cbWyb4`/`cbWyb5`.
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 6;
					lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa,Koszt,Napis=Koszt+' - '+Nazwa from fksRozksiegowanie order by Nazwa", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "Koszt";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Koszt:";
					panKontrW.Parent = panAktualne;
					panKontrW.Visible = true;
					panKontrW.TabIndex = 7;
					if (CurrID > -1)
					{
						tbKontrW.Text = CurrID.ToString();
					}
					panKontrW1.Parent = panAktualne;
					panKontrW1.Visible = true;
					panKontrW1.TabIndex = 8;
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 9;
					lanroVio.CommonInfo.OpenSQLDataTable("select Osoba=Imie+' '+Nazwisko, IDAkwizytora from tslAkwizytorzy order by Nazwisko, Imie", out dtWyb2);
					cbWyb2.DisplayMember = "Osoba";
					cbWyb2.ValueMember = "IDAkwizytora";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Przedstawiciel:";
					panWyb3.Parent = panAktualne;
					panWyb3.Visible = true;
					panWyb3.TabIndex = 10;
					lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa from tslRegiony order by Nazwa", out dtWyb3);
					cbWyb3.DisplayMember = "Nazwa";
					cbWyb3.ValueMember = "Nazwa";
					cbWyb3.DataSource = dtWyb3;
					cbWyb3.SelectedItem = null;
					lblWyb3.Text = "Region:";
					panKontrW2.Parent = panAktualne;
					panKontrW2.Visible = true;
					panKontrW2.TabIndex = 11;
					break;
				// Both building-cost variants share the period, booking dates bounded by the year
				// and filled from `Data1`/`Data2`, the document filter, an account mask and the
				// building/cost panels. They differ only in `cbPokaz2`: the detailed report offers
				// four sort orders, the summary two grouping choices.
				case F_PrintFR.zest.fk_KosztyBud_Szcz:
				case F_PrintFR.zest.fk_KosztyBud_Sum:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					if (OkrSpr != "")
					{
						cbOkres.SelectedValue = OkrSpr;
					}
					panData1.Parent = panAktualne;
					panData1.Visible = true;
					lblDataDo1.Visible = true;
					dtpDataDo1.Visible = true;
					dtpDataOd1.Value = null;
					dtpDataDo1.Value = null;
					lblDataOd1.Text = "Data księgowania od:";
					panData1.TabIndex = 3;
					sql = string.Format("SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol='{0}'", SqlQuote(RokObr));
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(sql, out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						dtpDataOd1.Value = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo1.Value = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd1.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataDo1.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
						dtpDataOd1.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataDo1.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
						dtpDataOd1.Value = null;
						dtpDataDo1.Value = null;
					}
					if (Data1 > DateTime.MinValue)
					{
						dtpDataOd1.Value = Data1;
					}
					if (Data2 > DateTime.MinValue)
					{
						dtpDataDo1.Value = Data2;
					}
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 4;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					if (CurrBoolValue)
					{
						cbPokaz1.SelectedIndex = 1;
					}
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 5;
					panKosztBud.Parent = panAktualne;
					panKosztBud.Visible = true;
					panKosztBud.TabIndex = 6;
					panBud.Parent = panAktualne;
					panBud.Visible = true;
					panBud.TabIndex = 7;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 8;
					if (_iNrZest == F_PrintFR.zest.fk_KosztyBud_Szcz)
					{
						cbPokaz2.Items.AddRange(new object[4]
						{
							"budynek, koszt",
							"koszt, budynek",
							"budynek, konto, koszt",
							"konto, budynek, koszt"
						});
						cbPokaz2.SelectedIndex = 0;
						lblPokaz2.Text = "Kolejność:";
					}
					else
					{
						cbPokaz2.Items.AddRange(new object[2]
						{
							"budynek",
							"koszt"
						});
						cbPokaz2.SelectedIndex = 0;
						lblPokaz2.Text = "Sumować:";
					}
					break;
				// The contractor variant of building costs shows only the period, preselecting
				// `OkrSpr` when the caller passed one.
				case F_PrintFR.zest.fk_KosztyBud_Kontr:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					if (OkrSpr != "")
					{
						cbOkres.SelectedValue = OkrSpr;
					}
					break;
				// The building-group report has a single checkbox for printing floor areas, ticked
				// by default.
				case F_PrintFR.zest.fk_KosztyB_G:
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					lblPuste.Text = "Drukować powierzchnie";
					chPuste.Checked = true;
					panPuste.TabIndex = 2;
					break;
				case F_PrintFR.zest.fk_KosztyB_BG:
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 2;
					lanroVio.CommonInfo.OpenSQLDataTable("select Napis=Grupa+' - '+Nazwa, * from fksRozksiegowanieB_G  order by Grupa", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "Grupa";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Grupa budynków:";
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					lblPuste.Text = "Drukować powierzchnie";
					chPuste.Checked = true;
					panPuste.TabIndex = 3;
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					lblTak1.Text = "Tylko podsumowanie";
					chTak1.Checked = false;
					// `chTak1` is placed at `chPuste`'s location, so the summary-only checkbox
					// lines up with the floor-area checkbox in the panel above.
					chTak1.Location = chPuste.Location;
					panTak1.TabIndex = 4;
					break;
				// The Intrastat case chooses export or import. A `currID` of 1 preselects the
				// second entry; any other value keeps the first. Month and year come from the
				// start date of period `OkrSpr` in `fksOkresySpraw`. The declaration version
				// defaults to `1`, and the threshold checkbox is restored from `fk_Intrastat_P`,
				// ticked only on `1`.
				case F_PrintFR.zest.fk_Intrastat:
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"WYWÓZ",
						"PRZYWÓZ"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "";
					if (currID == 1)
					{
						cbPokaz1.SelectedIndex = 1;
					}
					panMR.Parent = panAktualne;
					panMR.Visible = true;
					panMR.TabIndex = 3;
					dataTable = new DataTable();
					// `Month(DataOd)` and `Year(DataOd)` are returned as `MM` and `RR`, and
					// `Convert.ToString` writes them as plain numbers. For example, a period
					// starting in the third month gives `tbMM` the text `3`. With no matching
					// period, both boxes keep their text.
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT MM=Month(DataOd),RR=Year(DataOd) FROM fksOkresySpraw WHERE Symbol='{0}'", SqlQuote(OkrSpr)), out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						tbMM.Text = Convert.ToString(dataTable.Rows[0]["MM"]);
						tbRR.Text = Convert.ToString(dataTable.Rows[0]["RR"]);
					}
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 5;
					lblPoziom.Text = "Numer wersji deklaracji";
					tbPoziom.Text = "1";
					panPuste.Parent = panAktualne;
					panPuste.Visible = true;
					panPuste.TabIndex = 5;
					lblPuste.Text = "Przekroczony próg specyficzny";
					chPuste.Checked = frmSettings.GetSettingValue(this, "fk_Intrastat_P", "0") == "1";
					break;
				// The JN turnover report picks a JN type from `fksJNTyp`, with nothing
				// preselected, plus an account mask and the document filter.
				case F_PrintFR.zest.fk_ObrotyJN:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 3;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT TypJN,Napis=TypJN+' - '+Nazwa FROM fksJNTyp ORDER BY TypJN", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "TypJN";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Typ JN:";
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 4;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 5;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// Same as the JN turnover case, with the extra `panJN` panel at tab position 4
				// between the type and the account mask.
				case F_PrintFR.zest.fk_DokJN:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 3;
					lanroVio.CommonInfo.OpenSQLDataTable("SELECT TypJN,Napis=TypJN+' - '+Nazwa FROM fksJNTyp ORDER BY TypJN", out dtWyb1);
					cbWyb1.DisplayMember = "Napis";
					cbWyb1.ValueMember = "TypJN";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Typ JN:";
					panJN.Parent = panAktualne;
					panJN.Visible = true;
					panJN.TabIndex = 4;
					btnKontoOd.Text = "Maska kont";
					panKontoOd.Parent = panAktualne;
					panKontoOd.Visible = true;
					panKontoOd.TabIndex = 5;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 6;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					break;
				// This report can read from another database. When the `fksjednKalk` row for `JK`
				// holds a non-empty `BazaCzynsze`, that name plus `..` is put in front of the
				// period, district and building tables.
				case F_PrintFR.zest.fk_NieTransCz:
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"wszystkio",
						"tylko wymiary",
						"tylko wpłaty"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić:";
					string dbPrefix = "";
					dataTable = new DataTable();
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select BazaCzynsze from fksjednKalk WHERE JK={0}", JK), out dataTable);
					// The checks run in a fixed order: a row exists, the value is not `DBNull`,
					// then the cast to string and the length test. The cast is therefore reached
					// only for a real value. An empty name keeps `dbPrefix` empty, so the queries
					// stay in the current database.
					if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["BazaCzynsze"] != DBNull.Value && ((string)dataTable.Rows[0]["BazaCzynsze"]).Length > 0)
					{
						BazaCz = (string)dataTable.Rows[0]["BazaCzynsze"];
						dbPrefix = BazaCz + "..";
					}
					panWyb1.Parent = panAktualne;
					panWyb1.Visible = true;
					panWyb1.TabIndex = 5;
					// With a stored name `X`, this query becomes `SELECT * FROM X..fksOkresySpraw
					// order by DataOd DESC`, using the SQL Server `database..table` form with the
					// default schema. With an empty prefix it reads the local table.
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM {0}fksOkresySpraw order by DataOd DESC", dbPrefix), out dtWyb1);
					cbWyb1.DisplayMember = "Symbol";
					cbWyb1.ValueMember = "Symbol";
					cbWyb1.DataSource = dtWyb1;
					cbWyb1.SelectedItem = null;
					lblWyb1.Text = "Okres sprawozdawczy:";
					panWyb2.Parent = panAktualne;
					panWyb2.Visible = true;
					panWyb2.TabIndex = 5;
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT UID, NazwaR=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Nazwa,'')  from {0}cztRejony ORDER BY NrEwid", dbPrefix), out dtWyb2);
					cbWyb2.DisplayMember = "NazwaR";
					cbWyb2.ValueMember = "UID";
					cbWyb2.DataSource = dtWyb2;
					cbWyb2.SelectedItem = null;
					lblWyb2.Text = "Tylko rejon:";
					panWyb3.Parent = panAktualne;
					panWyb3.Visible = true;
					panWyb3.TabIndex = 5;
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT UID, NazwaB=CAST(NrEwid AS Varchar(10))+' - '+IsNull(Ulica,'')  from {0}cztBudynki ORDER BY NrEwid", dbPrefix), out dtWyb3);
					cbWyb3.DisplayMember = "NazwaB";
					cbWyb3.ValueMember = "UID";
					cbWyb3.DataSource = dtWyb3;
					cbWyb3.SelectedItem = null;
					lblWyb3.Text = "Tylko wspólnota:";
					break;
				// The balance-consistency check replaces `OkrSpr` with `CurrTextID` when one is
				// passed. This happens before the period list is bound after the switch, which
				// then preselects that period. Two row-number fields default to `89` and `149`.
				case F_PrintFR.zest.Wsp_ZgodnoscBilansu:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 1;
					if (CurrTextID.Length > 0)
					{
						OkrSpr = CurrTextID;
					}
					panPoziom.Parent = panAktualne;
					panPoziom.Visible = true;
					panPoziom.TabIndex = 2;
					lblPoziom.Text = "Lp początku pasywów";
					tbPoziom.Text = "89";
					tbPoziom.Location = new System.Drawing.Point(260, 2);
					panKwota.Parent = panAktualne;
					panKwota.Visible = true;
					panKwota.TabIndex = 2;
					lblKwota.Text = "Lp od którego nie sprawdzać (dodatkowe)";
					tbKwota.Text = "149";
					tbKwota.Location = new System.Drawing.Point(260, 2);
					dataTable = new DataTable();
					// When the `fksjednKalk` row for `JK` exists, non-NULL `BilansLpPasywa` and
					// `BilansLpBezKontr` values replace the two defaults. A NULL column keeps the
					// default text.
					lanroVio.CommonInfo.OpenSQLDataTable("select * from fksjednKalk WHERE JK=" + JK, out dataTable);
					if (dataTable.Rows.Count > 0)
					{
						if (dataTable.Rows[0]["BilansLpPasywa"] != DBNull.Value)
						{
							tbPoziom.Text = Convert.ToString(dataTable.Rows[0]["BilansLpPasywa"]);
						}
						if (dataTable.Rows[0]["BilansLpBezKontr"] != DBNull.Value)
						{
							tbKwota.Text = Convert.ToString(dataTable.Rows[0]["BilansLpBezKontr"]);
						}
					}
					break;
				// The budget-plan report offers income, expenses or both (both preselected), and
				// special funds, without them or all positions (all preselected). The task panel
				// and a show-accounts checkbox follow.
				case F_PrintFR.zest.fk_BudzetPlan:
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 2;
					cbPokaz1.Items.AddRange(new object[3]
					{
						"dochody",
						"wydatki",
						"całość"
					});
					cbPokaz1.SelectedIndex = 2;
					lblPokaz1.Text = "Co uwzglednić:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 3;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bez środków specjalnych",
						"tylko środki specjalne",
						"wszystkie pozycje"
					});
					cbPokaz2.SelectedIndex = 2;
					lblPokaz2.Text = "Pozycje:";
					panZadanie.Parent = panAktualne;
					panZadanie.Visible = true;
					panZadanie.TabIndex = 4;
					panTak1.Parent = panAktualne;
					panTak1.Visible = true;
					panTak1.TabIndex = 54;
					lblTak1.Text = "Pokazywać konta";
					break;
				// The four budget card/execution variants share the period, document filter,
				// special-funds choice (all positions preselected) and task panel.
				case F_PrintFR.zest.fk_BudzetKartaDoch:
				case F_PrintFR.zest.fk_BudzetKartaWyd:
				case F_PrintFR.zest.fk_BudzetWykDoch:
				case F_PrintFR.zest.fk_BudzetWykWyd:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panPokaz1.Parent = panAktualne;
					panPokaz1.Visible = true;
					panPokaz1.TabIndex = 3;
					cbPokaz1.Items.AddRange(new object[2]
					{
						"wszystkie",
						"tylko z paczek zatwierdzonych"
					});
					cbPokaz1.SelectedIndex = 0;
					lblPokaz1.Text = "Uwzględnić dokumenty:";
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bez środków specjalnych",
						"tylko środki specjalne",
						"wszystkie pozycje"
					});
					cbPokaz2.SelectedIndex = 2;
					lblPokaz2.Text = "Co pokazać:";
					panZadanie.Parent = panAktualne;
					panZadanie.Visible = true;
					panZadanie.TabIndex = 5;
					break;
				// The `Rb` statement cases show the period, special-funds choice, task panel and a
				// description panel. Only `fk_Rb_28s` relabels the description as an explanation
				// for that statement.
				case F_PrintFR.zest.fk_Rb_27s:
				case F_PrintFR.zest.fk_Rb_28s:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bez środków specjalnych",
						"tylko środki specjalne",
						"wszystkie pozycje"
					});
					cbPokaz2.SelectedIndex = 2;
					lblPokaz2.Text = "Co pokazać:";
					panZadanie.Parent = panAktualne;
					panZadanie.Visible = true;
					panZadanie.TabIndex = 4;
					panOpis.Parent = panAktualne;
					panOpis.Visible = true;
					panOpis.TabIndex = 5;
					if (_iNrZest == F_PrintFR.zest.fk_Rb_28s)
					{
						lblOpis.Text = " Wyjaśnienie do Rb-28S";
					}
					break;
				// Same as the `Rb_27s` layout without the description panel.
				case F_PrintFR.zest.fk_Rb_27zz:
				case F_PrintFR.zest.fk_Rb_50w:
					panOkres.Parent = panAktualne;
					panOkres.Visible = true;
					panOkres.Size = new Size(700, 28);
					panOkres.TabIndex = 2;
					panPokaz2.Parent = panAktualne;
					panPokaz2.Visible = true;
					panPokaz2.TabIndex = 4;
					cbPokaz2.Items.AddRange(new object[3]
					{
						"bez środków specjalnych",
						"tylko środki specjalne",
						"wszystkie pozycje"
					});
					cbPokaz2.SelectedIndex = 2;
					lblPokaz2.Text = "Co pokazać:";
					panZadanie.Parent = panAktualne;
					panZadanie.Visible = true;
					panZadanie.TabIndex = 4;
					break;
				// The stock-document case only makes its three combos visible and fills them; it
				// does not move them into `panAktualne`. None of the post-switch loading depends
				// on these panels.
				case F_PrintFR.zest.DokumentMag:
					panPokaz1.Visible = true;
					lblPokaz1.Text = "Pokaż";
					cbPokaz1.Items.AddRange(new object[4]
					{
						"indeks",
						"indeks klienta",
						"EAN",
						"PCN"
					});
					// The column choice is restored from `DokMag_CoPokazac`, defaulting to `0`.
					// `int.Parse` failing on stored text, or an index outside the four entries,
					// throws, and the empty catch swallows it. The combo then keeps whatever
					// selection it had.
					try
					{
						cbPokaz1.SelectedIndex = int.Parse(frmSettings.GetSettingValue("DokMag_CoPokazac", "0"));
					}
					catch
					{
					}
					// `SelectionChangeCommitted` fires when the user commits a choice, not when
					// code sets `SelectedIndex`. The restore above is therefore not written back,
					// while each user change stores the new index under the same key.
					cbPokaz1.SelectionChangeCommitted += delegate
					{
						frmSettings.SetSettingValue("DokMag_CoPokazac", cbPokaz1.SelectedIndex.ToString());
					};
					panPokaz2.Visible = true;
					lblPokaz2.Text = "Kolejność";
					cbPokaz2.Items.AddRange(new object[2]
					{
						"wg Lp",
						"wg WK,Indeks z grupowaniem"
					});
					cbPokaz2.SelectedIndex = 0;
					panPokaz3.Visible = true;
					lblPokaz3.Text = "Wg ceny";
					cbPokaz3.Items.AddRange(new object[2]
					{
						"ewidencyjnej",
						"z dokumentu"
					});
					cbPokaz3.SelectedIndex = 0;
					break;
			}
			// The print date defaults to now for every report.
			dtpDataWydruku.Value = DateTime.Now;
			// With more than one row in `listaPozycji`, the design, save-to-PDF and preview
			// buttons are disabled. Printing remains available.
			if (listaPozycji.Rows.Count > 1)
			{
				btnDesignReport.Enabled = false;
				btnSaveToPDF.Enabled = false;
				btnPreview.Enabled = false;
			}
			// The period list is loaded only when a case moved `panOkres` into `panAktualne`.
			// Reports without a period panel therefore never run this query.
			if (panOkres.Parent == panAktualne)
			{
				dtOkres = new DataTable();
				short rodzajOkresow;
				// Chooses the second argument for `fkr_OkresyRokuB` per report. Registers pass 2.
				// The ledger and entries group, plus `fk_NalZobUO` and `fk_KosztyR`, pass 1. RMK,
				// contractor registers, journal, cost, budget-card and balance-check reports pass
				// 3. Everything else, including any report not listed such as `fk_DokJN`, falls to
				// 0.
				switch (_iNrZest)
				{
					case F_PrintFR.zest.fk_RejZZ:
					case F_PrintFR.zest.fk_RejZS:
					case F_PrintFR.zest.fk_RejSZ:
					case F_PrintFR.zest.fk_RejSS:
					case F_PrintFR.zest.fk_RejZOSS:
					case F_PrintFR.zest.fk_RejSOSS:
						rodzajOkresow = 2;
						break;
					case F_PrintFR.zest.fk_KsiegaG:
					case F_PrintFR.zest.fk_ZapisyW:
					case F_PrintFR.zest.fk_ZapisyOE:
					case F_PrintFR.zest.fk_NalZobUO:
					case F_PrintFR.zest.fk_ZapisyD:
					case F_PrintFR.zest.fk_KosztyR:
						rodzajOkresow = 1;
						break;
					case F_PrintFR.zest.fk_RMKr:
					case F_PrintFR.zest.fk_RMKs:
					case F_PrintFR.zest.fk_RMKz:
					case F_PrintFR.zest.fk_Rej_WW:
					case F_PrintFR.zest.fk_RejKontr:
					case F_PrintFR.zest.fk_RejDKontr:
					case F_PrintFR.zest.fk_Dziennik:
						rodzajOkresow = 3;
						break;
					case F_PrintFR.zest.fk_KosztyPozabK:
					case F_PrintFR.zest.fk_KosztyK:
					case F_PrintFR.zest.fk_Koszty45:
						rodzajOkresow = 3;
						break;
					case F_PrintFR.zest.fk_BudzetKartaDoch:
					case F_PrintFR.zest.fk_BudzetKartaWyd:
					case F_PrintFR.zest.fk_BudzetWykDoch:
					case F_PrintFR.zest.fk_BudzetWykWyd:
						rodzajOkresow = 3;
						break;
					case F_PrintFR.zest.fk_Rb_27s:
					case F_PrintFR.zest.fk_Rb_27zz:
					case F_PrintFR.zest.fk_Rb_28s:
					case F_PrintFR.zest.fk_Rb_50w:
					case F_PrintFR.zest.fk_RejWplaty:
					case F_PrintFR.zest.fk_RejMkWplaty:
						rodzajOkresow = 0;
						break;
					case F_PrintFR.zest.Wsp_ZgodnoscBilansu:
						rodzajOkresow = 3;
						break;
					default:
						rodzajOkresow = 0;
						break;
				}

				// The call puts the escaped `RokObr` in quotes and the kind as a bare number. For
				// example, year `X` for a register report sends `EXEC fkr_OkresyRokuB 'X',2`. The
				// returned table becomes `dtOkres`, and its `Symbol` column is both text and value
				// in `cbOkres`.
				lanroVio.CommonInfo.OpenSQLDataTable($"EXEC fkr_OkresyRokuB '{SqlQuote(RokObr)}',{rodzajOkresow}", out dtOkres);

				cbOkres.DisplayMember = "Symbol";
				cbOkres.ValueMember = "Symbol";
				cbOkres.DisplayMemberColList = new string[1] { "Symbol" };
				cbOkres.DataSource = dtOkres;
				// `TrimEnd` removes trailing spaces from `OkrSpr`, which would otherwise keep it
				// from matching a `Symbol` value exactly. When `OkrSpr` is empty, the selection is
				// cleared so no period is preselected.
				if (OkrSpr != string.Empty)
				{
					cbOkres.SelectedValue = OkrSpr.TrimEnd();
				}
				else
				{
					cbOkres.SelectedItem = null;
				}
			}

			// The second period list uses kind 3 by default and kind 1 only for `fk_KosztyR`. Like
			// the first list, it preselects the trimmed `OkrSpr` or else nothing, so a passed
			// period appears in both the from and to combos.
			if (panOkres1.Parent == panAktualne)
			{
				short rodzajOkresow1 = 3;
				if (_iNrZest == F_PrintFR.zest.fk_KosztyR)
				{
					rodzajOkresow1 = 1;
				}
				dtOkres1 = new DataTable();

				lanroVio.CommonInfo.OpenSQLDataTable($"EXEC fkr_OkresyRokuB '{SqlQuote(RokObr)}',{rodzajOkresow1}", out dtOkres1);

				cbOkres1.DisplayMember = "Symbol";
				cbOkres1.ValueMember = "Symbol";
				cbOkres1.DisplayMemberColList = new string[1] { "Symbol" };
				cbOkres1.DataSource = dtOkres1;
				if (OkrSpr != string.Empty)
				{
					cbOkres1.SelectedValue = OkrSpr.TrimEnd();
				}
				else
				{
					cbOkres1.SelectedItem = null;
				}
			}
			// When `panKraj` is in `panAktualne`, countries are loaded from `tslKraje` in
			// `IDKraju` order, shown by name and valued by ID. Setting `Text` to empty afterwards
			// leaves the combo's text blank after binding.
			if (panKraj.Parent == panAktualne)
			{
				dtKraj = new DataTable();
				lanroVio.CommonInfo.OpenSQLDataTable("select * from tslKraje ORDER By IDKraju", out dtKraj);
				cbKraj.DisplayMember = "Nazwa";
				cbKraj.ValueMember = "IDKraju";
				cbKraj.DataSource = dtKraj;
				cbKraj.Text = "";
			}
		}
	}
}
