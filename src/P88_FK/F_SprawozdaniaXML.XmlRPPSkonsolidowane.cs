/*
 * Fills the cash-flow part of the report object skonsolidowanaJednostkaInna, choosing one of two
 * layouts by the wersja argument: 0 builds the PrzeplywyBezp tree and 1 builds the PrzeplywyPosr
 * tree. Each branch first looks in fkrZest_n for a saved statement matching _JK, _RokObr and
 * _OkrSpr. It may ask the user whether to reuse that statement, then passes its UID or Null to the
 * fkr_SprPodst procedure. Only the first row the procedure returns is read, and its paired K and B
 * columns are copied into KwotaA and KwotaB of each position. The shared field dt is replaced by
 * every query, and the root object is assigned to the report at the end whatever happened before.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using lanroVio;
using FastReport;
using FastReport.Export.Email;
using Microsoft.Win32;
using PdfiumViewer;
using ScintillaNET;
using System.Runtime.InteropServices;
using XMLSprFin;
using System.Xml.XPath;
using System.Drawing.Imaging;
using System.Resources;
using System.ServiceModel;

using XMLSprFinSk;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects wersja 0 or 1. Any other value skips both branches, so an empty RachPrzepl with
        /// neither tree set is still assigned at the end. The method reads the form's checkboxes
        /// and date picker and may show modal message boxes while it runs.
        /// </summary>
        private void ZapiszRPP5(short wersja)
        {
            // Root object that is handed to skonsolidowanaJednostkaInna.RachPrzeplywow at the end.
            // At most one of its two trees is filled per call, because the two branches test
            // different values of wersja.
            XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna RachPrzepl = new XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna();
            // Scratch variable reused for every leaf position. Each leaf gets a fresh KwotyPozycji
            // before it is filled, because assigning one instance to several parents would make
            // them share and overwrite the same amounts.
            XMLSprFinSk.KwotyPozycji liczby;
            // Zatw and BZ go into the procedure call as the bare digits 0 or 1, mirroring the
            // chZatw and chBZ checkboxes. Both are computed once here and used by whichever branch
            // runs.
            byte Zatw = 0;
            byte BZ = 0;

            if (chZatw.Checked == true)
            {
                Zatw = 1;
            };
            if (chBZ.Checked == true)
            {
                BZ = 1;
            };

				//pozycje z metody bezpośredniej
				Guid Uid5 = Guid.Empty;

			// This branch queries the saved row for Zestawienie 5, chooses a UID, and runs
			// fkr_SprPodst with 5 as its first argument. It then maps columns K2 to K58 and B2 to
			// B58 into PrzeplywyBezp.
			if (wersja==0)
				{
					XMLSprFinSk.PrzeplywyBezp RPP5 = new XMLSprFinSk.PrzeplywyBezp();
					// Each text value has its single quotes doubled so it stays inside its SQL
					// literal; for example, a value O'K is sent as 'O''K'. _JK is inserted
					// unquoted, so it has to render as a number. The result replaces whatever dt
					// held before.
					CommonInfo.OpenSQLDataTable($@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 5) AND (JK = {_JK}) AND (RokObr = '{(_RokObr + "").Replace("'", "''")}') AND (OkrSpr = '{(_OkrSpr + "").Replace("'", "''")}')", out dt);
					// With no saved row, Uid5 stays Guid.Empty and the procedure later receives
					// Null. Only Rows[0] is considered, even when several rows match.
					if (dt.Rows.Count > 0)
					{
						// InnyOkres() decides whether the user is involved at all. When it returns
						// false, the saved UID is reused without any dialog.
						if (InnyOkres())
                    {
						// A saved statement with Blokada set is always reused; the user is only
						// warned, not asked. The bool cast needs a non-null value in that column,
						// since unboxing DBNull throws.
						if ((bool)dt.Rows[0]["Blokada"] == true)
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok,
                            "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    }
                        else if (MessageBox.Show(infSprawozdanieNalInnePar,
                           "Rachunek przepływów pieniężnych (metoda bezpośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Answering No keeps the saved statement's UID. Answering Yes leaves Uid5
                        // empty, so fkr_SprPodst is called with Null instead of a UID.
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    };
                }
                    else
                    {
                        // InnyOkres() returned false, so the saved UID is passed on silently.
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    };
                    };


					// Replaces dt with the procedure result. The date is written as eight digits
					// (year, month, day). Uid5 becomes either the bare word Null or the GUID in
					// single quotes, and this argument is the only place where the user's choice
					// above takes effect. The period argument here is _OkrSprP, while the lookup
					// used _OkrSpr.
					CommonInfo.OpenSQLDataTable($"exec fkr_SprPodst 5,{_JK},'{(_RokObr + "").Replace("'", "''")}','{dtpDataDo.Value:yyyyMMdd}','{(_OkrSprP + "").Replace("'", "''")}',{Zatw},2,1,{(Uid5 == Guid.Empty ? "Null" : "'" + Uid5.ToString() + "'")},0,{BZ}", out dt);

					// An empty result leaves RachPrzepl.PrzeplywyBezp unset, so the tree is absent
					// from the output. Every K and B column named below must exist in the result,
					// because the DataRow indexer throws for an unknown name. Non-null values must
					// be boxed decimals for the unboxing casts to succeed.
					if (dt.Rows.Count > 0)
					{
						// Section A gets no amounts of its own; only its children A_I, A_II and
						// A_III are filled. Group nodes such as A_I carry their own KwotaA and
						// KwotaB as well as child positions.
						XMLSprFinSk.PrzeplywyBezp_A A = new XMLSprFinSk.PrzeplywyBezp_A();
						XMLSprFinSk.PrzeplywyBezp_A_I AI = new XMLSprFinSk.PrzeplywyBezp_A_I();
						// Each K column feeds KwotaA, and the B column with the same number feeds
						// KwotaB. A DBNull value leaves that amount as a new object has it, so one
						// side can be set while the other is not. Column 2 holds the A_I totals.
						if (dt.Rows[0]["K2"] != DBNull.Value) { AI.KwotaA = (decimal)dt.Rows[0]["K2"]; }
						if (dt.Rows[0]["B2"] != DBNull.Value) { AI.KwotaB = (decimal)dt.Rows[0]["B2"]; }

						// Columns 3 and 4 become A_I_1 and A_I_2.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K3"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K3"]; }
						if (dt.Rows[0]["B3"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B3"]; }

						AI.A_I_1 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K4"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K4"]; }
						if (dt.Rows[0]["B4"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B4"]; }

						AI.A_I_2 = liczby;

						// A_I is attached only after both children are set. The same pattern
						// follows for every group: fill it completely, then hang it on its parent.
						A.A_I = AI;


						// A_II takes its own totals from column 5 and its five children from
						// columns 6 through 10, each column n going to A_II_(n-5); for example, K8
						// and B8 end in A_II_3.
						XMLSprFinSk.PrzeplywyBezp_A_II AII = new XMLSprFinSk.PrzeplywyBezp_A_II();

						if (dt.Rows[0]["K5"] != DBNull.Value) { AII.KwotaA = (decimal)dt.Rows[0]["K5"]; }
						if (dt.Rows[0]["B5"] != DBNull.Value) { AII.KwotaB = (decimal)dt.Rows[0]["B5"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K6"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K6"]; }
						if (dt.Rows[0]["B6"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B6"]; }

						AII.A_II_1 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K7"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K7"]; }
						if (dt.Rows[0]["B7"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B7"]; }

						AII.A_II_2 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K8"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K8"]; }
						if (dt.Rows[0]["B8"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B8"]; }

						AII.A_II_3 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K9"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K9"]; }
						if (dt.Rows[0]["B9"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B9"]; }

						AII.A_II_4 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K10"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K10"]; }
						if (dt.Rows[0]["B10"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B10"]; }

						AII.A_II_5 = liczby;

						A.A_II = AII;



						// Column 11 is the A_III line. Column 12 is not read, so section B starts
						// at 13.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K11"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K11"]; }
						if (dt.Rows[0]["B11"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B11"]; }

						A.A_III = liczby;

						RPP5.A = A;




						// Like A, section B gets no own amounts. The B_I totals come from column
						// 13, and B_I_1 and B_I_2 come from columns 14 and 15.
						XMLSprFinSk.PrzeplywyBezp_B B = new XMLSprFinSk.PrzeplywyBezp_B();

						XMLSprFinSk.PrzeplywyBezp_B_I BI = new XMLSprFinSk.PrzeplywyBezp_B_I();

						if (dt.Rows[0]["K13"] != DBNull.Value) { BI.KwotaA = (decimal)dt.Rows[0]["K13"]; }
						if (dt.Rows[0]["B13"] != DBNull.Value) { BI.KwotaB = (decimal)dt.Rows[0]["B13"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K14"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K14"]; }
						if (dt.Rows[0]["B14"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B14"]; }

						BI.B_I_1 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K15"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K15"]; }
						if (dt.Rows[0]["B15"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B15"]; }

						BI.B_I_2 = liczby;

						// B_I_3 is nested two levels deep. Its totals are column 16 and B_I_3_A is
						// column 17. The inner group B_I_3_B takes its totals from 18 and its five
						// children from 19 through 23.
						XMLSprFinSk.PrzeplywyBezp_B_I_3 BI3 = new XMLSprFinSk.PrzeplywyBezp_B_I_3();

						if (dt.Rows[0]["K16"] != DBNull.Value) { BI3.KwotaA = (decimal)dt.Rows[0]["K16"]; }
						if (dt.Rows[0]["B16"] != DBNull.Value) { BI3.KwotaB = (decimal)dt.Rows[0]["B16"]; }

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K17"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K17"]; }
						if (dt.Rows[0]["B17"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B17"]; }

						BI3.B_I_3_A = liczby;

						XMLSprFinSk.PrzeplywyBezp_B_I_3_B B3 = new XMLSprFinSk.PrzeplywyBezp_B_I_3_B();

						if (dt.Rows[0]["K18"] != DBNull.Value) { B3.KwotaA = (decimal)dt.Rows[0]["K18"]; }
						if (dt.Rows[0]["B18"] != DBNull.Value) { B3.KwotaB = (decimal)dt.Rows[0]["B18"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K19"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K19"]; }
						if (dt.Rows[0]["B19"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B19"]; }

						B3.B_I_3_B_1 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K20"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K20"]; }
						if (dt.Rows[0]["B20"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B20"]; }

						B3.B_I_3_B_2 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K21"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K21"]; }
						if (dt.Rows[0]["B21"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B21"]; }

						B3.B_I_3_B_3 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K22"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K22"]; }
						if (dt.Rows[0]["B22"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B22"]; }

						B3.B_I_3_B_4 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K23"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K23"]; }
						if (dt.Rows[0]["B23"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B23"]; }

						B3.B_I_3_B_5 = liczby;

						// The inner group has to be assigned to BI3, and BI3 to BI; a group built
						// but never assigned would be missing from the tree.
						BI3.B_I_3_B = B3;

						BI.B_I_3 = BI3;



						// Column 24 is B_I_4, the last child of B_I.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K24"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K24"]; }
						if (dt.Rows[0]["B24"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B24"]; }

						BI.B_I_4 = liczby;


						B.B_I = BI;




						// B_II covers columns 25 to 34. Its totals are 25, and B_II_1 and B_II_2
						// come from 26 and 27. Group B_II_3 is 28, with B_II_3_A at 29 and group
						// B_II_3_B at 30 holding children 31 and 32. B_II_4 and B_II_5 come from
						// 33 and 34.
						XMLSprFinSk.PrzeplywyBezp_B_II BII = new XMLSprFinSk.PrzeplywyBezp_B_II();
						if (dt.Rows[0]["K25"] != DBNull.Value) { BII.KwotaA = (decimal)dt.Rows[0]["K25"]; }
						if (dt.Rows[0]["B25"] != DBNull.Value) { BII.KwotaB = (decimal)dt.Rows[0]["B25"]; }

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K26"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K26"]; }
						if (dt.Rows[0]["B26"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B26"]; }

						BII.B_II_1 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K27"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K27"]; }
						if (dt.Rows[0]["B27"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B27"]; }

						BII.B_II_2 = liczby;



						XMLSprFinSk.PrzeplywyBezp_B_II_3 bii3 = new XMLSprFinSk.PrzeplywyBezp_B_II_3();
						if (dt.Rows[0]["K28"] != DBNull.Value) { bii3.KwotaA = (decimal)dt.Rows[0]["K28"]; }
						if (dt.Rows[0]["B28"] != DBNull.Value) { bii3.KwotaB = (decimal)dt.Rows[0]["B28"]; }

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K29"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K29"]; }
						if (dt.Rows[0]["B29"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B29"]; }

						bii3.B_II_3_A = liczby;

						// B_II_3_B has only two children here, unlike B_I_3_B, which has five.
						XMLSprFinSk.PrzeplywyBezp_B_II_3_B biib = new XMLSprFinSk.PrzeplywyBezp_B_II_3_B();
						if (dt.Rows[0]["K30"] != DBNull.Value) { biib.KwotaA = (decimal)dt.Rows[0]["K30"]; }
						if (dt.Rows[0]["B30"] != DBNull.Value) { biib.KwotaB = (decimal)dt.Rows[0]["B30"]; }

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K31"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K31"]; }
						if (dt.Rows[0]["B31"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B31"]; }

						biib.B_II_3_B_1 = liczby;



						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K32"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K32"]; }
						if (dt.Rows[0]["B32"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B32"]; }

						biib.B_II_3_B_2 = liczby;


						bii3.B_II_3_B = biib;


						BII.B_II_3 = bii3;




						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K33"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K33"]; }
						if (dt.Rows[0]["B33"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B33"]; }

						BII.B_II_4 = liczby;


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K34"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K34"]; }
						if (dt.Rows[0]["B34"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B34"]; }

						BII.B_II_5 = liczby;
						B.B_II = BII;



						// Column 35 is B_III. Column 36 is not read before section C.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K35"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K35"]; }
						if (dt.Rows[0]["B35"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B35"]; }

						B.B_III = liczby;


						RPP5.B = B;


						// C has no own amounts. C_I takes its totals from 37 and its children from
						// 38 to 41. C_II takes its totals from 42 and nine children from 43 to 51.
						XMLSprFinSk.PrzeplywyBezp_C C = new XMLSprFinSk.PrzeplywyBezp_C();

						XMLSprFinSk.PrzeplywyBezp_C_I CI = new XMLSprFinSk.PrzeplywyBezp_C_I();

						if (dt.Rows[0]["K37"] != DBNull.Value) { CI.KwotaA = (decimal)dt.Rows[0]["K37"]; }
						if (dt.Rows[0]["B37"] != DBNull.Value) { CI.KwotaB = (decimal)dt.Rows[0]["B37"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K38"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K38"]; }
						if (dt.Rows[0]["B38"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B38"]; }

						CI.C_I_1 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K39"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K39"]; }
						if (dt.Rows[0]["B39"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B39"]; }

						CI.C_I_2 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K40"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K40"]; }
						if (dt.Rows[0]["B40"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B40"]; }

						CI.C_I_3 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K41"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K41"]; }
						if (dt.Rows[0]["B41"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B41"]; }

						CI.C_I_4 = liczby;
						C.C_I = CI;




						// C_II children run one column per position; for example, C_II_7 comes
						// from K49 and B49.
						XMLSprFinSk.PrzeplywyBezp_C_II CII = new XMLSprFinSk.PrzeplywyBezp_C_II();

						if (dt.Rows[0]["K42"] != DBNull.Value) { CII.KwotaA = (decimal)dt.Rows[0]["K42"]; }
						if (dt.Rows[0]["B42"] != DBNull.Value) { CII.KwotaB = (decimal)dt.Rows[0]["B42"]; }



						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K43"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K43"]; }
						if (dt.Rows[0]["B43"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B43"]; }

						CII.C_II_1 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K44"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K44"]; }
						if (dt.Rows[0]["B44"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B44"]; }

						CII.C_II_2 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K45"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K45"]; }
						if (dt.Rows[0]["B45"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B45"]; }

						CII.C_II_3 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K46"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K46"]; }
						if (dt.Rows[0]["B46"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B46"]; }

						CII.C_II_4 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K47"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K47"]; }
						if (dt.Rows[0]["B47"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B47"]; }

						CII.C_II_5 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K48"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K48"]; }
						if (dt.Rows[0]["B48"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B48"]; }

						CII.C_II_6 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K49"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K49"]; }
						if (dt.Rows[0]["B49"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B49"]; }

						CII.C_II_7 = liczby;
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K50"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K50"]; }
						if (dt.Rows[0]["B50"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B50"]; }

						CII.C_II_8 = liczby;

						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K51"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K51"]; }
						if (dt.Rows[0]["B51"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B51"]; }

						CII.C_II_9 = liczby;
						C.C_II = CII;




						// Column 52 is C_III.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K52"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K52"]; }
						if (dt.Rows[0]["B52"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B52"]; }

						C.C_III = liczby;


						RPP5.C = C;




						// From here on, each top-level item is either one position or a group with
						// one child. D is 53, E is 54 with E_1 at 55, F is 56, and G is 57 with
						// G_1 at 58, the last column read in this branch.
						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K53"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K53"]; }
						if (dt.Rows[0]["B53"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B53"]; }

						RPP5.D = liczby;




						XMLSprFinSk.PrzeplywyBezp_E E = new XMLSprFinSk.PrzeplywyBezp_E();

						if (dt.Rows[0]["K54"] != DBNull.Value) { E.KwotaA = (decimal)dt.Rows[0]["K54"]; }
						if (dt.Rows[0]["B54"] != DBNull.Value) { E.KwotaB = (decimal)dt.Rows[0]["B54"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K55"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K55"]; }
						if (dt.Rows[0]["B55"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B55"]; }

						E.E_1 = liczby;

						RPP5.E = E;




						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K56"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K56"]; }
						if (dt.Rows[0]["B56"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B56"]; }

						RPP5.F = liczby;





						XMLSprFinSk.PrzeplywyBezp_G G = new XMLSprFinSk.PrzeplywyBezp_G();

						if (dt.Rows[0]["K57"] != DBNull.Value) { G.KwotaA = (decimal)dt.Rows[0]["K57"]; }
						if (dt.Rows[0]["B57"] != DBNull.Value) { G.KwotaB = (decimal)dt.Rows[0]["B57"]; }


						liczby = new XMLSprFinSk.KwotyPozycji();
						if (dt.Rows[0]["K58"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K58"]; }
						if (dt.Rows[0]["B58"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B58"]; }

						G.G_1 = liczby;

						RPP5.G = G;


						// The tree is attached only when the procedure returned a row.
						RachPrzepl.PrzeplywyBezp = RPP5;


					};
				};







				//pozycje z metody pośredniej

				Uid5 = Guid.Empty;

			// Reached with wersja 1 after Uid5 has been reset to Guid.Empty, so it cannot carry a
			// UID chosen above. It repeats the lookup and dialog logic for Zestawienie 4 and maps
			// columns K2 to K65 and B2 to B65 into PrzeplywyPosr.
			if (wersja==1)
				{
				XMLSprFinSk.PrzeplywyPosr PRR4 = new XMLSprFinSk.PrzeplywyPosr();
				
				// This is the same query as the earlier branch but for Zestawienie 4, with the
				// same quote doubling, and it replaces dt again.
				CommonInfo.OpenSQLDataTable($@"SELECT UID,DataK, OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 4) AND (JK = {_JK}) AND (RokObr = '{(_RokObr + "").Replace("'", "''")}') AND (OkrSpr = '{(_OkrSpr + "").Replace("'", "''")}')", out dt);
            if (dt.Rows.Count > 0)
            {
					// The decision matches the earlier branch. There is no dialog when InnyOkres()
					// is false, and a warning with forced reuse when Blokada is set. Otherwise, No
					// keeps the saved UID and Yes leaves Uid5 empty, so the procedure gets Null.
					if (InnyOkres())
               {
						if ((bool)dt.Rows[0]["Blokada"] == true)
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok,
                            "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar,
                            "Rachunek przepływów pieniężnych (metoda pośrednia)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    };
                }
                    else
                    {
                        Uid5 = (Guid)dt.Rows[0]["UID"];
                    };
            };



            // This is the same call as before except that the first argument is 4; every other
            // argument, including the 0/1 flags Zatw and BZ, is built the same way.
            CommonInfo.OpenSQLDataTable($"exec fkr_SprPodst 4,{_JK},'{(_RokObr + "").Replace("'", "''")}','{dtpDataDo.Value:yyyyMMdd}','{(_OkrSprP + "").Replace("'", "''")}',{Zatw},2,1,{(Uid5 == Guid.Empty ? "Null" : "'" + Uid5.ToString() + "'")},0,{BZ}", out dt);

            // No row means RachPrzepl.PrzeplywyPosr stays unset. Section A has more lines in this
            // layout, so later positions sit at higher column numbers; for example, B_I_4 is K24
            // in the other branch but K31 here.
            if (dt.Rows.Count > 0)


				{
					XMLSprFinSk.PrzeplywyPosr_A A = new XMLSprFinSk.PrzeplywyPosr_A();


					// Here A_I is a single position rather than a group, taken from column 2.
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K2"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K2"]; }
					if (dt.Rows[0]["B2"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B2"]; }


					A.A_I = liczby;


					// A_II takes its totals from column 3 and fourteen children from columns 4
					// through 17, each column n going to A_II_(n-3); for example, K10 ends in
					// A_II_7.
					XMLSprFinSk.PrzeplywyPosr_A_II AII = new XMLSprFinSk.PrzeplywyPosr_A_II();


					if (dt.Rows[0]["K3"] != DBNull.Value) { AII.KwotaA = (decimal)dt.Rows[0]["K3"]; }
					if (dt.Rows[0]["B3"] != DBNull.Value) { AII.KwotaB = (decimal)dt.Rows[0]["B3"]; }

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K4"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K4"]; }
					if (dt.Rows[0]["B4"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B4"]; }


					AII.A_II_1 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K5"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K5"]; }
					if (dt.Rows[0]["B5"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B5"]; }


					AII.A_II_2 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K6"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K6"]; }
					if (dt.Rows[0]["B6"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B6"]; }


					AII.A_II_3 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K7"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K7"]; }
					if (dt.Rows[0]["B7"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B7"]; }


					AII.A_II_4 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K8"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K8"]; }
					if (dt.Rows[0]["B8"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B8"]; }

					AII.A_II_5 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K9"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K9"]; }
					if (dt.Rows[0]["B9"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B9"]; }


					AII.A_II_6 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K10"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K10"]; }
					if (dt.Rows[0]["B10"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B10"]; }


					AII.A_II_7 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K11"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K11"]; }
					if (dt.Rows[0]["B11"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B11"]; }


					AII.A_II_8 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K12"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K12"]; }
					if (dt.Rows[0]["B12"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B12"]; }

					AII.A_II_9 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K13"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K13"]; }
					if (dt.Rows[0]["B13"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B13"]; }


					AII.A_II_10 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K14"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K14"]; }
					if (dt.Rows[0]["B14"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B14"]; }


					AII.A_II_11 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K15"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K15"]; }
					if (dt.Rows[0]["B15"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B15"]; }


					AII.A_II_12 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K16"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K16"]; }
					if (dt.Rows[0]["B16"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B16"]; }


					AII.A_II_13 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K17"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K17"]; }
					if (dt.Rows[0]["B17"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B17"]; }


					AII.A_II_14 = liczby;


					A.A_II = AII;



					// Column 18 is A_III. Column 19 is not read, so section B starts at 20.
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K18"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K18"]; }
					if (dt.Rows[0]["B18"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B18"]; }


					A.A_III = liczby;



					PRR4.A = A;



					// Section B has the same shape as before, shifted by seven columns. The B_I
					// totals are 20, and B_I_1 and B_I_2 are 21 and 22. Group B_I_3 is 23, with
					// B_I_3_A at 24 and group B_I_3_B at 25 holding children 26 to 30. B_I_4 is
					// 31.
					XMLSprFinSk.PrzeplywyPosr_B B = new XMLSprFinSk.PrzeplywyPosr_B();

					XMLSprFinSk.PrzeplywyPosr_B_I BI = new XMLSprFinSk.PrzeplywyPosr_B_I();

					if (dt.Rows[0]["K20"] != DBNull.Value) { BI.KwotaA = (decimal)dt.Rows[0]["K20"]; }
					if (dt.Rows[0]["B20"] != DBNull.Value) { BI.KwotaB = (decimal)dt.Rows[0]["B20"]; }


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K21"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K21"]; }
					if (dt.Rows[0]["B21"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B21"]; }

					BI.B_I_1 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K22"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K22"]; }
					if (dt.Rows[0]["B22"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B22"]; }

					BI.B_I_2 = liczby;

					XMLSprFinSk.PrzeplywyPosr_B_I_3 BI3 = new XMLSprFinSk.PrzeplywyPosr_B_I_3();

					if (dt.Rows[0]["K23"] != DBNull.Value) { BI3.KwotaA = (decimal)dt.Rows[0]["K23"]; }
					if (dt.Rows[0]["B23"] != DBNull.Value) { BI3.KwotaB = (decimal)dt.Rows[0]["B23"]; }

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K24"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K24"]; }
					if (dt.Rows[0]["B24"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B24"]; }

					BI3.B_I_3_A = liczby;

					XMLSprFinSk.PrzeplywyPosr_B_I_3_B B3 = new XMLSprFinSk.PrzeplywyPosr_B_I_3_B();

					if (dt.Rows[0]["K25"] != DBNull.Value) { B3.KwotaA = (decimal)dt.Rows[0]["K25"]; }
					if (dt.Rows[0]["B25"] != DBNull.Value) { B3.KwotaB = (decimal)dt.Rows[0]["B25"]; }


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K26"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K26"]; }
					if (dt.Rows[0]["B26"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B26"]; }

					B3.B_I_3_B_1 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K27"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K27"]; }
					if (dt.Rows[0]["B27"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B27"]; }

					B3.B_I_3_B_2 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K28"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K28"]; }
					if (dt.Rows[0]["B28"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B28"]; }

					B3.B_I_3_B_3 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K29"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K29"]; }
					if (dt.Rows[0]["B29"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B29"]; }

					B3.B_I_3_B_4 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K30"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K30"]; }
					if (dt.Rows[0]["B30"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B30"]; }

					B3.B_I_3_B_5 = liczby;


					BI3.B_I_3_B = B3;

					BI.B_I_3 = BI3;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K31"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K31"]; }
					if (dt.Rows[0]["B31"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B31"]; }

					BI.B_I_4 = liczby;


					B.B_I = BI;




					// B_II covers columns 32 to 41. Its totals are 32 and its first children are
					// 33 and 34. Group B_II_3 is 35, with B_II_3_A at 36 and group B_II_3_B at 37
					// holding 38 and 39. B_II_4 and B_II_5 are 40 and 41.
					XMLSprFinSk.PrzeplywyPosr_B_II BII = new XMLSprFinSk.PrzeplywyPosr_B_II();
					if (dt.Rows[0]["K32"] != DBNull.Value) { BII.KwotaA = (decimal)dt.Rows[0]["K32"]; }
					if (dt.Rows[0]["B32"] != DBNull.Value) { BII.KwotaB = (decimal)dt.Rows[0]["B32"]; }

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K33"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K33"]; }
					if (dt.Rows[0]["B33"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B33"]; }

					BII.B_II_1 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K34"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K34"]; }
					if (dt.Rows[0]["B34"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B34"]; }

					BII.B_II_2 = liczby;



					XMLSprFinSk.PrzeplywyPosr_B_II_3 bii3 = new XMLSprFinSk.PrzeplywyPosr_B_II_3();
					if (dt.Rows[0]["K35"] != DBNull.Value) { bii3.KwotaA = (decimal)dt.Rows[0]["K35"]; }
					if (dt.Rows[0]["B35"] != DBNull.Value) { bii3.KwotaB = (decimal)dt.Rows[0]["B35"]; }

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K36"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K36"]; }
					if (dt.Rows[0]["B36"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B36"]; }

					bii3.B_II_3_A = liczby;

					XMLSprFinSk.PrzeplywyPosr_B_II_3_B biib = new XMLSprFinSk.PrzeplywyPosr_B_II_3_B();
					if (dt.Rows[0]["K37"] != DBNull.Value) { biib.KwotaA = (decimal)dt.Rows[0]["K37"]; }
					if (dt.Rows[0]["B37"] != DBNull.Value) { biib.KwotaB = (decimal)dt.Rows[0]["B37"]; }

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K38"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K38"]; }
					if (dt.Rows[0]["B38"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B38"]; }

					biib.B_II_3_B_1 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K39"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K39"]; }
					if (dt.Rows[0]["B39"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B39"]; }

					biib.B_II_3_B_2 = liczby;


					bii3.B_II_3_B = biib;


					BII.B_II_3 = bii3;




					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K40"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K40"]; }
					if (dt.Rows[0]["B40"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B40"]; }

					BII.B_II_4 = liczby;


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K41"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K41"]; }
					if (dt.Rows[0]["B41"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B41"]; }

					BII.B_II_5 = liczby;
					B.B_II = BII;



					// Column 42 is B_III. Column 43 is not read before section C.
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K42"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K42"]; }
					if (dt.Rows[0]["B42"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B42"]; }

					B.B_III = liczby;


					PRR4.B = B;


					// C_I takes its totals from 44 and its children from 45 to 48. C_II takes its
					// totals from 49 and nine children from 50 to 58.
					XMLSprFinSk.PrzeplywyPosr_C C = new XMLSprFinSk.PrzeplywyPosr_C();

					XMLSprFinSk.PrzeplywyPosr_C_I CI = new XMLSprFinSk.PrzeplywyPosr_C_I();
					if (dt.Rows[0]["K44"] != DBNull.Value) { CI.KwotaA = (decimal)dt.Rows[0]["K44"]; }
					if (dt.Rows[0]["B44"] != DBNull.Value) { CI.KwotaB = (decimal)dt.Rows[0]["B44"]; }


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K45"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K45"]; }
					if (dt.Rows[0]["B45"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B45"]; }


					CI.C_I_1 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K46"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K46"]; }
					if (dt.Rows[0]["B46"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B46"]; }


					CI.C_I_2 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K47"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K47"]; }
					if (dt.Rows[0]["B47"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B47"]; }


					CI.C_I_3 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K48"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K48"]; }
					if (dt.Rows[0]["B48"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B48"]; }


					CI.C_I_4 = liczby;
					C.C_I = CI;




					XMLSprFinSk.PrzeplywyPosr_C_II CII = new XMLSprFinSk.PrzeplywyPosr_C_II();

					if (dt.Rows[0]["K49"] != DBNull.Value) { CII.KwotaA = (decimal)dt.Rows[0]["K49"]; }
					if (dt.Rows[0]["B49"] != DBNull.Value) { CII.KwotaB = (decimal)dt.Rows[0]["B49"]; }



					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K50"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K50"]; }
					if (dt.Rows[0]["B50"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B50"]; }

					CII.C_II_1 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K51"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K51"]; }
					if (dt.Rows[0]["B51"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B51"]; }

					CII.C_II_2 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K52"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K52"]; }
					if (dt.Rows[0]["B52"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B52"]; }

					CII.C_II_3 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K53"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K53"]; }
					if (dt.Rows[0]["B53"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B53"]; }

					CII.C_II_4 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K54"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K54"]; }
					if (dt.Rows[0]["B54"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B54"]; }

					CII.C_II_5 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K55"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K55"]; }
					if (dt.Rows[0]["B55"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B55"]; }

					CII.C_II_6 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K56"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K56"]; }
					if (dt.Rows[0]["B56"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B56"]; }

					CII.C_II_7 = liczby;
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K57"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K57"]; }
					if (dt.Rows[0]["B57"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B57"]; }

					CII.C_II_8 = liczby;

					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K58"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K58"]; }
					if (dt.Rows[0]["B58"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B58"]; }

					CII.C_II_9 = liczby;
					C.C_II = CII;




					// Column 59 is C_III.
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K59"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K59"]; }
					if (dt.Rows[0]["B59"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B59"]; }

					C.C_III = liczby;


					PRR4.C = C;




					// The tail repeats the earlier layout seven columns on. D is 60, E is 61 with
					// E_1 at 62, F is 63, and G is 64 with G_1 at 65, the last column read.
					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K60"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K60"]; }
					if (dt.Rows[0]["B60"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B60"]; }

					PRR4.D = liczby;




					XMLSprFinSk.PrzeplywyPosr_E E = new XMLSprFinSk.PrzeplywyPosr_E();

					if (dt.Rows[0]["K61"] != DBNull.Value) { E.KwotaA = (decimal)dt.Rows[0]["K61"]; }
					if (dt.Rows[0]["B61"] != DBNull.Value) { E.KwotaB = (decimal)dt.Rows[0]["B61"]; }


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K62"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K62"]; }
					if (dt.Rows[0]["B62"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B62"]; }

					E.E_1 = liczby;

					PRR4.E = E;




					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K63"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K63"]; }
					if (dt.Rows[0]["B63"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B63"]; }

					PRR4.F = liczby;





					XMLSprFinSk.PrzeplywyPosr_G G = new XMLSprFinSk.PrzeplywyPosr_G();

					if (dt.Rows[0]["K64"] != DBNull.Value) { G.KwotaA = (decimal)dt.Rows[0]["K64"]; }
					if (dt.Rows[0]["B64"] != DBNull.Value) { G.KwotaB = (decimal)dt.Rows[0]["B64"]; }


					liczby = new XMLSprFinSk.KwotyPozycji();
					if (dt.Rows[0]["K65"] != DBNull.Value) { liczby.KwotaA = (decimal)dt.Rows[0]["K65"]; }
					if (dt.Rows[0]["B65"] != DBNull.Value) { liczby.KwotaB = (decimal)dt.Rows[0]["B65"]; }

					G.G_1 = liczby;

					PRR4.G = G;


					// The tree is attached only when the procedure returned a row.
					RachPrzepl.PrzeplywyPosr = PRR4;


				};
				};

            // Runs for every wersja, so the report always receives this root object, which holds
            // one tree or none. skonsolidowanaJednostkaInna must already exist, because nothing
            // here creates it.
            skonsolidowanaJednostkaInna.RachPrzeplywow = RachPrzepl;

		}
	}
}
