/*
 * Builds a JPK VAT file object for accounting unit _JK, in the monthly variant (rb7M) or the
 * quarterly one (rb7K), and then hands it to ZapiszDeklaracje21. Nalicz21 first checks the unit's
 * row, then recreates the #jpkV7 temp table and runs jpk_V7 to get the document rows. It fills the
 * header and the taxpayer block. Depending on the period and the correction checkboxes, it then
 * builds the return from totals summed over #jpkV7, and the register from the per-document rows.
 * Form fields carry state: DeklaracjaV7 or DeklaracjaV7K receives the result, and _jest_MR_UZ
 * carries an MR_UZ hit from the register into the return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JPK_V7M_1;
using lanroVio;

namespace P88_FK
{
    public partial class F_JPK_V7_Add : Form
    {
        #region Funkcje
        /// <summary>
        /// Each validation failure shows a message and returns before the temp table is created,
        /// before DeklaracjaV7 or DeklaracjaV7K is replaced, and before ZapiszDeklaracje21 is
        /// called. Conversion errors are not caught here and leave the method. These include Rok
        /// and Miesiac text, NULL flag columns, and totals beyond the Int32 range.
        /// </summary>
        private void Nalicz21()
        {
            // _jest_MR_UZ is cleared on every run. The sales loop sets it when an emitted row
            // carries MR_UZ, and the final block reads it to force P_64, so a hit from an earlier
            // run cannot carry over into this one.
            _jest_MR_UZ = false;
            // k and m count the purchase and sale rows that are actually emitted. Both start at 0
            // and are incremented before use, so LpZakupu and LpSprzedazy are 1-based. i and j
            // drive the register loop.
            int i, j, k = 0, m = 0;
            bool b;
            // Both control totals collect raw decimal amounts during the register loop. They stay
            // 0 when jpk_V7 returns no rows.
            decimal podatekNalezny = 0;
            decimal podatekNaliczony = 0;
            // dt receives the totals row for the return. dtJ receives the unit row together with
            // its tax office code.
            DataTable dt = new DataTable();
            DataTable dtJ = new DataTable();
            // Only the first row of dtJ is read below. KodU comes from a left join, so a unit
            // without a linked tax office still returns a row, with KodU NULL, and that row is
            // then stopped by the KodU check.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT j.*, u.KodU FROM fksJednKalk j\r\n                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID\r\n                    WHERE j.JK={0}", _JK), out dtJ);
            if (dtJ.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostaki  !!!");
                return;
            }
            // EMAIL is cast to string, so a non-null value must be text. A value shorter than 5
            // characters, such as "a@b" with 3, stops the run.
            if (dtJ.Rows[0]["EMAIL"] == DBNull.Value || ((string)dtJ.Rows[0]["EMAIL"]).Length < 5)
            {
                MessageBox.Show("Brak EMAIL  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }
            // The tax office code must be exactly 4 characters long. NULL, which means no matching
            // fksUrzedyWykaz row, and any other length both stop the run.
            if (dtJ.Rows[0]["KodU"] == DBNull.Value || ((string)dtJ.Rows[0]["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }
            // OsobaFizyczna is unboxed directly, so a NULL there raises InvalidCastException
            // instead of showing a message. For natural persons, NIP, first name, surname, birth
            // date and email must all be present. Through "as string" a DBNull becomes null, and
            // then an empty string, so it fails the test.
            if (((bool)dtJ.Rows[0]["OsobaFizyczna"]))
            {
                if (((dtJ.Rows[0]["NIP"] as string) ?? string.Empty) == string.Empty || ((dtJ.Rows[0]["ImieF"] as string) ?? string.Empty) == string.Empty ||
                    ((dtJ.Rows[0]["NazwiskoF"] as string) ?? string.Empty) == string.Empty || dtJ.Rows[0]["DataUrodzeniaF"] == DBNull.Value ||
                    ((dtJ.Rows[0]["EMAIL"] as string) ?? string.Empty) == string.Empty)
                {
                    MessageBox.Show("Uzupełnij dane osoby fizycznej w jednostce księgowej!!!");
                    return;
                }
            }
            // The temp table is dropped first when it already exists, so a repeated run on the
            // same session starts from an empty #jpkV7. A local (#) temporary table is visible
            // only to the SQL Server session that created it. The totals query below reads it, so
            // these calls must run on one session. The only statement between creation and that
            // read is the jpk_V7 call.
            CommonInfo.ExecuteNonQuerySQL(@"IF OBJECT_ID('tempdb..#jpkV7') IS NOT NULL DROP TABLE #jpkV7
            create table #jpkV7
            (UID uniqueidentifier,OkrSpr nvarchar(20),Typ tinyint,kNip int,
	        P_10	money,	P_11	money,	P_12	Money,	P_13	money,	P_14	money,	P_15	Money,	P_16	money,
	        P_17	money,	P_18	Money,	P_19	money,	P_20	money,	P_21	Money,	P_22	money,	P_23	money,
	        P_24	Money,	P_25	Money,	P_26	Money,	P_27	Money,	P_28	Money,	P_29	Money,	P_30	Money,
	        P_31	Money,	P_32	Money,	P_33	Money,	P_34	Money,	P_35	Money,	P_36	Money,	SprzedazVAT_Marza  money,
	        P_40	Money,	P_41	Money,	P_42	Money,	P_43	Money,	P_44	Money,	P_45	Money,	P_46	Money,
	        P_47	Money, P_49	Money,  P_50	Money,	ZakupVAT_Marza money)");
            // dt_Jpk holds the rows returned by jpk_V7 and is read only by the register loop. The
            // return is computed from #jpkV7 totals instead.
            DataTable dt_Jpk = new DataTable();
            // jpk_V7 receives the unit, the selected period as a quoted string, _Wersja, 1 or 0
            // for rb7K, and 1 or 0 for chWszystkieJedn. The register loop reads these columns from
            // its result: Typ, TypJPK, P_10 to P_47, the two margin amounts, counterparty data,
            // dates and the flag columns.
            CommonInfo.OpenSQLDataTable(string.Format("exec jpk_V7 {0},'{1}',{2},{3},{4}", _JK, cbOkrOd.SelectedValue, _Wersja, rb7K.Checked ? 1 : 0, chWszystkieJedn.Checked ? 1 : 0), out dt_Jpk);
            // s1L holds the NIP after it has been normalised in either identifier branch.
            string s1L = "";
            bool ZK = false;
            // ZK is true only for the exact trimmed texts "3", "6", "9" and "12". A month typed as
            // "03" still parses to 3 for Miesiac below, but it leaves ZK false. ZK matters only
            // for the quarterly variant, where it decides whether the return is built at all.
            if (tbMies.Text.Trim() == "3" || tbMies.Text.Trim() == "6" || tbMies.Text.Trim() == "9" || tbMies.Text.Trim() == "12")
            {
                ZK = true;
            }
            // Nagłówek
            TNaglowek tNaglowek = new TNaglowek();
            // Exactly one of DeklaracjaV7 and DeklaracjaV7K is replaced per run, chosen by rb7M.
            // Every later variant branch uses the same rb7M test, so the object created here is
            // the one that receives Podmiot1, Deklaracja and Ewidencja. The other field keeps
            // whatever it held before.
            if (rb7M.Checked)
            {

                DeklaracjaV7 = new JPK_V7M();
                // In the monthly variant KodFormularza is a new TNaglowekKodFormularza, and none
                // of its members are set here. The quarterly branch fills kodSystemowy,
                // wersjaSchemy and Value.
                tNaglowek.KodFormularza = new TNaglowekKodFormularza();
                tNaglowek.WariantFormularza = 1;
                // DataWytworzeniaJPK takes the local clock at the moment the header is built, not
                // the moment of saving.
                tNaglowek.DataWytworzeniaJPK = System.DateTime.Now;
                TCelZlozenia cel_zlo = new TCelZlozenia();
                // CelZlozenia is 1 when cel1 is checked and 2 otherwise. The same cel1 state later
                // decides whether P_ORDZU is written and whether korE and korD can skip the return
                // or the register.
                if (cel1.Checked) { cel_zlo.Value = 1; } else { cel_zlo.Value = 2; }
                tNaglowek.CelZlozenia = cel_zlo;
                tNaglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
                // Rok and Miesiac are parsed from the text boxes without a guard. Non-numeric text
                // raises FormatException, and values outside the UInt16 or SByte range raise
                // OverflowException. Surrounding spaces are accepted, so " 6 " parses to 6.
                tNaglowek.Rok = Convert.ToUInt16(tbRok.Text);
                tNaglowek.Miesiac = Convert.ToSByte(tbMies.Text);
                // KodU was checked above to be a 4-character string, and this cast relies on that
                // check.
                tNaglowek.KodUrzedu = (string)dtJ.Rows[0]["KodU"];
                ((JPK_V7M)DeklaracjaV7).Naglowek = tNaglowek;
            }
            else
            {
                // The quarterly header writes its form code strings explicitly, and they are
                // serialised exactly as written.
                DeklaracjaV7K = new JPK_V7K();
                TNaglowekKodFormularza tNaglowekKodFormularza = new TNaglowekKodFormularza();
                tNaglowekKodFormularza.kodSystemowy = "JPK_V7K (1)";
                tNaglowekKodFormularza.wersjaSchemy = "1-2E";
                tNaglowekKodFormularza.Value = "JPK_VAT";

                tNaglowek.KodFormularza = tNaglowekKodFormularza;
                // The fields from WariantFormularza to KodUrzedu repeat the monthly branch value
                // for value. A change to one branch's header needs the same change in the other.
                tNaglowek.WariantFormularza = 1;
                tNaglowek.DataWytworzeniaJPK = System.DateTime.Now;
                TCelZlozenia cel_zlo = new TCelZlozenia();
                if (cel1.Checked) { cel_zlo.Value = 1; } else { cel_zlo.Value = 2; }
                tNaglowek.CelZlozenia = cel_zlo;
                tNaglowek.NazwaSystemu = CommonInfo.ModuleName + "-Net";
                tNaglowek.Rok = Convert.ToUInt16(tbRok.Text);
                tNaglowek.Miesiac = Convert.ToSByte(tbMies.Text);
                tNaglowek.KodUrzedu = (string)dtJ.Rows[0]["KodU"];

                ((JPK_V7K)DeklaracjaV7K).Naglowek = tNaglowek;
            }

            // Podmiot1-Identyfikator
            JPKPodmiot1 tPodmiot1 = new JPKPodmiot1();
            // The identifier block is either the natural-person form or the non-natural-person
            // form, chosen by OsobaFizyczna. Only one of the two Podmiot1 members is set.
            if ((bool)dtJ.Rows[0]["OsobaFizyczna"])
            {
                JPKPodmiot1OsobaFizyczna tIdentyfikator = new JPKPodmiot1OsobaFizyczna();
                // The NIP is stripped of dashes and spaces only, so "123-456-78 90" becomes
                // "1234567890". Any other separator is kept.
                s1L = (string)dtJ.Rows[0]["NIP"];
                s1L = s1L.Replace("-", "").Replace(" ", "");
                tIdentyfikator.NIP = s1L;
                tIdentyfikator.ImiePierwsze = (string)dtJ.Rows[0]["ImieF"];
                tIdentyfikator.Nazwisko = (string)dtJ.Rows[0]["NazwiskoF"];
                tIdentyfikator.DataUrodzenia = (DateTime)dtJ.Rows[0]["DataUrodzeniaF"];
                tIdentyfikator.Email = (string)dtJ.Rows[0]["EMAIL"];
                // Telefon is optional, and a NULL leaves the member unset. EMAIL has already been
                // validated above.
                if (dtJ.Rows[0]["Telefon"] != DBNull.Value)
                {
                    tIdentyfikator.Telefon = (string)dtJ.Rows[0]["Telefon"];
                }
                tPodmiot1.OsobaFizyczna = tIdentyfikator;
            }
            else
            {
                // In this branch NIP and NazwaFirmy were not checked above, so a NULL in either
                // raises InvalidCastException on the cast.
                JPKPodmiot1OsobaNiefizyczna tIdentyfikator = new JPKPodmiot1OsobaNiefizyczna();
                s1L = (string)dtJ.Rows[0]["NIP"];
                s1L = s1L.Replace("-", "").Replace(" ", "");
                tIdentyfikator.NIP = s1L;
                tIdentyfikator.PelnaNazwa = (string)dtJ.Rows[0]["NazwaFirmy"];
                tIdentyfikator.Email = (string)dtJ.Rows[0]["EMAIL"];
                if (dtJ.Rows[0]["Telefon"] != DBNull.Value)
                {
                    tIdentyfikator.Telefon = (string)dtJ.Rows[0]["Telefon"];
                }
                tPodmiot1.OsobaNiefizyczna = tIdentyfikator;
            }

            // Podmiot1 is attached to the same variant object that received the header.
            if (rb7M.Checked)
            {
                ((JPK_V7M)DeklaracjaV7).Podmiot1 = tPodmiot1;
            }
            else
            {
                ((JPK_V7K)DeklaracjaV7K).Podmiot1 = tPodmiot1;
            }
            // b first gates the return part. The return is skipped for the quarterly variant
            // outside a quarter-end month, and for a correction (cel1 unchecked) when korE is
            // checked. Example: a quarterly run with month 5 gives ZK false, so no Deklaracja is
            // attached and only the register can be produced.
            b = true;
            if (rb7K.Checked && !ZK)
            {
                b = false;
            }
            if (!cel1.Checked && korE.Checked)
            {
                b = false;
            }
            if (b)
            {
                // Deklaracja
                DataTable dtD = new DataTable();
                // Return totals are summed from the rows in #jpkV7. All purchase rows (Typ=2) are
                // counted, but sale rows (Typ=1) whose register entry has TypJPK 3 are left out.
                // The register loop applies the same rule to its total podatekNalezny, so both
                // totals stay consistent. An aggregate without GROUP BY returns one row even when
                // nothing matches, and IsNull turns the empty sums into 0.
                CommonInfo.OpenSQLDataTable(
                    @"SELECT P10=IsNull(SUM(P_10),0), P11=IsNull(SUM(P_11),0), P12=IsNull(SUM(P_12),0),P13=IsNull(SUM(P_13),0),
                    P14=IsNull(SUM(P_14),0), P15=IsNull(SUM(P_15),0), P16=IsNull(SUM(P_16),0), P17=IsNull(SUM(P_17),0), P18=IsNull(SUM(P_18),0),
                    P19=IsNull(SUM(P_19),0), P20=IsNull(SUM(P_20),0), P21=IsNull(SUM(P_21),0), P22=IsNull(SUM(P_22),0), P23=IsNull(SUM(P_23),0), 
                    P24=IsNull(SUM(P_24),0), P25=IsNull(SUM(P_25),0), P26=IsNull(SUM(P_26),0), P27=IsNull(SUM(P_27),0), P28=IsNull(SUM(P_28),0),  
                    P29=IsNull(SUM(P_29),0), P30=IsNull(SUM(P_30),0), P31=IsNull(SUM(P_31),0), P32=IsNull(SUM(P_32),0), P33=IsNull(SUM(P_33),0), 
                    P34=IsNull(SUM(P_34),0), P35=IsNull(SUM(P_35),0), P36=IsNull(SUM(P_36),0), 
                    
                    P40=IsNull(SUM(P_40),0), P41=IsNull(SUM(P_41),0), P42=IsNull(SUM(P_42),0),P43=IsNull(SUM(P_43),0),P44=IsNull(SUM(P_44),0),
                    P45=IsNull(SUM(P_45),0), P46=IsNull(SUM(P_46),0), P47=IsNull(SUM(P_47),0),
                    P49=IsNull(SUM(P_49),0), P50=IsNull(SUM(P_50),0),
        
                    P68=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0))<0) THEN IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0) ELSE 0 END),0),
                    P69=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0))<0) THEN IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0) ELSE 0 END),0)
                    FROM  #jpkV7 s
                    LEFT OUTER JOIN fktRejestr r on s.UID=r.UID
                    WHERE (s.Typ=2) OR ((s.Typ=1) AND (IsNull(r.TypJPK,0)<>3))", out dt);

                TDeklaracja tDeklaracja = new TDeklaracja();
                // Naglowek
                TNaglowekDekl tDeklaracjaNaglowek = new TNaglowekDekl();
                if (rb7M.Checked)
                {
                    // The monthly return header sets only WariantFormularzaDekl. Neither
                    // KodFormularzaDekl nor Kwartal is assigned.
                    tDeklaracjaNaglowek.WariantFormularzaDekl = 21;
                }
                else
                {
                    TNaglowekKodFormularzaDekl tNaglowekKodFormularzaDekl = new TNaglowekKodFormularzaDekl();
                    tNaglowekKodFormularzaDekl.kodSystemowy = "VAT-7K (15)";
                    tNaglowekKodFormularzaDekl.kodPodatku = "VAT";
                    tNaglowekKodFormularzaDekl.rodzajZobowiazania = "Z";
                    tNaglowekKodFormularzaDekl.wersjaSchemy = "1-2E";
                    tNaglowekKodFormularzaDekl.Value = "VAT-7K";

                    tDeklaracjaNaglowek.KodFormularzaDekl = tNaglowekKodFormularzaDekl;
                    tDeklaracjaNaglowek.WariantFormularzaDekl = 15;
                    // Kwartal defaults to 1 and is raised only for the exact texts "6", "9" and
                    // "12". In the quarterly variant this branch runs only when ZK is true, so the
                    // month reaching it is 3, 6, 9 or 12, which gives quarters 1 to 4.
                    sbyte Kwartal = 1;
                    if (tbMies.Text.Trim() == "6")
                    {
                        Kwartal = 2;
                    }
                    else if (tbMies.Text.Trim() == "9")
                    {
                        Kwartal = 3;
                    }
                    else if (tbMies.Text.Trim() == "12")
                    {
                        Kwartal = 4;
                    }
                    tDeklaracjaNaglowek.Kwartal = Kwartal;
                }
                tDeklaracja.NaglowekDekl = tDeklaracjaNaglowek;
                // Pozycje szczegolowe
                TPozycjeSzczegolowe tDeklaracjaPozSzczeg = new TPozycjeSzczegolowe();
                // These are running whole-number sums for the return. SP_VAT collects the bases
                // written to P_37, VAT_Nalezny the amounts written to P_38, and P53_54 the amounts
                // written to P_48. VAT_Do_Przeniesienia is what remains payable and is reduced
                // step by step into P_51. VAT_DoPrzeniesienia is the surplus written to P_53. The
                // two names differ only by an underscore.
                int SP_VAT = 0;
                int VAT_Nalezny = 0;
                int KorektaVAT = 0;
                int VAT_DoZ = 0;
                int VAT_DoZwrotu = 0;
                int VAT_DoPrzeniesienia = 0;
                int P53_54 = 0;
                int VAT_Do_Przeniesienia = 0;
                // tbKwota must hold a whole number. Text that Convert.ToInt32 cannot parse, such
                // as "12.50" or "abc", is absorbed by the empty catch and leaves KorektaVAT at 0,
                // so P_39 is omitted.
                if (tbKwota.Text.Length > 0)
                {
                    try
                    {
                        KorektaVAT = Convert.ToInt32(tbKwota.Text);
                    }
                    catch
                    {
                    }
                }
                // When no row comes back, only P_38 and P_51 are written, both as 0. All base,
                // deduction, surplus and flag fields stay unset, and the P_ORDZU step below still
                // runs.
                if (dt.Rows.Count == 0)
                {
                    tDeklaracjaPozSzczeg.P_38 = 0;
                    tDeklaracjaPozSzczeg.P_51 = 0;
                }
                else
                {
                    // Every field follows one pattern. The summed value is tested with
                    // Convert.ToInt32, which rounds half to even, and then written with Math.Round
                    // away from zero. The test can drop a field that the write would round up: a
                    // sum of 0.50 tests as 0 and P_10 stays unset, while 1.50 tests as 2 and is
                    // written as 2. A sum beyond the Int32 range raises OverflowException.
                    if (Convert.ToInt32(dt.Rows[0]["P10"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_10 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P10"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P10"], MidpointRounding.AwayFromZero));
                    }
                    // P_11 is written when either P11 or P12 is non-zero, so P_11 can appear as 0
                    // beside a non-zero P_12. P_12 itself is never added to SP_VAT. The P_13/P_14
                    // pair below works the same way.
                    if (Convert.ToInt32(dt.Rows[0]["P11"]) != 0 || Convert.ToInt32(dt.Rows[0]["P12"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_11 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P11"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P11"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P12"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_12 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P12"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P13"]) != 0 || Convert.ToInt32(dt.Rows[0]["P14"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_13 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P13"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P13"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P14"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_14 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P14"], MidpointRounding.AwayFromZero));
                    }
                    // From here the base and tax pairs are written together. If either sum is
                    // non-zero, both fields are set, the base is added to SP_VAT and the tax to
                    // VAT_Nalezny. Each value is rounded on its own before it is summed, so P16 =
                    // 100.50 and P18 = 20.50 give 101 + 21 = 122, while rounding their sum of
                    // 121.00 would give 121.
                    if (Convert.ToInt32(dt.Rows[0]["P15"]) != 0 || Convert.ToInt32(dt.Rows[0]["P16"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_15 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P15"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P15"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_16 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P16"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P16"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P17"]) != 0 || Convert.ToInt32(dt.Rows[0]["P18"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_17 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P17"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P17"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_18 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P18"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P18"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P19"]) != 0 || Convert.ToInt32(dt.Rows[0]["P20"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_19 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P19"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P19"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_20 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P20"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P20"], MidpointRounding.AwayFromZero));
                    }
                    // P_21 and P_22 are base-only fields. They add to SP_VAT and have no tax
                    // counterpart.
                    if (Convert.ToInt32(dt.Rows[0]["P21"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_21 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P21"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P21"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P22"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_22 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P22"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P22"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P23"]) != 0 || Convert.ToInt32(dt.Rows[0]["P24"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_23 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P23"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P23"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_24 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P24"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P24"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P25"]) != 0 || Convert.ToInt32(dt.Rows[0]["P26"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_25 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P25"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P25"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_26 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P26"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P26"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P27"]) != 0 || Convert.ToInt32(dt.Rows[0]["P28"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_27 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P27"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P27"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_28 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P28"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P28"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P29"]) != 0 || Convert.ToInt32(dt.Rows[0]["P30"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_29 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P29"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P29"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_30 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P30"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P30"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P31"]) != 0 || Convert.ToInt32(dt.Rows[0]["P32"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_31 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P31"], MidpointRounding.AwayFromZero));
                        SP_VAT += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P31"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_32 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P32"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P32"], MidpointRounding.AwayFromZero));
                    }
                    // P_33 and P_34 have no base and add straight to VAT_Nalezny. P_35 and P_36
                    // below are subtracted from it, so P_38 can end up below the sum of the pair
                    // taxes, or even negative.
                    if (Convert.ToInt32(dt.Rows[0]["P33"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_33 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P33"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P33"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P34"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_34 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P34"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P34"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P35"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_35 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P35"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny -= Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P35"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P36"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_36 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P36"], MidpointRounding.AwayFromZero));
                        VAT_Nalezny -= Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P36"], MidpointRounding.AwayFromZero));
                    }
                    // P_37 is omitted when the bases net to 0. P_38 is always written, even as 0
                    // or a negative number.
                    if (SP_VAT != 0)
                    {
                        tDeklaracjaPozSzczeg.P_37 = SP_VAT;
                    }
                    tDeklaracjaPozSzczeg.P_38 = VAT_Nalezny;
                    // A non-zero KorektaVAT goes both to P_39 and into P53_54, so a value of 150
                    // raises P_48 by 150.
                    if (KorektaVAT != 0)
                    {
                        tDeklaracjaPozSzczeg.P_39 = KorektaVAT;
                        P53_54 += KorektaVAT;
                    }
                    // The purchase pairs P_40/P_41 and P_42/P_43 are written together when either
                    // member is non-zero. Only the tax members P_41 and P_43 count toward P53_54.
                    // The bases P_40 and P_42 are reported but not summed.
                    if (Convert.ToInt32(dt.Rows[0]["P40"]) != 0 || Convert.ToInt32(dt.Rows[0]["P41"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_40 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P40"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_41 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P41"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P41"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P42"]) != 0 || Convert.ToInt32(dt.Rows[0]["P43"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_42 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P42"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_43 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P43"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P43"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P44"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_44 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P44"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P44"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P45"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_45 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P45"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P45"], MidpointRounding.AwayFromZero));
                    }
                    // P_46 is taken only when its tested value is negative. A positive sum such as
                    // 300 leaves P_46 unset and out of P53_54. Because the test uses
                    // Convert.ToInt32, -0.4 tests as 0 and is dropped as well.
                    if (Convert.ToInt32(dt.Rows[0]["P46"]) < 0)
                    {
                        tDeklaracjaPozSzczeg.P_46 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P46"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P46"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P47"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_47 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P47"], MidpointRounding.AwayFromZero));
                        P53_54 += Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P47"], MidpointRounding.AwayFromZero));
                    }
                    // P_48 is written only when the summed deductions are non-zero.
                    if (P53_54 != 0)
                    {
                        tDeklaracjaPozSzczeg.P_48 = P53_54;
                    }
                    // The payable amount is VAT_Nalezny minus the deductions, floored at 0. For
                    // example, 1000 and 400 give 600, and 1000 and 1200 give 0. Later steps rely
                    // on this value never being negative.
                    VAT_Do_Przeniesienia = VAT_Nalezny - P53_54;
                    if (VAT_Do_Przeniesienia < 0)
                    {
                        VAT_Do_Przeniesienia = 0;
                    }
                    // P_49 uses up the payable amount first. With 600 payable and P49 = 800, P_49
                    // = 600, 200 carries on in VAT_DoZwrotu, and nothing stays payable. With P49 =
                    // 250, P_49 = 250 and 350 stays payable. When nothing is payable, P_49 is
                    // written as 0 and the whole P49 moves to VAT_DoZwrotu.
                    if (Convert.ToInt32(dt.Rows[0]["P49"]) != 0)
                    {
                        VAT_DoZwrotu = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P49"], MidpointRounding.AwayFromZero));
                        if (VAT_DoZwrotu > VAT_Do_Przeniesienia)
                        {
                            tDeklaracjaPozSzczeg.P_49 = VAT_Do_Przeniesienia;
                            VAT_DoZwrotu = VAT_DoZwrotu - VAT_Do_Przeniesienia;
                            VAT_Do_Przeniesienia = 0;
                        }
                        else
                        {
                            tDeklaracjaPozSzczeg.P_49 = VAT_DoZwrotu;
                            VAT_Do_Przeniesienia = VAT_Do_Przeniesienia - VAT_DoZwrotu;
                            VAT_DoZwrotu = 0;
                        }
                    }
                    // P50 is capped at what is still payable and written only if the capped value
                    // is non-zero. With 350 payable and P50 = 500, P_50 = 350 and nothing remains.
                    // With nothing payable, P_50 stays unset.
                    if (Convert.ToInt32(dt.Rows[0]["P50"]) != 0)
                    {
                        VAT_DoZ = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P50"], MidpointRounding.AwayFromZero));
                        if (VAT_DoZ > VAT_Do_Przeniesienia)
                        {
                            VAT_DoZ = VAT_Do_Przeniesienia;
                        }
                        if (VAT_DoZ != 0)
                        {
                            tDeklaracjaPozSzczeg.P_50 = VAT_DoZ;
                            VAT_Do_Przeniesienia = VAT_Do_Przeniesienia - VAT_DoZ;
                        }
                    }
                    // P_51 is always written with what remains after P_49 and P_50. Because of the
                    // floor above and the caps, it is never negative.
                    tDeklaracjaPozSzczeg.P_51 = VAT_Do_Przeniesienia;
                    // P_52 holds the part of P49 that exceeded the payable amount, and only when
                    // such a part exists.
                    if (VAT_DoZwrotu != 0)
                    {
                        tDeklaracjaPozSzczeg.P_52 = VAT_DoZwrotu;
                    }
                    // The surplus is computed only when the deductions reach or exceed
                    // VAT_Nalezny. It is their difference plus the carried VAT_DoZwrotu. Example:
                    // VAT_Nalezny 1000, P53_54 1200 and P49 300 leave nothing payable, so P_49 =
                    // 0, P_52 = 300 and P_53 = 200 + 300 = 500. When the deductions are lower, the
                    // surplus stays 0 and P_53 to P_62 are skipped.
                    if ((P53_54 - VAT_Nalezny) >= 0)
                    {
                        VAT_DoPrzeniesienia = P53_54 - VAT_Nalezny + VAT_DoZwrotu;
                    }
                    if (VAT_DoPrzeniesienia > 0)
                    {
                        tDeklaracjaPozSzczeg.P_53 = VAT_DoPrzeniesienia;
                        // If any of ch55 to ch59 is checked, the surplus goes to P_54 and exactly
                        // one of P_55 to P_58 is set. The priority is ch56, then ch57, then ch58,
                        // with P_55 as the fallback, so checking only ch59 still sets P_55. With
                        // none of them checked, the surplus goes to P_62 instead of P_54.
                        if (ch55.Checked || ch56.Checked || ch57.Checked || ch58.Checked || ch59.Checked)
                        {
                            tDeklaracjaPozSzczeg.P_54 = VAT_DoPrzeniesienia;
                            if (ch56.Checked)
                            {
                                tDeklaracjaPozSzczeg.P_56 = 1;
                            }
                            else if (ch57.Checked)
                            {
                                tDeklaracjaPozSzczeg.P_57 = 1;
                            }
                            else if (ch58.Checked)
                            {
                                tDeklaracjaPozSzczeg.P_58 = 1;
                            }
                            else
                            {
                                tDeklaracjaPozSzczeg.P_55 = 1;
                            }
                            // ch59 also sets P_59 and copies the same surplus into P_60. P_61
                            // takes the p61 text only when it is non-empty.
                            if (ch59.Checked)
                            {
                                tDeklaracjaPozSzczeg.P_59 = 1;
                                tDeklaracjaPozSzczeg.P_60 = VAT_DoPrzeniesienia;
                                if (p61.Text.Length > 0)
                                {
                                    tDeklaracjaPozSzczeg.P_61 = p61.Text;
                                }
                            }
                        }
                        else
                        {
                            tDeklaracjaPozSzczeg.P_62 = VAT_DoPrzeniesienia;
                        }
                    }
                    // The flags P_63 to P_67 mirror their checkboxes and are set only when the box
                    // is checked. P_64 can also be forced by the final block when the register
                    // contains an MR_UZ row.
                    if (ch63.Checked)
                    {
                        tDeklaracjaPozSzczeg.P_63 = 1;
                    }
                    if (ch64.Checked)
                    {
                        tDeklaracjaPozSzczeg.P_64 = 1;
                    }
                    if (ch65.Checked)
                    {
                        tDeklaracjaPozSzczeg.P_65 = 1;
                    }
                    if (ch66.Checked)
                    {
                        tDeklaracjaPozSzczeg.P_66 = 1;
                    }
                    if (ch67.Checked)
                    {
                        tDeklaracjaPozSzczeg.P_67 = 1;
                    }
                    // P68 and P69 come from the totals query, which covers only rows whose
                    // register entry has KorP = 1. For P68 it sums P_15+P_17+P_19, and for P69 it
                    // sums P_16+P_18+P_20, counting a row only when that combination is negative.
                    // Example: such a row with P_15 = -100 and P_17 = 20 adds -80 to P68. Both
                    // fields are written together when either one tests non-zero.
                    if (Convert.ToInt32(dt.Rows[0]["P68"]) != 0 || Convert.ToInt32(dt.Rows[0]["P69"]) != 0)
                    {
                        tDeklaracjaPozSzczeg.P_68 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P68"], MidpointRounding.AwayFromZero));
                        tDeklaracjaPozSzczeg.P_69 = Convert.ToInt32(Math.Round((decimal)dt.Rows[0]["P69"], MidpointRounding.AwayFromZero));
                    }
                }
                // For a correction (cel1 unchecked), P_ORDZU takes the tbORDZU text, or is set to
                // null when the box is empty. For an original filing the field is not touched.
                if (!cel1.Checked)
                {
                    if (tbORDZU.Text.Length > 0)
                    {
                        tDeklaracjaPozSzczeg.P_ORDZU = tbORDZU.Text;
                    }
                    else
                    {
                        tDeklaracjaPozSzczeg.P_ORDZU = null;
                    }
                }
                tDeklaracja.PozycjeSzczegolowe = tDeklaracjaPozSzczeg;
                // Pouczenie
                tDeklaracja.Pouczenia = 1;
                // The finished return is attached only at the end of the block, so a skipped
                // return part leaves Deklaracja unassigned on the new variant object.
                if (rb7M.Checked)
                {
                    ((JPK_V7M)DeklaracjaV7).Deklaracja = tDeklaracja;
                }
                else
                {
                    ((JPK_V7K)DeklaracjaV7K).Deklaracja = tDeklaracja;
                }
            }
            // b now gates the register part. The register is skipped only for a correction with
            // korD checked, and ZK plays no part. A quarterly run in a non-quarter-end month
            // therefore still produces Ewidencja without a return.
            b = true;
            if (!cel1.Checked && korD.Checked)
            {
                b = false;
            }
            if (b)
            {
                // Sale and purchase rows are collected into two lists. The control blocks are
                // always attached at the end, while each list is attached only when it holds at
                // least one row.
                TEwidencja tEwidencja = new TEwidencja();
                List<TSprzedazWiersz> SprzedazWiersz = new List<TSprzedazWiersz>();
                List<TZakupWiersz> ZakupWiersz = new List<TZakupWiersz>();
                TSprzedazWiersz sprzWiersz = new TSprzedazWiersz();
                TSprzedazCtrl tSprzedazCtrl = new TSprzedazCtrl();
                TZakupWiersz zakupWiersz = new TZakupWiersz();
                TZakupCtrl tZakupCtrl = new TZakupCtrl();
                // When jpk_V7 returned no rows, the loop is skipped, both counters stay 0 and both
                // control totals stay 0.
                j = dt_Jpk.Rows.Count;
                if (j > 0)
                {
                    for (i = 0; i < j; i++)
                    {
                        // Typ 1 rows are sales, and every other Typ value, not only 2, is treated
                        // as a purchase. Typ is unboxed as byte, so its column must arrive as a
                        // non-null tinyint.
                        if ((byte)dt_Jpk.Rows[i]["Typ"] == 1)
                        {
                            sprzWiersz = new TSprzedazWiersz();
                            // b now records whether the current row has any non-zero amount. A row
                            // whose amounts are all NULL or 0 is skipped entirely and takes no
                            // LpSprzedazy number.
                            b = false;
                            if (dt_Jpk.Rows[i]["P_10"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_10"]) != 0)
                            {
                                sprzWiersz.K_10 = (decimal)dt_Jpk.Rows[i]["P_10"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_11"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_11"]) != 0)
                            {
                                sprzWiersz.K_11 = (decimal)dt_Jpk.Rows[i]["P_11"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_12"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_12"]) != 0)
                            {
                                sprzWiersz.K_12 = (decimal)dt_Jpk.Rows[i]["P_12"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_13"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_13"]) != 0)
                            {
                                sprzWiersz.K_13 = (decimal)dt_Jpk.Rows[i]["P_13"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_14"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_14"]) != 0)
                            {
                                sprzWiersz.K_14 = (decimal)dt_Jpk.Rows[i]["P_14"];
                                b = true;
                            }
                            // For P_15/P_16, and in the same way P_17/P_18 and P_19/P_20, a
                            // non-zero base sets the tax to 0 as a placeholder. A non-zero tax
                            // then overwrites that value and fills a still-null base with 0, so a
                            // reported pair always has both members. Example: P_15 NULL and P_16 =
                            // 23 give K_15 = 0 and K_16 = 23.
                            if (dt_Jpk.Rows[i]["P_15"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_15"]) != 0)
                            {
                                sprzWiersz.K_15 = (decimal)dt_Jpk.Rows[i]["P_15"];
                                sprzWiersz.K_16 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_16"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_16"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    // podatekNalezny keeps full decimal precision. Unlike the return fields,
                                    // it is never rounded to whole units.
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_16"];
                                }
                                sprzWiersz.K_16 = (decimal)dt_Jpk.Rows[i]["P_16"];
                                if (sprzWiersz.K_15 == null)
                                {
                                    sprzWiersz.K_15 = 0;
                                }
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_17"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_17"]) != 0)
                            {
                                sprzWiersz.K_17 = (decimal)dt_Jpk.Rows[i]["P_17"];
                                sprzWiersz.K_18 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_18"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_18"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_18"];
                                }
                                sprzWiersz.K_18 = (decimal)dt_Jpk.Rows[i]["P_18"];
                                if (sprzWiersz.K_17 == null)
                                {
                                    sprzWiersz.K_17 = 0;
                                }
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_19"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_19"]) != 0)
                            {
                                sprzWiersz.K_19 = (decimal)dt_Jpk.Rows[i]["P_19"];
                                sprzWiersz.K_20 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_20"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_20"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_20"];
                                }
                                sprzWiersz.K_20 = (decimal)dt_Jpk.Rows[i]["P_20"];
                                if (sprzWiersz.K_19 == null)
                                {
                                    sprzWiersz.K_19 = 0;
                                }
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_21"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_21"]) != 0)
                            {
                                sprzWiersz.K_21 = (decimal)dt_Jpk.Rows[i]["P_21"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_22"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_22"]) != 0)
                            {
                                sprzWiersz.K_22 = (decimal)dt_Jpk.Rows[i]["P_22"];
                                b = true;
                            }
                            // From P_23/P_24 onward the pairs use if/else-if. When the base is
                            // non-zero, the tax is copied even if it is 0, and it defaults to 0
                            // only when NULL. The else-if branch catches a tax without a base and
                            // sets the base to 0. Example: K_23 = 50 with P_24 NULL gives K_24 =
                            // 0, the same result as the earlier pairs.
                            if (dt_Jpk.Rows[i]["P_23"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_23"]) != 0)
                            {
                                sprzWiersz.K_23 = (decimal)dt_Jpk.Rows[i]["P_23"];
                                if (dt_Jpk.Rows[i]["P_24"] != DBNull.Value)
                                {
                                    if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                    {
                                        podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_24"];
                                    }
                                    sprzWiersz.K_24 = (decimal)dt_Jpk.Rows[i]["P_24"];
                                }
                                else
                                {
                                    sprzWiersz.K_24 = 0;
                                }
                                b = true;
                            }
                            else if (dt_Jpk.Rows[i]["P_24"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_24"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_24"];
                                }
                                sprzWiersz.K_24 = (decimal)dt_Jpk.Rows[i]["P_24"];
                                sprzWiersz.K_23 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_25"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_25"]) != 0)
                            {
                                sprzWiersz.K_25 = (decimal)dt_Jpk.Rows[i]["P_25"];
                                if (dt_Jpk.Rows[i]["P_26"] != DBNull.Value)
                                {
                                    if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                    {
                                        podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_26"];
                                    }
                                    sprzWiersz.K_26 = (decimal)dt_Jpk.Rows[i]["P_26"];
                                }
                                else
                                {
                                    sprzWiersz.K_26 = 0;
                                }
                                b = true;
                            }
                            else if (dt_Jpk.Rows[i]["P_26"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_26"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_26"];
                                }
                                sprzWiersz.K_26 = (decimal)dt_Jpk.Rows[i]["P_26"];
                                sprzWiersz.K_25 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_27"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_27"]) != 0)
                            {
                                sprzWiersz.K_27 = (decimal)dt_Jpk.Rows[i]["P_27"];
                                if (dt_Jpk.Rows[i]["P_28"] != DBNull.Value)
                                {
                                    if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                    {
                                        podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_28"];
                                    }
                                    sprzWiersz.K_28 = (decimal)dt_Jpk.Rows[i]["P_28"];
                                }
                                else
                                {
                                    sprzWiersz.K_28 = 0;
                                }
                                b = true;
                            }
                            else if (dt_Jpk.Rows[i]["P_28"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_28"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_28"];
                                }
                                sprzWiersz.K_28 = (decimal)dt_Jpk.Rows[i]["P_28"];
                                sprzWiersz.K_27 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_29"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_29"]) != 0)
                            {
                                sprzWiersz.K_29 = (decimal)dt_Jpk.Rows[i]["P_29"];
                                if (dt_Jpk.Rows[i]["P_30"] != DBNull.Value)
                                {
                                    if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                    {
                                        podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_30"];
                                    }
                                    sprzWiersz.K_30 = (decimal)dt_Jpk.Rows[i]["P_30"];
                                }
                                else
                                {
                                    sprzWiersz.K_30 = 0;
                                }
                                b = true;
                            }
                            else if (dt_Jpk.Rows[i]["P_30"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_30"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_30"];
                                }
                                sprzWiersz.K_30 = (decimal)dt_Jpk.Rows[i]["P_30"];
                                sprzWiersz.K_29 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_31"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_31"]) != 0)
                            {
                                sprzWiersz.K_31 = (decimal)dt_Jpk.Rows[i]["P_31"];
                                if (dt_Jpk.Rows[i]["P_32"] != DBNull.Value)
                                {
                                    if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                    {
                                        podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_32"];
                                    }
                                    sprzWiersz.K_32 = (decimal)dt_Jpk.Rows[i]["P_32"];
                                }
                                else
                                {
                                    sprzWiersz.K_32 = 0;
                                }
                                b = true;
                            }
                            else if (dt_Jpk.Rows[i]["P_32"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_32"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_32"];
                                }
                                sprzWiersz.K_32 = (decimal)dt_Jpk.Rows[i]["P_32"];
                                sprzWiersz.K_31 = 0;
                                b = true;
                            }
                            // P_33 to P_36 are tax-only fields. P_33 and P_34 are added to podatekNalezny,
                            // while P_35 and P_36 are subtracted, as in the return.
                            if (dt_Jpk.Rows[i]["P_33"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_33"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_33"];
                                }
                                sprzWiersz.K_33 = (decimal)dt_Jpk.Rows[i]["P_33"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_34"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_34"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny += (decimal)dt_Jpk.Rows[i]["P_34"];
                                }
                                sprzWiersz.K_34 = (decimal)dt_Jpk.Rows[i]["P_34"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_35"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_35"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny -= (decimal)dt_Jpk.Rows[i]["P_35"];
                                }
                                sprzWiersz.K_35 = (decimal)dt_Jpk.Rows[i]["P_35"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_36"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_36"]) != 0)
                            {
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] != 3)
                                {
                                    podatekNalezny -= (decimal)dt_Jpk.Rows[i]["P_36"];
                                }
                                sprzWiersz.K_36 = (decimal)dt_Jpk.Rows[i]["P_36"];
                                b = true;
                            }
                            // A non-zero margin amount is enough on its own to emit the row, and
                            // it does not change podatekNalezny.
                            if (dt_Jpk.Rows[i]["SprzedazVAT_Marza"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["SprzedazVAT_Marza"]) != 0)
                            {
                                sprzWiersz.SprzedazVAT_Marza = (decimal)dt_Jpk.Rows[i]["SprzedazVAT_Marza"];
                                b = true;
                            }
                            if (b)
                            {
                                // m is incremented only for emitted rows, so LpSprzedazy runs 1,
                                // 2, 3 without gaps. The final m becomes LiczbaWierszySprzedazy.
                                m++;
                                sprzWiersz.LpSprzedazy = m;
                                // KodKrajuNadaniaTIN stays unset when empty. The counterparty
                                // number, name and document number fall back to the literal "BRAK"
                                // when NULL or empty.
                                if (dt_Jpk.Rows[i]["KodKraju"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["KodKraju"]).Length > 0)
                                {
                                    sprzWiersz.KodKrajuNadaniaTIN = (string)dt_Jpk.Rows[i]["KodKraju"];
                                }
                                if (dt_Jpk.Rows[i]["NIP"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["NIP"]).Length > 0)
                                {
                                    sprzWiersz.NrKontrahenta = (string)dt_Jpk.Rows[i]["NIP"];
                                }
                                else
                                {
                                    sprzWiersz.NrKontrahenta = "BRAK";
                                }
                                if (dt_Jpk.Rows[i]["NazwaK"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["NazwaK"]).Length > 0)
                                {
                                    sprzWiersz.NazwaKontrahenta = (string)dt_Jpk.Rows[i]["NazwaK"];
                                }
                                else
                                {
                                    sprzWiersz.NazwaKontrahenta = "BRAK";
                                }
                                if (dt_Jpk.Rows[i]["Faktura"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["Faktura"]).Length > 0)
                                {
                                    sprzWiersz.DowodSprzedazy = (string)dt_Jpk.Rows[i]["Faktura"];
                                }
                                else
                                {
                                    sprzWiersz.DowodSprzedazy = "BRAK";
                                }
                                // DataWystawienia is copied when present. DataSprzedazy is added
                                // only when both dates exist and differ, so equal dates produce no
                                // separate sale date.
                                if (dt_Jpk.Rows[i]["DataWystawienia"] != DBNull.Value)
                                {
                                    sprzWiersz.DataWystawienia = (DateTime)dt_Jpk.Rows[i]["DataWystawienia"];
                                }
                                if (dt_Jpk.Rows[i]["DataWystawienia"] != DBNull.Value && dt_Jpk.Rows[i]["DataDostawy"] != DBNull.Value && (DateTime)dt_Jpk.Rows[i]["DataWystawienia"] != (DateTime)dt_Jpk.Rows[i]["DataDostawy"])
                                {
                                    sprzWiersz.DataSprzedazy = (DateTime)dt_Jpk.Rows[i]["DataDostawy"];
                                }
                                // TypJPK values 1, 2 and 3 map to the document types RO, WEW and
                                // FP, and any other value leaves TypDokumentu unset. FP rows are
                                // still listed, even though their tax is kept out of
                                // podatekNalezny.
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 1)
                                {
                                    sprzWiersz.TypDokumentu = "RO";
                                }
                                else if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 2)
                                {
                                    sprzWiersz.TypDokumentu = "WEW";
                                }
                                else if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 3)
                                {
                                    sprzWiersz.TypDokumentu = "FP";
                                }
                                // Each flag column is unboxed as bool, so a NULL in any of them
                                // raises InvalidCastException. A true value writes 1, and false
                                // leaves the member unset.
                                if ((bool)dt_Jpk.Rows[i]["GTU_01"])
                                {
                                    sprzWiersz.GTU_01 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_02"])
                                {
                                    sprzWiersz.GTU_02 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_03"])
                                {
                                    sprzWiersz.GTU_03 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_04"])
                                {
                                    sprzWiersz.GTU_04 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_05"])
                                {
                                    sprzWiersz.GTU_05 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_06"])
                                {
                                    sprzWiersz.GTU_06 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_07"])
                                {
                                    sprzWiersz.GTU_07 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_08"])
                                {
                                    sprzWiersz.GTU_08 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_09"])
                                {
                                    sprzWiersz.GTU_09 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_10"])
                                {
                                    sprzWiersz.GTU_10 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_11"])
                                {
                                    sprzWiersz.GTU_11 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_12"])
                                {
                                    sprzWiersz.GTU_12 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["GTU_13"])
                                {
                                    sprzWiersz.GTU_13 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["SW"])
                                {
                                    sprzWiersz.SW = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["EE"])
                                {
                                    sprzWiersz.EE = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["TP"])
                                {
                                    sprzWiersz.TP = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["TT_WNT"])
                                {
                                    sprzWiersz.TT_WNT = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["TT_D"])
                                {
                                    sprzWiersz.TT_D = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["MR_T"])
                                {
                                    sprzWiersz.MR_T = 1;
                                }
                                // An MR_UZ row also sets _jest_MR_UZ, which later forces P_64 in
                                // the return and checks ch64.
                                if ((bool)dt_Jpk.Rows[i]["MR_UZ"])
                                {
                                    sprzWiersz.MR_UZ = 1;
                                    _jest_MR_UZ = true;
                                }
                                if ((bool)dt_Jpk.Rows[i]["I42"])
                                {
                                    sprzWiersz.I_42 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["I63"])
                                {
                                    sprzWiersz.I_63 = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["B_SPV"])
                                {
                                    sprzWiersz.B_SPV = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["B_SPV_DOSTAWA"])
                                {
                                    sprzWiersz.B_SPV_DOSTAWA = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["B_MPV_PROWIZJA"])
                                {
                                    sprzWiersz.B_MPV_PROWIZJA = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["MPP"])
                                {
                                    sprzWiersz.MPP = 1;
                                }
                                // KorP marks the row with KorektaPodstawyOpodt. The totals query
                                // reads a KorP column from fktRejestr for P68 and P69.
                                if ((bool)dt_Jpk.Rows[i]["KorP"])
                                {
                                    sprzWiersz.KorektaPodstawyOpodt = 1;
                                }
                                SprzedazWiersz.Add(sprzWiersz);
                            }
                        }
                        else
                        {
                            // Purchase lines follow the same pairing and skipping rules as sales.
                            // In this version every purchase tax amount goes into podatekNaliczony, with no
                            // TypJPK exclusion.
                            zakupWiersz = new TZakupWiersz();
                            b = false;
                            if (dt_Jpk.Rows[i]["P_40"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_40"]) != 0)
                            {
                                zakupWiersz.K_40 = (decimal)dt_Jpk.Rows[i]["P_40"];
                                zakupWiersz.K_41 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_41"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_41"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_41"];
                                zakupWiersz.K_41 = (decimal)dt_Jpk.Rows[i]["P_41"];
                                if (zakupWiersz.K_40 == null)
                                {
                                    zakupWiersz.K_40 = 0;
                                }
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_42"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_42"]) != 0)
                            {
                                zakupWiersz.K_42 = (decimal)dt_Jpk.Rows[i]["P_42"];
                                zakupWiersz.K_43 = 0;
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_43"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_43"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_43"];
                                zakupWiersz.K_43 = (decimal)dt_Jpk.Rows[i]["P_43"];
                                if (zakupWiersz.K_42 == null)
                                {
                                    zakupWiersz.K_42 = 0;
                                }
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_44"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_44"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_44"];
                                zakupWiersz.K_44 = (decimal)dt_Jpk.Rows[i]["P_44"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_45"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_45"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_45"];
                                zakupWiersz.K_45 = (decimal)dt_Jpk.Rows[i]["P_45"];
                                b = true;
                            }
                            // P_46 is added to podatekNaliczony whatever its sign. The return
                            // total takes the P_46 sum only when it is negative, so positive P_46
                            // amounts reach this control total but not P_48.
                            if (dt_Jpk.Rows[i]["P_46"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_46"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_46"];
                                zakupWiersz.K_46 = (decimal)dt_Jpk.Rows[i]["P_46"];
                                b = true;
                            }
                            if (dt_Jpk.Rows[i]["P_47"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["P_47"]) != 0)
                            {
                                podatekNaliczony += (decimal)dt_Jpk.Rows[i]["P_47"];
                                zakupWiersz.K_47 = (decimal)dt_Jpk.Rows[i]["P_47"];
                                b = true;
                            }
                            // A non-zero ZakupVAT_Marza on its own emits a purchase row, without
                            // changing podatekNaliczony.
                            if (dt_Jpk.Rows[i]["ZakupVAT_Marza"] != DBNull.Value && ((decimal)dt_Jpk.Rows[i]["ZakupVAT_Marza"]) != 0)
                            {
                                zakupWiersz.ZakupVAT_Marza = (decimal)dt_Jpk.Rows[i]["ZakupVAT_Marza"];
                                b = true;
                            }
                            if (b)
                            {
                                // k numbers the emitted purchase rows without gaps, and its final
                                // value becomes LiczbaWierszyZakupow.
                                k++;
                                zakupWiersz.LpZakupu = k;
                                // The purchase side uses the same fallbacks as sales: the country
                                // code stays unset when empty, and the supplier number, name and
                                // document number become "BRAK".
                                if (dt_Jpk.Rows[i]["KodKraju"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["KodKraju"]).Length > 0)
                                {
                                    zakupWiersz.KodKrajuNadaniaTIN = (string)dt_Jpk.Rows[i]["KodKraju"];
                                }
                                if (dt_Jpk.Rows[i]["NIP"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["NIP"]).Length > 0)
                                {
                                    zakupWiersz.NrDostawcy = (string)dt_Jpk.Rows[i]["NIP"];
                                }
                                else
                                {
                                    zakupWiersz.NrDostawcy = "BRAK";
                                }
                                if (dt_Jpk.Rows[i]["NazwaK"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["NazwaK"]).Length > 0)
                                {
                                    zakupWiersz.NazwaDostawcy = (string)dt_Jpk.Rows[i]["NazwaK"];
                                }
                                else
                                {
                                    zakupWiersz.NazwaDostawcy = "BRAK";
                                }
                                if (dt_Jpk.Rows[i]["Faktura"] != DBNull.Value && ((string)dt_Jpk.Rows[i]["Faktura"]).Length > 0)
                                {
                                    zakupWiersz.DowodZakupu = (string)dt_Jpk.Rows[i]["Faktura"];
                                }
                                else
                                {
                                    zakupWiersz.DowodZakupu = "BRAK";
                                }
                                // DataZakupu comes from DataWystawienia. DataWplywu comes from
                                // DataDostawy, and only when both dates exist and differ.
                                if (dt_Jpk.Rows[i]["DataWystawienia"] != DBNull.Value)
                                {
                                    zakupWiersz.DataZakupu = (DateTime)dt_Jpk.Rows[i]["DataWystawienia"];
                                }
                                if (dt_Jpk.Rows[i]["DataWystawienia"] != DBNull.Value && dt_Jpk.Rows[i]["DataDostawy"] != DBNull.Value && (DateTime)dt_Jpk.Rows[i]["DataWystawienia"] != (DateTime)dt_Jpk.Rows[i]["DataDostawy"])
                                {
                                    zakupWiersz.DataWplywu = (DateTime)dt_Jpk.Rows[i]["DataDostawy"];
                                }
                                // For purchases, TypJPK 1, 2 and 3 map to MK, VAT_RR and WEW. This
                                // differs from the sales mapping, where 2 is WEW and 3 is FP. Any
                                // other value leaves DokumentZakupu unset.
                                if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 1)
                                {
                                    zakupWiersz.DokumentZakupu = "MK";
                                }
                                else if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 2)
                                {
                                    zakupWiersz.DokumentZakupu = "VAT_RR";
                                }
                                else if ((byte)dt_Jpk.Rows[i]["TypJPK"] == 3)
                                {
                                    zakupWiersz.DokumentZakupu = "WEW";
                                }
                                // Only MPP and IMP are read as flags for purchases. Both are
                                // unboxed as bool, so NULL raises InvalidCastException.
                                if ((bool)dt_Jpk.Rows[i]["MPP"])
                                {
                                    zakupWiersz.MPP = 1;
                                }
                                if ((bool)dt_Jpk.Rows[i]["IMP"])
                                {
                                    zakupWiersz.IMP = 1;
                                }
                                ZakupWiersz.Add(zakupWiersz);
                            }
                        }
                    }
                }
                // The control blocks take the row counters and the raw decimal totals, and they
                // are attached even when they report 0 rows. The list properties are assigned only
                // when at least one row was emitted.
                tZakupCtrl.LiczbaWierszyZakupow = k;
                tZakupCtrl.PodatekNaliczony = podatekNaliczony;
                tSprzedazCtrl.LiczbaWierszySprzedazy = m;
                tSprzedazCtrl.PodatekNalezny = podatekNalezny;
                if (m > 0)
                {
                    tEwidencja.SprzedazWiersz = SprzedazWiersz;
                }
                if (k > 0)
                {
                    tEwidencja.ZakupWiersz = ZakupWiersz;
                }
                tEwidencja.SprzedazCtrl = tSprzedazCtrl;
                tEwidencja.ZakupCtrl = tZakupCtrl;
                if (rb7M.Checked)
                {
                    ((JPK_V7M)DeklaracjaV7).Ewidencja = tEwidencja;
                }
                else
                {
                    ((JPK_V7K)DeklaracjaV7K).Ewidencja = tEwidencja;
                }
            }
            // This block must run after the register loop so that it sees an MR_UZ hit. Only a
            // return that was actually attached gets P_64 = 1. When the return part was skipped,
            // P_64 is left alone.
            if (_jest_MR_UZ)
            {
                if (rb7M.Checked)
                {
                    if (((JPK_V7M)DeklaracjaV7).Deklaracja != null)
                    {
                        ((JPK_V7M)DeklaracjaV7).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        // Checking ch64 keeps the form in step with the forced value. The ch64
                        // test in the return will also set P_64 on a later run, even if that run
                        // has no MR_UZ row.
                        ch64.Checked = true;
                    }
                }
                else
                {
                    if (((JPK_V7K)DeklaracjaV7K).Deklaracja != null)
                    {
                        ((JPK_V7K)DeklaracjaV7K).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        ch64.Checked = true;
                    }
                }
            }
            // ZapiszDeklaracje21 is reached only after every validation has passed, with the
            // chosen variant object assembled and P_64 adjusted.
            ZapiszDeklaracje21();
        }
        #endregion
    }
}
