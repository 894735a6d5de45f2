/*
 * Builds, for each row of bsS7, the consolidated-report model of another unit's additional
 * information. Each model holds the unit's name, its attached files read from disk as Base64, and
 * an income-tax block. That block is assembled from the row's own amount columns plus rows of
 * fksSprFinU queried by the row's ID. ZapiszInformacjeiObjasnienia5 runs PodatkiSk(-1) before
 * reading bsS7, then walks the rows in order and matches listaDodInf.DodInf entries to a row when
 * their JK equals its ID. Outside print mode a unit with no successfully attached file is dropped,
 * and in either mode a unit is kept only when P_ID_1 or P_ID_11 is non-zero. The collected list
 * replaces skonsolidowanaJednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna at the end,
 * unless an early return fires first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using FastReport.Utils;
using FastReport;
using lanroVio;

namespace P88_FK
{
	public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
	{
		/// <summary>
		/// With printOnly true, a unit is built even when it has no attachments, and the method
		/// still runs when listaDodInf.DodInf is null. With printOnly false, at least one attached
		/// file is required per unit. Only the file reads are wrapped in try/catch, so a failing
		/// cast of a row column or a failing OpenSQLDataTable call propagates to the caller.
		/// </summary>
		private void ZapiszInformacjeiObjasnienia5(bool printOnly)
		{
			// Outside print mode nothing could be attached without the list, so the method leaves
			// before any query runs and the output field keeps its previous value.
			if (listaDodInf.DodInf == null && ! printOnly) { return; }
			// PodatkiSk(-1) runs before bsS7 is counted, so the count and the rows read below are
			// the ones present after that call.
			PodatkiSk(-1);
			// With no rows the method returns without assigning the output field, so a list
			// assigned by an earlier call stays in place.
			if (bsS7.Count == 0) { return; }
			// ID is overwritten from each row before the attachment loop compares JK against it,
			// so the initial -1 is never used in a comparison.
			int ID = -1;
			DataRowView R;
			XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna ModelJednostkiInnej;
			// Collects only the units that pass both the attachment test and the non-zero
			// P_ID_1/P_ID_11 test; it is assigned to the output field after the loop.
			List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna> ListaInfoObJednostki = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>();

			for (int i = 0; i < bsS7.Count; i++)
			{
				// A new unit model and attachment list are created per row, so nothing built for
				// one unit leaks into the next.
				ModelJednostkiInnej = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna();
				List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia> ListaInfoDodatkowych = new List<XMLSprFinSk.DodatkoweInformacjeIObjasnienia>();

				R = (DataRowView)bsS7[i];
				// A DBNull value is not a string, so the 'as' cast yields null and the unit name
				// becomes an empty string instead of throwing.
				ModelJednostkiInnej.NazwaJednostki = (R["NazwaSiedziba"] as string) ?? string.Empty;
				// Direct cast: ID must hold a non-null int, otherwise an InvalidCastException ends
				// the whole method.
				ID = (int) R["ID"];

				// Counts only files that were read and encoded successfully; the test after the
				// loop uses it to decide whether the unit is built.
				int plikiDolaczone = 0;

				if (listaDodInf.DodInf != null)
				{
					for (int j = 0; j < listaDodInf.DodInf.Count; j++)
					{
						// Entries with a null JK are tied to no row and are skipped for every
						// unit.
						if (listaDodInf.DodInf[j].JK != null)
						{
							if (listaDodInf.DodInf[j].JK == ID)
							{
								// A file missing on disk is skipped silently: no message and no
								// count, so it cannot make a unit qualify.
								if (File.Exists(Path.Combine(listaDodInf.DodInf[j].FilePath, listaDodInf.DodInf[j].FileName)))
								{
									// The description comes from FileDescr, and the attachment
									// name is the bare FileName without its directory.
									XMLSprFinSk.DodatkoweInformacjeIObjasnienia Plik = new XMLSprFinSk.DodatkoweInformacjeIObjasnienia();
									Plik.Opis = listaDodInf.DodInf[j].FileDescr;
									XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik plikAlt = new XMLSprFinSk.DodatkoweInformacjeIObjasnieniaZalacznik();
									plikAlt.Nazwa = listaDodInf.DodInf[j].FileName;
									
									try
									{
										// The whole file is loaded into memory and Base64-encoded,
										// which grows it by a third; a 3000-byte file becomes 4000
										// characters.
										byte[] fileContent = File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[j].FilePath, Path.Combine(listaDodInf.DodInf[j].FileName)));
                                        plikAlt.Zawartosc = Convert.ToBase64String(fileContent);
										
                                        // The entry is attached and counted only after encoding
                                        // succeeds, so a failed read leaves no half-built entry in
                                        // the list.
                                        Plik.Plik = plikAlt;
										plikiDolaczone++;
										ListaInfoDodatkowych.Add(Plik);
									}
									catch (Exception ex)
									{
										// One message is shown per failing file, then the loop
										// continues with the next entry; the failed file is
										// neither added nor counted.
										MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);
									}
								}
							}
						}
					}
				}

				// The single | evaluates both sides. In print mode the unit is built even with
				// zero attachments, and its attachment list may then be empty.
				if (plikiDolaczone > 0 | printOnly) // ignorujemy totalnie te informacje dodatkowe, w których nie ma załączonych plików
				{
					// The list is set even when empty (print mode), so the unit always carries an
					// attachment collection object.
					ModelJednostkiInnej.DodatkoweInformacjeIObjasnienia = ListaInfoDodatkowych;
					
					XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjeDodatkoweDotyczPD = new XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego();

					XMLSprFinSk.KwotaOkres K;

					// P_ID_1, P_ID_10 and P_ID_11 are single amounts taken from KA0, KJ0 and KK0.
					// A NULL column leaves 0, and a non-NULL value must be a decimal or the cast
					// throws.
					K = new XMLSprFinSk.KwotaOkres();
					K.RB = 0;
					if (R["KA0"] != DBNull.Value) { K.RB = (decimal)R["KA0"]; }
					informacjeDodatkoweDotyczPD.P_ID_1 = K;

					K = new XMLSprFinSk.KwotaOkres();
					K.RB = 0;
					if (R["KJ0"] != DBNull.Value) { K.RB = (decimal)R["KJ0"]; }
					informacjeDodatkoweDotyczPD.P_ID_10 = K;

					K = new XMLSprFinSk.KwotaOkres();
					K.RB = 0;
					if (R["KK0"] != DBNull.Value) { K.RB = (decimal)R["KK0"]; }
					informacjeDodatkoweDotyczPD.P_ID_11 = K;

					// P_ID_2 combines a three-part amount from the row (KB0/KB1/KB2 into
					// KwotaA/B/C) with user items and an optional remainder from fksSprFinU.
					// P_ID_3 to P_ID_7 and P_ID_9 repeat this with KC to KG and KI.
					XMLSprFinSk.PozycjaInformacjiDodatkowej Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					XMLSprFinSk.KwotaOkresInformacjiDodatkowej Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					XMLSprFinSk.KwotaInformacjiDodatkowej KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					XMLSprFinSk.KwotaInformacjiDodatkowej KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// Each NULL column leaves its part at 0, so a row with only KB1 set yields
					// KwotaA 0, KwotaB KB1, KwotaC 0.
					if (R["KB0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KB0"]; }
					if (R["KB1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KB1"]; }
					if (R["KB2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KB2"]; }

					// The row amounts are attached regardless of what the queries below return, so
					// P_ID_2 always has its Kwota.
					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					DataTable dtU = new DataTable();

					// Named user items for P_ID_2 are fksSprFinU rows with Typ=2 and P=0, ordered
					// by Lp. A row is dropped when both amounts are zero or NULL, or when its name
					// is empty. Kwota is their NULL-safe sum.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=2) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					// When no row qualifies, PozycjaUzytkownika is left unset rather than set to
					// an empty list.
					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
                            XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();

							// The query's length test excludes NULL names, so this string cast
							// does not meet DBNull.
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							// Kwota is never NULL because of the IsNull in the query. For
							// Kwota1=250.00 and Kwota2=NULL, KwotaA is 250.00, KwotaB 250.00 and
							// KwotaC stays 0.
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							// Art falls back to "0" when Artykul is NULL, while Ust, Pkt and Lit
							// are simply left unset when their columns are NULL.
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        // The list keeps the Lp order from the query.
                        Model.PozycjaUzytkownika = listPU;
					}

					// The remainder for P_ID_2 comes from Typ=2, P=1 rows. This query has no name
					// test and no ordering, and only the first returned row is read below.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=2) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();

                        // For the remainder, KwotaA is the summed Kwota and KwotaB/KwotaC are the
                        // two parts. For example, Kwota1=40 and Kwota2=60 give 100, 40 and 60.
                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        // Pozostale is set only when such a row exists; otherwise it stays unset.
                        Model.Pozostale = Kwoty;
					}

					informacjeDodatkoweDotyczPD.P_ID_2 = Model;

                    // New objects are created before P_ID_3 is built. Reusing Model or Kwoty would
                    // make P_ID_2 and P_ID_3 point at the same object, and the later writes would
                    // overwrite P_ID_2.
                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_3 come from KC0, KC1 and KC2, with NULL
					// giving 0.
					if (R["KC0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KC0"]; }
					if (R["KC1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KC1"]; }
					if (R["KC2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KC2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_3 use Typ=3 with the same filters and Lp ordering as for
					// P_ID_2.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=3) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
                            XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();

							// This cast relies on the same query length test as the other
							// user-item loops.
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							// The same legal-basis defaults apply: Art "0" when Artykul is NULL,
							// and the other parts unset.
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_3 remainder uses Typ=3, P=1, again reading only the first returned
					// row.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=3) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();

                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					// P_ID_3 is complete here; the next block starts from fresh objects for
					// P_ID_4.
					informacjeDodatkoweDotyczPD.P_ID_3 = Model;

                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_4 come from KD0, KD1 and KD2.
					if (R["KD0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KD0"]; }
					if (R["KD1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KD1"]; }
					if (R["KD2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KD2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_4 use Typ=4, P=0, filtered and ordered like the earlier
					// types.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=4) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
                            XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
                            
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_4 remainder uses Typ=4, P=1, taking the first row only.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=4) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
                        
                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					// P_ID_4 is assigned before Model is replaced, so the finished object stays
					// referenced by the tax block.
					informacjeDodatkoweDotyczPD.P_ID_4 = Model;

                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_5 come from KE0, KE1 and KE2.
					if (R["KE0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KE0"]; }
					if (R["KE1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KE1"]; }
					if (R["KE2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KE2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_5 use Typ=5, P=0.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=5) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
							XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
                            
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							// KwotaA is the query's summed Kwota, which equals KwotaB + KwotaC
							// once NULL parts count as 0.
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_5 remainder uses Typ=5, P=1, first row only.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=5) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
                        
                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					// P_ID_5 is complete; the following block builds P_ID_6 on new objects.
					informacjeDodatkoweDotyczPD.P_ID_5 = Model;

                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_6 come from KF0, KF1 and KF2.
					if (R["KF0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KF0"]; }
					if (R["KF1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KF1"]; }
					if (R["KF2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KF2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_6 use Typ=6, P=0.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=6) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
                            XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();

							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_6 remainder uses Typ=6, P=1, first row only.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=6) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();

                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					informacjeDodatkoweDotyczPD.P_ID_6 = Model;
                    // New objects are created for P_ID_7 so that it does not share instances with
                    // P_ID_6.
                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_7 come from KG0, KG1 and KG2.
					if (R["KG0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KG0"]; }
					if (R["KG1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KG1"]; }
					if (R["KG2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KG2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_7 use Typ=7, P=0.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=7) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
                            XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
                            
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_7 remainder uses Typ=7, P=1, first row only.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=7) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();

                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					informacjeDodatkoweDotyczPD.P_ID_7 = Model;

                    // P_ID_8 uses a different model type. Its user items carry amounts without a
                    // legal basis, and no Typ=8, P=1 remainder is queried for it.
                    XMLSprFinSk.PozycjaInformacjiDodatkowej2 modelDwa = new XMLSprFinSk.PozycjaInformacjiDodatkowej2();
					XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwotyDwa = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					XMLSprFinSk.KwotaInformacjiDodatkowej KwotaUzytDwa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					
					KwotaUzytDwa.KwotaA = 0;
					KwotaUzytDwa.KwotaB = 0;
					KwotaUzytDwa.KwotaC = 0;

					// The three amount parts for P_ID_8 come from KH0, KH1 and KH2, with NULL
					// giving 0.
					if (R["KH0"] != DBNull.Value) { KwotaUzytDwa.KwotaA = (decimal)R["KH0"]; }
					if (R["KH1"] != DBNull.Value) { KwotaUzytDwa.KwotaB = (decimal)R["KH1"]; }
					if (R["KH2"] != DBNull.Value) { KwotaUzytDwa.KwotaC = (decimal)R["KH2"]; }

					kwotyDwa.RB = KwotaUzytDwa;
					modelDwa.Kwota = kwotyDwa;

					dtU = new DataTable();

					// User items for P_ID_8 use Typ=8, P=0, with the same zero-amount and
					// empty-name filters and Lp ordering.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=8) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej> listPUDwa = new List<XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
							// Artykul, Ustep, Punkt and Litera are not read for these items; only
							// the name and the three amounts are copied.
							XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.KwotaOkresUzytkownikaInformacjiDodatkowej();
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowej kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
							XMLSprFinSk.KwotaInformacjiDodatkowej rb = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							rb = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							rb.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							rb.KwotaB = 0;
							rb.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { rb.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { rb.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPUDwa.Add(pu);
						}
						// As with the other items, PozycjaUzytkownika stays unset when no Typ=8
						// row qualifies.
						modelDwa.PozycjaUzytkownika = listPUDwa;
					}

					informacjeDodatkoweDotyczPD.P_ID_8 = modelDwa;
                    // Fresh objects are created for P_ID_9, since Model still references the
                    // finished P_ID_7.
                    Model = new XMLSprFinSk.PozycjaInformacjiDodatkowej();
					Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
					KwotaUzyt = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();
					KwotaPodstawa.KwotaA = 0;
					KwotaPodstawa.KwotaB = 0;
					KwotaPodstawa.KwotaC = 0;

					KwotaUzyt.KwotaA = 0;
					KwotaUzyt.KwotaB = 0;
					KwotaUzyt.KwotaC = 0;

					// The three amount parts for P_ID_9 come from KI0, KI1 and KI2.
					if (R["KI0"] != DBNull.Value) { KwotaUzyt.KwotaA = (decimal)R["KI0"]; }
					if (R["KI1"] != DBNull.Value) { KwotaUzyt.KwotaB = (decimal)R["KI1"]; }
					if (R["KI2"] != DBNull.Value) { KwotaUzyt.KwotaC = (decimal)R["KI2"]; }

					Kwoty.RB = KwotaUzyt;
					Model.Kwota = Kwoty;

					dtU = new DataTable();

					// User items for P_ID_9 use Typ=9, P=0.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=0) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej> listPU = new List<XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej>();
						for (int j = 0; j < dtU.Rows.Count; j++)
						{
							XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej pu = new XMLSprFinSk.PozycjaUzytkownikaInformacjiDodatkowej();
                            
							pu.NazwaPozycji = (string)dtU.Rows[j]["NazwaPozycji"];
							XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna rb = new XMLSprFinSk.KwotaInformacjiDodatkowejZPodstawaPrawna();
							XMLSprFinSk.PodstawaPrawna pp = new XMLSprFinSk.PodstawaPrawna();
							XMLSprFinSk.KwotaInformacjiDodatkowej kw = new XMLSprFinSk.KwotaInformacjiDodatkowej();
							kw.KwotaA = (decimal)dtU.Rows[j]["Kwota"];
							kw.KwotaB = 0;
							kw.KwotaC = 0;
							if (dtU.Rows[j]["Kwota1"] != DBNull.Value) { kw.KwotaB = (decimal)dtU.Rows[j]["Kwota1"]; }
							if (dtU.Rows[j]["Kwota2"] != DBNull.Value) { kw.KwotaC = (decimal)dtU.Rows[j]["Kwota2"]; }
							rb.Kwota = kw;
							pp.Art = "0";
							if (dtU.Rows[j]["Artykul"] != DBNull.Value) { pp.Art = (string)dtU.Rows[j]["Artykul"]; }
							if (dtU.Rows[j]["Ustep"] != DBNull.Value) { pp.Ust = (string)dtU.Rows[j]["Ustep"]; }
							if (dtU.Rows[j]["Punkt"] != DBNull.Value) { pp.Pkt = (string)dtU.Rows[j]["Punkt"]; }
							if (dtU.Rows[j]["Litera"] != DBNull.Value) { pp.Lit = (string)dtU.Rows[j]["Litera"]; }
							rb.PodstawaPrawna = pp;
							kwoty.RB = rb;
							pu.Kwoty = kwoty;
							listPU.Add(pu);
						}
                        Model.PozycjaUzytkownika = listPU;
					}

					// The P_ID_9 remainder uses Typ=9, P=1, first row only.
					CommonInfo.OpenSQLDataTable(string.Format(@"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU 
            WHERE (Typ=9) AND (P=1) AND (ID_fksSprFinS={0}) 
            AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)R["ID"]), out dtU);

					if (dtU.Rows.Count > 0)
					{
						Kwoty = new XMLSprFinSk.KwotaOkresInformacjiDodatkowej();
                        KwotaPodstawa = new XMLSprFinSk.KwotaInformacjiDodatkowej();

                        KwotaPodstawa.KwotaA = (decimal)dtU.Rows[0]["Kwota"];
						KwotaPodstawa.KwotaB = 0;
						KwotaPodstawa.KwotaC = 0;
						if (dtU.Rows[0]["Kwota1"] != DBNull.Value) { KwotaPodstawa.KwotaB = (decimal)dtU.Rows[0]["Kwota1"]; }
						if (dtU.Rows[0]["Kwota2"] != DBNull.Value) { KwotaPodstawa.KwotaC = (decimal)dtU.Rows[0]["Kwota2"]; }
						Kwoty.RB = KwotaPodstawa;
                        Model.Pozostale = Kwoty;
					}

					informacjeDodatkoweDotyczPD.P_ID_9 = Model;

                    // The tax block is attached before the keep test, so a unit dropped below is
                    // simply discarded with it.
                    ModelJednostkiInnej.InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjeDodatkoweDotyczPD;


                    // Only P_ID_1 and P_ID_11 decide whether the unit is kept; P_ID_10 and P_ID_2
                    // to P_ID_9 do not. For KA0=NULL, KK0=0 and KJ0=500, both tested amounts are 0
                    // and the unit is dropped even with attachments.
                    if (informacjeDodatkoweDotyczPD.P_ID_1.RB != 0 || informacjeDodatkoweDotyczPD.P_ID_11.RB != 0)
					{
						ListaInfoObJednostki.Add(ModelJednostkiInnej);
					}
				}
			}
			// The field is replaced by the collected list, which is empty when no unit passed both
			// tests.
			skonsolidowanaJednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna = ListaInfoObJednostki;
		}
	}
}
