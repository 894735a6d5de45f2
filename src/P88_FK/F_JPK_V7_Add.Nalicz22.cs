using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace P88_FK
{
    public partial class F_JPK_V7_Add : Form
    {
        void Nalicz22()
        {
            // Reset before the records loop, which is the only place that sets it. When that part
            // is skipped the flag stays false.
            this._jest_MR_UZ = false;

            // Copies the previous version's (_Wersja-1) fktVat7 rows for this unit under _Wersja,
            // stamped with the current time and the login name. Quotes in the name are doubled for
            // the SQL literal. The guard looks for existing Wersja 22 rows, so a rerun does not
            // copy twice. If the previous version has no rows, nothing is inserted.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format("IF NOT EXISTS (SELECT 1 FROM fktVat7 WHERE JK={0} AND TypD='V7' AND Wersja=22) " +
                " INSERT INTO fktVat7 (JK, Wersja, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, Aktualizacja, Uzytkownik)\r\n" +
                "select {1}, {2}, Lp, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Dodatnia, DoP, ZP, K, V, Kod, DoP1, ZP1,ZZ, TypD, GETDATE(), '{3}' from fktVat7 " +
                "where JK={4} AND TypD='V7' AND Wersja={5}", _JK, _JK, _Wersja, (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''"), _JK, _Wersja-1));

            System.Data.DataTable JDT = new System.Data.DataTable();

            int iles = 0;
            bool ok = false;

            int iNal = 0;
            decimal ckNal = 0;
            int iSpzeda = 0;
            decimal cvSpzeda = 0;

            // Only the first row of JDT is used by all checks and fields below.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format(
                "SELECT j.*, u.KodU FROM fksJednKalk j\r\n" +
                "                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID\r\n" +
                "                    WHERE j.JK={0}", _JK), out JDT);


            if (JDT.Rows.Count == 0)
            {
                MessageBox.Show("Brak jednostki  !!!");
                return;
            }

            // DBNull is tested before the cast, and EMAIL needs at least 5 characters.
            if ((JDT.Rows[0]["EMAIL"] == DBNull.Value) || ((string)JDT.Rows[0]["EMAIL"]).Length < 5)
            {
                MessageBox.Show("Brak EMAIL  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            // KodU comes from the left join and must be exactly 4 characters. It is DBNull when
            // the unit has no tax office row.
            if ((JDT.Rows[0]["KodU"] == DBNull.Value) || (((string)JDT.Rows[0]["KodU"]).Length != 4))
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            // The cast assumes OsobaFizyczna is a non-null bit column. For a natural person, NIP,
            // first name, surname, birth date and EMAIL must be filled, which lets the casts in
            // the Podmiot1 branch below succeed.
            if ((bool)JDT.Rows[0]["OsobaFizyczna"])
            {
                if (((JDT.Rows[0]["NIP"] as string ?? string.Empty) == string.Empty) ||
                    ((JDT.Rows[0]["ImieF"] as string ?? string.Empty) == string.Empty) ||
                    ((JDT.Rows[0]["NazwiskoF"] as string ?? string.Empty) == string.Empty) ||
                    (JDT.Rows[0]["DataUrodzeniaF"] == DBNull.Value) ||
                    ((JDT.Rows[0]["EMAIL"] as string ?? string.Empty) == string.Empty))
                {
                    MessageBox.Show("Uzupełnij dane osoby fizycznej w jednostce księgowej!!!");
                    return;
                }
            }

            // The summary query for JDK reads #jpkV7 later. A # table is visible only in the
            // session that created it, so this call, exec jpk_V7 and the JDK query must share one
            // connection. Dropping first lets the method be rerun in the same session.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(String.Format(
                "IF OBJECT_ID('tempdb..#jpkV7') IS NOT NULL DROP TABLE #jpkV7\r\n" +
                "            create table #jpkV7\r\n" +
                "            (UID uniqueidentifier,OkrSpr nvarchar(20),Typ tinyint,kNip int,\r\n" +
                "\t        P_10\tmoney,\tP_11\tmoney,\tP_12\tMoney,\tP_13\tmoney,\tP_14\tmoney,\tP_15\tMoney,\tP_16\tmoney,\r\n" +
                "\t        P_17\tmoney,\tP_18\tMoney,\tP_19\tmoney,\tP_20\tmoney,\tP_21\tMoney,\tP_22\tmoney,\tP_23\tmoney,\r\n" +
                "\t        P_24\tMoney,\tP_25\tMoney,\tP_26\tMoney,\tP_27\tMoney,\tP_28\tMoney,\tP_29\tMoney,\tP_30\tMoney,\r\n" +
                "\t        P_31\tMoney,\tP_32\tMoney,\tP_33\tMoney,\tP_34\tMoney,\tP_35\tMoney,\tP_36\tMoney,\tSprzedazVAT_Marza  money,\r\n" +
                "\t        P_40\tMoney,\tP_41\tMoney,\tP_42\tMoney,\tP_43\tMoney,\tP_44\tMoney,\tP_45\tMoney,\tP_46\tMoney,\r\n" +
                "\t        P_47\tMoney, P_49\tMoney,  P_50\tMoney,\tZakupVAT_Marza money)"));

            System.Data.DataTable JDR = new System.Data.DataTable();
            // Arguments: unit, the period from cbOkrOd with quotes doubled, the version, 1 when
            // rb7K is checked, and 1 when chWszystkieJedn is checked. A null SelectedValue is sent
            // as an empty string.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format("exec jpk_V7 {0},'{1}',{2},{3},{4}", _JK, ((string)cbOkrOd.SelectedValue ?? "").Replace("'", "''"), _Wersja, rb7K.Checked ? 1 : 0, chWszystkieJedn.Checked ? 1 : 0), out JDR);

            string sNIP = "";

            bool jest = false;
            // The test compares trimmed text, so "03" or "6.0" do not count as quarter-end months.
            if (tbMies.Text.Trim() == "3" || tbMies.Text.Trim() == "6" || tbMies.Text.Trim() == "9" || tbMies.Text.Trim() == "12")
            {
                jest = true;
            }

            JPK_V7M_2.TNaglowek naglowek = new JPK_V7M_2.TNaglowek();
            JPK_V7M_2.JPKPodmiot1 podmiot;
            bool warunek;
            // Both branches fill the one shared naglowek. Only the quarterly branch sets
            // kodSystemowy, wersjaSchemy and Value on KodFormularza; the monthly one leaves a
            // default instance.
            if (this.rb7M.Checked)
            {
                this.DeklaracjaV7 = new JPK_V7M_2.JPK_V7M();
                naglowek.KodFormularza = new JPK_V7M_2.TNaglowekKodFormularza();
                naglowek.WariantFormularza = 2;
                naglowek.DataWytworzeniaJPK = DateTime.Now;

                JPK_V7M_2.TCelZlozenia celzlozenia = new JPK_V7M_2.TCelZlozenia();

                if (this.cel1.Checked)
                {
                    celzlozenia.Value = 1;
                }
                else
                {
                    celzlozenia.Value = 2;
                }
                naglowek.CelZlozenia = celzlozenia;

                naglowek.NazwaSystemu = lanroVio.CommonInfo.ModuleName + "-Net";

                // Convert.ToUInt16 and Convert.ToSByte throw on empty or non-numeric text. The
                // month is not range-checked here, so "13" passes.
                naglowek.Rok = Convert.ToUInt16(this.tbRok.Text);
                naglowek.Miesiac = Convert.ToSByte(this.tbMies.Text);
                naglowek.KodUrzedu = (string)JDT.Rows[0]["KodU"];
                (this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Naglowek = naglowek;
            }
            else
            {
                this.DeklaracjaV7K = new JPK_V7M_2.JPK_V7K();
                JPK_V7M_2.TNaglowekKodFormularza kodform = new JPK_V7M_2.TNaglowekKodFormularza();
                kodform.kodSystemowy = "JPK_V7K (2)";
                kodform.wersjaSchemy = "1-0E";
                kodform.Value = "JPK_VAT";
                naglowek.KodFormularza = kodform;
                naglowek.WariantFormularza = 2;
                naglowek.DataWytworzeniaJPK = DateTime.Now;

                JPK_V7M_2.TCelZlozenia celzlozenia = new JPK_V7M_2.TCelZlozenia();

                if (this.cel1.Checked)
                {
                    celzlozenia.Value = 1;
                }
                else
                {
                    celzlozenia.Value = 2;
                }
                naglowek.CelZlozenia = celzlozenia;

                naglowek.NazwaSystemu = lanroVio.CommonInfo.ModuleName + "-Net";

                naglowek.Rok = Convert.ToUInt16(this.tbRok.Text);
                naglowek.Miesiac = Convert.ToSByte(this.tbMies.Text);
                naglowek.KodUrzedu = (string)JDT.Rows[0]["KodU"];
                (this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Naglowek = naglowek;
            }


            podmiot = new JPK_V7M_2.JPKPodmiot1();
            if ((bool)JDT.Rows[0]["OsobaFizyczna"])
            {
                JPK_V7M_2.JPKPodmiot1OsobaFizyczna fiz = new JPK_V7M_2.JPKPodmiot1OsobaFizyczna();
                sNIP = (string)JDT.Rows[0]["NIP"];
                // Hyphens and spaces are stripped, e.g. "123-456-78 90" becomes "1234567890".
                // Other characters are kept.
                sNIP = sNIP.Replace("-", "").Replace(" ", "");
                fiz.NIP = sNIP;
                fiz.ImiePierwsze = (string)JDT.Rows[0]["ImieF"];
                fiz.Nazwisko = (string)JDT.Rows[0]["NazwiskoF"];

                fiz.DataUrodzenia = (DateTime)JDT.Rows[0]["DataUrodzeniaF"];
                fiz.Email = (string)JDT.Rows[0]["EMAIL"];
                if (JDT.Rows[0]["Telefon"] != DBNull.Value)
                {
                    fiz.Telefon = (string)JDT.Rows[0]["Telefon"];
                }
                podmiot.OsobaFizyczna = fiz;
            }
            else
            {
                // NIP and NazwaFirmy are cast directly here, so they must not be DBNull. A null
                // raises InvalidCastException.
                JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna jpr = new JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna();
                sNIP = (string)JDT.Rows[0]["NIP"];
                sNIP = sNIP.Replace("-", "").Replace(" ", "");
                jpr.NIP = sNIP;
                jpr.PelnaNazwa = (string)JDT.Rows[0]["NazwaFirmy"];
                jpr.Email = (string)JDT.Rows[0]["EMAIL"];
                if (JDT.Rows[0]["Telefon"] != DBNull.Value)
                {
                    jpr.Telefon = (string)JDT.Rows[0]["Telefon"];
                }
                podmiot.OsobaNiefizyczna = jpr;
            }
            if (this.rb7M.Checked)
            {
                (this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Podmiot1 = podmiot;
            }
            else
            {
                (this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Podmiot1 = podmiot;
            }

            // deklaracja
            warunek = true; //po kwietniu 22 musi być za 3 miesiące ew sprawdzanie czy korekta deklaracji

            // The declaration part is built for monthly filing in any month, but for quarterly
            // filing only when jest is true (month 3, 6, 9 or 12). It is also skipped when cel1 is
            // unchecked and korE is checked. The records part below is decided separately.
            if ((this.rb7K.Checked) && !jest)
            {
                warunek = false;
            }

            if ((!this.cel1.Checked) && this.korE.Checked)
            {
                warunek = false;
            }

            if (warunek)
            {

                System.Data.DataTable JDK = new System.Data.DataTable();
                // An aggregate without GROUP BY returns exactly one row even when #jpkV7 is empty,
                // and IsNull turns each sum into 0. The filter keeps every Typ 2 row, and Typ 1
                // rows unless their register has TypJPK 3. A row with no matching register counts
                // as TypJPK 0 and is kept.
                lanroVio.CommonInfo.OpenSQLDataTable("SELECT P10=IsNull(SUM(P_10),0), P11=IsNull(SUM(P_11),0), P12=IsNull(SUM(P_12),0),P13=IsNull(SUM(P_13),0),\r\n" +
                    "                    P14=IsNull(SUM(P_14),0), P15=IsNull(SUM(P_15),0), P16=IsNull(SUM(P_16),0), P17=IsNull(SUM(P_17),0), P18=IsNull(SUM(P_18),0),\r\n" +
                    "                    P19=IsNull(SUM(P_19),0), P20=IsNull(SUM(P_20),0), P21=IsNull(SUM(P_21),0), P22=IsNull(SUM(P_22),0), P23=IsNull(SUM(P_23),0), \r\n" +
                    "                    P24=IsNull(SUM(P_24),0), P25=IsNull(SUM(P_25),0), P26=IsNull(SUM(P_26),0), P27=IsNull(SUM(P_27),0), P28=IsNull(SUM(P_28),0),  \r\n" +
                    "                    P29=IsNull(SUM(P_29),0), P30=IsNull(SUM(P_30),0), P31=IsNull(SUM(P_31),0), P32=IsNull(SUM(P_32),0), P33=IsNull(SUM(P_33),0), \r\n" +
                    "                    P34=IsNull(SUM(P_34),0), P35=IsNull(SUM(P_35),0), P36=IsNull(SUM(P_36),0), \r\n" +
                    "                    \r\n" +
                    "                    P40=IsNull(SUM(P_40),0), P41=IsNull(SUM(P_41),0), P42=IsNull(SUM(P_42),0),P43=IsNull(SUM(P_43),0),P44=IsNull(SUM(P_44),0),\r\n" +
                    "                    P45=IsNull(SUM(P_45),0), P46=IsNull(SUM(P_46),0), P47=IsNull(SUM(P_47),0),\r\n" +
                    "                    P49=IsNull(SUM(P_49),0), P50=IsNull(SUM(P_50),0),\r\n" +
                    "        \r\n" +
                    "                    P68=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0))<0) THEN IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0) ELSE 0 END),0),\r\n" +
                    "                    P69=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0))<0) THEN IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0) ELSE 0 END),0)\r\n" +
                    "                    FROM  #jpkV7 s\r\n" +
                    "                    LEFT OUTER JOIN fktRejestr r on s.UID=r.UID\r\n" +
                    "                    WHERE (s.Typ=2) OR ((s.Typ=1) AND (IsNull(r.TypJPK,0)<>3))"
                    , out JDK);

                JPK_V7M_2.TDeklaracja decl = new JPK_V7M_2.TDeklaracja();
                JPK_V7M_2.TNaglowekDekl naglowekdekl = new JPK_V7M_2.TNaglowekDekl();
                JPK_V7M_2.TNaglowekKodFormularzaDekl kodform = new JPK_V7M_2.TNaglowekKodFormularzaDekl();

                // The monthly variant sets only WariantFormularzaDekl 22 and leaves
                // KodFormularzaDekl unassigned. The quarterly variant fills the form code and uses
                // variant 16.
                if (this.rb7M.Checked)
                {
                    naglowekdekl.WariantFormularzaDekl = 22;
                }
                else
                {
                    kodform.kodSystemowy = "VAT-7K (16)";
                    kodform.kodPodatku = "VAT";
                    kodform.rodzajZobowiazania = "Z";
                    kodform.wersjaSchemy = "1-0E";
                    kodform.Value = "VAT-7K";
                    naglowekdekl.KodFormularzaDekl = kodform;
                    naglowekdekl.WariantFormularzaDekl = 16;
                    // Kwartal is 2, 3 or 4 for months 6, 9 and 12. Any other text, including 3,
                    // gives 1.
                    sbyte kw = 1;
                    if (this.tbMies.Text.Trim() == "6")
                    {
                        kw = 2;
                    }
                    else if (this.tbMies.Text.Trim() == "9")
                    {
                        kw = 3;
                    }
                    else if (this.tbMies.Text.Trim() == "12")
                    {
                        kw = 4;
                    }
                    naglowekdekl.Kwartal = kw;
                }

                decl.NaglowekDekl = naglowekdekl;

                JPK_V7M_2.TPozycjeSzczegolowe poz = new JPK_V7M_2.TPozycjeSzczegolowe();

                int suma337 = 0;
                int suma34 = 0;
                int kwota39 = 0;
                int suma348 = 0;
                int suma47 = 0;
                int nadplata52 = 0;
                int do_wplaty45 = 0;
                int suma49 = 0;

                // Text that is not a whole number, such as "12.5" or "1 000", is swallowed and
                // leaves kwota39 at 0, so P_39 is omitted.
                if (this.tbKwota.Text.Length > 0)
                {
                    try
                    {
                        kwota39 = Convert.ToInt32(this.tbKwota.Text);
                    }
                    catch { }
                }
                if (JDK.Rows.Count == 0)
                {
                    poz.P_38 = 0;
                    poz.P_51 = 0;
                }
                else
                {
                    // Each zero test uses Convert.ToInt32, which rounds half to even, while the
                    // stored value uses Math.Round away from zero. So 0.50 tests as 0 and the
                    // field stays unset, while 1.50 tests as 2 and is written as 2.
                    if (Convert.ToInt32(JDK.Rows[0]["P10"]) != 0)
                    {
                        poz.P_10 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P10"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P10"], MidpointRounding.AwayFromZero));
                    }
                    // P_11 is written when P11 or P12 is nonzero, but only P11 is added to
                    // suma337. P_12 itself is never summed; the same applies to P_13 and P_14.
                    if (Convert.ToInt32(JDK.Rows[0]["P11"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P12"]) != 0)
                    {
                        poz.P_11 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P11"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P11"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P12"]) != 0)
                    {
                        poz.P_12 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P12"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P13"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P14"]) != 0)
                    {
                        poz.P_13 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P13"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P13"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P14"]) != 0)
                    {
                        poz.P_14 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P14"], MidpointRounding.AwayFromZero));
                    }
                    // In pairs 15/16 to 31/32, both members are written when either is nonzero, so
                    // a zero partner appears as 0. The first member goes to suma337 and the second
                    // to suma34. Example: P15 2000 and P16 460 add 2000 and 460.
                    if (Convert.ToInt32(JDK.Rows[0]["P15"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P16"]) != 0)
                    {
                        poz.P_15 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P15"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P15"], MidpointRounding.AwayFromZero));
                        poz.P_16 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P16"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P16"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P17"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P18"]) != 0)
                    {
                        poz.P_17 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P17"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P17"], MidpointRounding.AwayFromZero));
                        poz.P_18 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P18"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P18"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P19"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P20"]) != 0)
                    {
                        poz.P_19 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P19"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P19"], MidpointRounding.AwayFromZero));
                        poz.P_20 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P20"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P20"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P21"]) != 0)
                    {
                        poz.P_21 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P21"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P21"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P22"]) != 0)
                    {
                        poz.P_22 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P22"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P22"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P23"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P24"]) != 0)
                    {
                        poz.P_23 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P23"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P23"], MidpointRounding.AwayFromZero));
                        poz.P_24 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P24"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P24"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P25"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P26"]) != 0)
                    {
                        poz.P_25 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P25"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P25"], MidpointRounding.AwayFromZero));
                        poz.P_26 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P26"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P26"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P27"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P28"]) != 0)
                    {
                        poz.P_27 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P27"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P27"], MidpointRounding.AwayFromZero));
                        poz.P_28 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P28"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P28"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P29"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P30"]) != 0)
                    {
                        poz.P_29 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P29"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P29"], MidpointRounding.AwayFromZero));
                        poz.P_30 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P30"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P30"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P31"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P32"]) != 0)
                    {
                        poz.P_31 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P31"], MidpointRounding.AwayFromZero));
                        suma337 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P31"], MidpointRounding.AwayFromZero));
                        poz.P_32 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P32"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P32"], MidpointRounding.AwayFromZero));
                    }
                    // P33 and P34 add to suma34 and P35 and P36 subtract from it. Example: P16
                    // 460, P33 50, P35 10 gives suma34 500.
                    if (Convert.ToInt32(JDK.Rows[0]["P33"]) != 0)
                    {
                        poz.P_33 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P33"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P33"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P34"]) != 0)
                    {
                        poz.P_34 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P34"], MidpointRounding.AwayFromZero));
                        suma34 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P34"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P35"]) != 0)
                    {
                        poz.P_35 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P35"], MidpointRounding.AwayFromZero));
                        suma34 -= Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P35"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P36"]) != 0)
                    {
                        poz.P_36 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P36"], MidpointRounding.AwayFromZero));
                        suma34 -= Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P36"], MidpointRounding.AwayFromZero));
                    }
                    // P_37 stays unset when zero, while P_38 is always written, even as 0.
                    if (suma337 != 0)
                    {
                        poz.P_37 = suma337;
                    }
                    poz.P_38 = suma34;
                    if (kwota39 != 0)
                    {
                        poz.P_39 = kwota39;
                        suma348 += kwota39;
                    }
                    // Of each base/tax pair only the tax (P41, P43) adds to suma348. P44, P45 and
                    // P47 add whenever nonzero; P46 adds only when it tests negative.
                    if (Convert.ToInt32(JDK.Rows[0]["P40"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P41"]) != 0)
                    {
                        poz.P_40 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P40"], MidpointRounding.AwayFromZero));
                        poz.P_41 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P41"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P41"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P42"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P43"]) != 0)
                    {
                        poz.P_42 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P42"], MidpointRounding.AwayFromZero));
                        poz.P_43 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P43"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P43"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P44"]) != 0)
                    {
                        poz.P_44 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P44"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P44"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P45"]) != 0)
                    {
                        poz.P_45 =
                            Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P45"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P45"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P46"]) < 0)
                    {
                        poz.P_46 =
                            Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P46"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P46"], MidpointRounding.AwayFromZero));
                    }
                    if (Convert.ToInt32(JDK.Rows[0]["P47"]) != 0)
                    {
                        poz.P_47 =
                            Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P47"], MidpointRounding.AwayFromZero));
                        suma348 += Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P47"], MidpointRounding.AwayFromZero));
                    }
                    if (suma348 != 0)
                    {
                        poz.P_48 = suma348;
                    }
                    // Whatever suma34 exceeds suma348 by, floored at 0. Example: suma34 500,
                    // suma348 300 gives 200; suma34 500, suma348 700 gives 0.
                    nadplata52 = suma34 - suma348;
                    if (nadplata52 < 0)
                    {
                        nadplata52 = 0;
                    }
                    // P49 is taken out of nadplata52 up to what is left, and any excess carries to
                    // suma47 and then P_52. Example: nadplata52 200, P49 250 gives P_49 200,
                    // suma47 50, nadplata52 0. With P49 150 it gives P_49 150, nadplata52 50,
                    // suma47 0.
                    if (Convert.ToInt32(JDK.Rows[0]["P49"]) != 0)
                    {
                        suma47 =
                            Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P49"], MidpointRounding.AwayFromZero));
                        if (suma47 > nadplata52)
                        {
                            poz.P_49 = nadplata52;
                            suma47 = suma47 - nadplata52;
                            nadplata52 = 0;
                        }
                        else
                        {
                            poz.P_49 = suma47;
                            nadplata52 = nadplata52 - suma47;
                            suma47 = 0;
                        }
                    }
                    // P50 is capped at the remaining nadplata52 and written only when it is
                    // nonzero after the cap. Example: remaining 50, P50 80 gives P_50 50 and
                    // remaining 0.
                    if (Convert.ToInt32(JDK.Rows[0]["P50"]) != 0)
                    {
                        suma49 =
                            Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P50"], MidpointRounding.AwayFromZero));
                        if (suma49 > nadplata52)
                        {
                            suma49 = nadplata52;
                        }
                        if (suma49 != 0)
                        {
                            poz.P_50 = suma49;
                            nadplata52 = nadplata52 - suma49;
                        }
                    }
                    poz.P_51 = nadplata52;
                    if (suma47 != 0)
                    {
                        poz.P_52 = suma47;
                    }
                    // do_wplaty45 is computed only when suma348 is at least suma34, and otherwise
                    // stays 0. In that case nadplata52 was 0, so suma47 holds the whole of P49.
                    // Example: suma34 500, suma348 700, P49 30 gives P_49 0, P_52 30, do_wplaty45
                    // 230.
                    if (suma348 - suma34 >= 0)
                    {
                        do_wplaty45 = suma348 - suma34 + suma47;
                    }
                    if (do_wplaty45 > 0)
                    {
                        poz.P_53 = do_wplaty45;
                        // When any of these boxes is ticked, the amount goes to P_54 and exactly
                        // one flag is set, in priority order ch540, ch56, ch560, ch57, ch58.
                        // Otherwise P_55 is set, which covers both ch55 and ch59 ticked alone.
                        // ch59 additionally fills P_59, P_60 and an optional P_61. With nothing
                        // ticked the amount goes to P_62 instead.
                        if ((this.ch540.Checked) || (this.ch55.Checked) ||
                            (this.ch56.Checked) || (this.ch560.Checked) ||
                            (this.ch57.Checked) || (this.ch58.Checked) ||
                            (this.ch59.Checked))
                        {
                            poz.P_54 = do_wplaty45;
                            if (this.ch540.Checked)
                            {
                                poz.P_540 = 1;
                            }
                            else if (this.ch56.Checked)
                            {
                                poz.P_56 = 1;
                            }
                            else if (this.ch560.Checked)
                            {
                                poz.P_560 = 1;
                            }
                            else if (this.ch57.Checked)
                            {
                                poz.P_57 = 1;
                            }
                            else if (this.ch58.Checked)
                            {
                                poz.P_58 = 1;
                            }
                            else
                            {
                                poz.P_55 = 1;
                            }
                            if (this.ch59.Checked)
                            {
                                poz.P_59 = 1;
                                poz.P_60 = do_wplaty45;
                                if (this.p61.Text.Length > 0)
                                {
                                    poz.P_61 = this.p61.Text;
                                }
                            }
                        }
                        else
                        {
                            poz.P_62 = do_wplaty45;
                        }
                    }
                    // These flags follow the checkboxes alone and are set even when nothing is
                    // due.
                    if (this.ch63.Checked)
                    {
                        poz.P_63 = 1;
                    }
                    if (this.ch64.Checked)
                    {
                        poz.P_64 = 1;
                    }
                    if (this.ch65.Checked)
                    {
                        poz.P_65 = 1;
                    }
                    if (this.ch66.Checked)
                    {
                        poz.P_66 = 1;
                    }
                    if (this.ch660.Checked)
                    {
                        poz.P_660 = 1;
                    }
                    if (this.ch67.Checked)
                    {
                        poz.P_67 = 1;
                    }
                    // P_68 and P_69 are always written together when either is nonzero.
                    if (Convert.ToInt32(JDK.Rows[0]["P68"]) != 0 || Convert.ToInt32(JDK.Rows[0]["P69"]) != 0)
                    {
                        poz.P_68 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P68"], MidpointRounding.AwayFromZero));
                        poz.P_69 = Convert.ToInt32(Math.Round((decimal)JDK.Rows[0]["P69"], MidpointRounding.AwayFromZero));
                    }
                }
                // P_ORDZU is filled only when cel1 is unchecked; empty text gives null.
                if (!this.cel1.Checked)
                {
                    if (this.tbORDZU.Text.Length > 0)
                    {
                        poz.P_ORDZU = this.tbORDZU.Text;
                    }
                    else
                    {
                        poz.P_ORDZU = null;
                    }
                }
                decl.PozycjeSzczegolowe = poz;
                decl.Pouczenia = 1;

                if (this.rb7M.Checked)
                {
                    (this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Deklaracja = decl;
                }
                else
                {
                    (this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Deklaracja = decl;
                }
            }


            // ewidencja
            warunek = true; //po kwietniu 22 musi być za 3 miesiące ew sprawdzanie czy korekta ewidencji

            // The records part is skipped only when cel1 is unchecked and korD is checked. With
            // korE the declaration is dropped instead, so either part can be left out on its own.
            if ((!this.cel1.Checked) && this.korD.Checked)
            {
                warunek = false;
            }

            if (warunek)
            {

                JPK_V7M_2.TEwidencja ewidencja = new JPK_V7M_2.TEwidencja();
                var wv7m = new System.Collections.Generic.List<JPK_V7M_2.TSprzedazWiersz>();
                var wv7k = new System.Collections.Generic.List<JPK_V7M_2.TZakupWiersz>();
                JPK_V7M_2.TSprzedazWiersz wiersz1 = new JPK_V7M_2.TSprzedazWiersz();
                JPK_V7M_2.TSprzedazCtrl sprzedzctrl = new JPK_V7M_2.TSprzedazCtrl();
                JPK_V7M_2.TZakupWiersz wiersz2 = new JPK_V7M_2.TZakupWiersz();
                JPK_V7M_2.TZakupCtrl zakupctrl = new JPK_V7M_2.TZakupCtrl();

                // Typ 1 rows are sales and every other Typ is treated as a purchase. Typ must be a
                // non-null tinyint, since it is unboxed as byte.
                iles = JDR.Rows.Count;
                if (iles > 0)
                {
                    for (int i7 = 0; i7 < iles; i7++)
                    {
                        if ((byte)JDR.Rows[i7]["Typ"] == 1)
                        {
                            // A fresh object per row; ok records whether any amount was nonzero.
                            // Rows whose amounts are all null or zero are dropped and do not use
                            // up a number.
                            wiersz1 = new JPK_V7M_2.TSprzedazWiersz();
                            ok = false;
                            if (JDR.Rows[i7]["P_10"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_10"] != 0)
                            {
                                wiersz1.K_10 = (decimal)JDR.Rows[i7]["P_10"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_11"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_11"] != 0)
                            {
                                wiersz1.K_11 = (decimal)JDR.Rows[i7]["P_11"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_12"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_12"] != 0)
                            {
                                wiersz1.K_12 = (decimal)JDR.Rows[i7]["P_12"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_13"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_13"] != 0)
                            {
                                wiersz1.K_13 = (decimal)JDR.Rows[i7]["P_13"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_14"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_14"] != 0)
                            {
                                wiersz1.K_14 = (decimal)JDR.Rows[i7]["P_14"];
                                ok = true;
                            }
                            // Within a pair, setting the base writes a 0 tax placeholder, and a
                            // nonzero tax sets the base to 0 if it is still null, so both members
                            // are always present. Example: P_15 100 with P_16 null gives K_15 100
                            // and K_16 0.
                            if (JDR.Rows[i7]["P_15"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_15"] != 0)
                            {
                                wiersz1.K_15 = (decimal)JDR.Rows[i7]["P_15"];
                                wiersz1.K_16 = 0;
                                ok = true;
                            }
                            // Tax columns feed PodatekNalezny except on rows with TypJPK 3. Those
                            // rows are still written as records, typed FP. P_35 and P_36 are
                            // subtracted further down.
                            if (JDR.Rows[i7]["P_16"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_16"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_16"];
                                }
                                wiersz1.K_16 = (decimal)JDR.Rows[i7]["P_16"];
                                if (wiersz1.K_15 is null)
                                {
                                    wiersz1.K_15 = 0;
                                }
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_17"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_17"] != 0)
                            {
                                wiersz1.K_17 = (decimal)JDR.Rows[i7]["P_17"];
                                wiersz1.K_18 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_18"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_18"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_18"];
                                }
                                wiersz1.K_18 = (decimal)JDR.Rows[i7]["P_18"];
                                if (wiersz1.K_17 is null)
                                {
                                    wiersz1.K_17 = 0;
                                }
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_19"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_19"] != 0)
                            {
                                wiersz1.K_19 = (decimal)JDR.Rows[i7]["P_19"];
                                wiersz1.K_20 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_20"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_20"] != 0)
                            {

                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_20"];
                                }

                                wiersz1.K_20 = (decimal)JDR.Rows[i7]["P_20"];
                                if (wiersz1.K_19 is null)
                                {
                                    wiersz1.K_19 = 0;
                                }
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_21"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_21"] != 0)
                            {
                                wiersz1.K_21 = (decimal)JDR.Rows[i7]["P_21"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_22"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_22"] != 0)
                            {
                                wiersz1.K_22 = (decimal)JDR.Rows[i7]["P_22"];
                                ok = true;
                            }
                            // For pairs 23/24 to 31/32, a nonzero base copies the tax even when it
                            // is zero; only DBNull becomes 0. The else branch looks at the tax
                            // alone only when the base is zero or missing. This differs from 15 to
                            // 20, where base and tax are tested independently.
                            if (JDR.Rows[i7]["P_23"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_23"] != 0)
                            {
                                wiersz1.K_23 = (decimal)JDR.Rows[i7]["P_23"];
                                if (JDR.Rows[i7]["P_24"] != DBNull.Value)
                                {
                                    if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                    {
                                        cvSpzeda += (decimal)JDR.Rows[i7]["P_24"];
                                    }
                                    wiersz1.K_24 = (decimal)JDR.Rows[i7]["P_24"];
                                }
                                else
                                {
                                    wiersz1.K_24 = 0;
                                }
                                ok = true;
                            }
                            else if (JDR.Rows[i7]["P_24"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_24"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_24"];
                                }
                                wiersz1.K_24 = (decimal)JDR.Rows[i7]["P_24"];
                                wiersz1.K_23 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_25"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_25"] != 0)
                            {
                                wiersz1.K_25 = (decimal)JDR.Rows[i7]["P_25"];
                                if (JDR.Rows[i7]["P_26"] != DBNull.Value)
                                {
                                    if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                    {
                                        cvSpzeda += (decimal)JDR.Rows[i7]["P_26"];
                                    }
                                    wiersz1.K_26 = (decimal)JDR.Rows[i7]["P_26"];
                                }
                                else
                                {
                                    wiersz1.K_26 = 0;
                                }
                                ok = true;
                            }
                            else if (JDR.Rows[i7]["P_26"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_26"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_26"];
                                }
                                wiersz1.K_26 = (decimal)JDR.Rows[i7]["P_26"];
                                wiersz1.K_25 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_27"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_27"] != 0)
                            {
                                wiersz1.K_27 = (decimal)JDR.Rows[i7]["P_27"];
                                if (JDR.Rows[i7]["P_28"] != DBNull.Value)
                                {
                                    if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                    {
                                        cvSpzeda += (decimal)JDR.Rows[i7]["P_28"];
                                    }
                                    wiersz1.K_28 = (decimal)JDR.Rows[i7]["P_28"];
                                }
                                else
                                {
                                    wiersz1.K_28 = 0;
                                }
                                ok = true;
                            }
                            else if (JDR.Rows[i7]["P_28"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_28"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_28"];
                                }
                                wiersz1.K_28 = (decimal)JDR.Rows[i7]["P_28"];
                                wiersz1.K_27 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_29"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_29"] != 0)
                            {
                                wiersz1.K_29 = (decimal)JDR.Rows[i7]["P_29"];
                                if (JDR.Rows[i7]["P_30"] != DBNull.Value)
                                {
                                    if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                    {
                                        cvSpzeda += (decimal)JDR.Rows[i7]["P_30"];
                                    }
                                    wiersz1.K_30 = (decimal)JDR.Rows[i7]["P_30"];
                                }
                                else
                                {
                                    wiersz1.K_30 = 0;
                                }
                                ok = true;
                            }
                            else if (JDR.Rows[i7]["P_30"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_30"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_30"];
                                }
                                wiersz1.K_30 = (decimal)JDR.Rows[i7]["P_30"];
                                wiersz1.K_29 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_31"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_31"] != 0)
                            {
                                wiersz1.K_31 = (decimal)JDR.Rows[i7]["P_31"];
                                if (JDR.Rows[i7]["P_32"] != DBNull.Value)
                                {
                                    if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                    {
                                        cvSpzeda += (decimal)JDR.Rows[i7]["P_32"];
                                    }
                                    wiersz1.K_32 = (decimal)JDR.Rows[i7]["P_32"];
                                }
                                else
                                {
                                    wiersz1.K_32 = 0;
                                }
                                ok = true;
                            }
                            else if (JDR.Rows[i7]["P_32"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_32"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_32"];
                                }
                                wiersz1.K_32 = (decimal)JDR.Rows[i7]["P_32"];
                                wiersz1.K_31 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_33"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_33"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_33"];
                                }
                                wiersz1.K_33 = (decimal)JDR.Rows[i7]["P_33"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_34"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_34"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda += (decimal)JDR.Rows[i7]["P_34"];
                                }
                                wiersz1.K_34 = (decimal)JDR.Rows[i7]["P_34"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_35"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_35"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda -= (decimal)JDR.Rows[i7]["P_35"];
                                }
                                wiersz1.K_35 = (decimal)JDR.Rows[i7]["P_35"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_36"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_36"] != 0)
                            {
                                if ((byte)JDR.Rows[i7]["TypJPK"] != 3)
                                {
                                    cvSpzeda -= (decimal)JDR.Rows[i7]["P_36"];
                                }
                                wiersz1.K_36 = (decimal)JDR.Rows[i7]["P_36"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["SprzedazVAT_Marza"] != DBNull.Value &&
                                (decimal)JDR.Rows[i7]["SprzedazVAT_Marza"] != 0)
                            {
                                wiersz1.SprzedazVAT_Marza = (decimal)JDR.Rows[i7]["SprzedazVAT_Marza"];
                                ok = true;
                            }
                            // Numbers are assigned only to written rows, so LpSprzedazy runs
                            // 1..iSpzeda without gaps. LpZakupu is numbered the same way.
                            if (ok)
                            {
                                iSpzeda++;
                                wiersz1.LpSprzedazy = iSpzeda;
                                if ((JDR.Rows[i7]["KodKraju"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["KodKraju"]).Length > 0))
                                {
                                    wiersz1.KodKrajuNadaniaTIN = (string)JDR.Rows[i7]["KodKraju"];
                                }
                                // A missing or empty NIP, contractor name or invoice number is
                                // written as "BRAK".
                                if ((JDR.Rows[i7]["NIP"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["NIP"]).Length > 0))
                                {
                                    wiersz1.NrKontrahenta = (string)JDR.Rows[i7]["NIP"];
                                }
                                else
                                {
                                    wiersz1.NrKontrahenta = "BRAK";
                                }
                                if ((JDR.Rows[i7]["NazwaK"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["NazwaK"]).Length > 0))
                                {
                                    wiersz1.NazwaKontrahenta = (string)JDR.Rows[i7]["NazwaK"];
                                }
                                else
                                {
                                    wiersz1.NazwaKontrahenta = "BRAK";
                                }
                                if ((JDR.Rows[i7]["Faktura"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["Faktura"]).Length > 0))
                                {
                                    wiersz1.DowodSprzedazy = (string)JDR.Rows[i7]["Faktura"];
                                }
                                else
                                {
                                    wiersz1.DowodSprzedazy = "BRAK";
                                }
                                if (JDR.Rows[i7]["DataWystawienia"] != DBNull.Value)
                                {
                                    wiersz1.DataWystawienia = (DateTime)JDR.Rows[i7]["DataWystawienia"];
                                }
                                // DataSprzedazy is set only when both dates exist and the delivery
                                // date differs from the issue date. DataWplywu on purchases
                                // follows the same rule.
                                if ((JDR.Rows[i7]["DataWystawienia"] != DBNull.Value) && (JDR.Rows[i7]["DataDostawy"] != DBNull.Value) &&
                                    ((DateTime)JDR.Rows[i7]["DataWystawienia"] != (DateTime)JDR.Rows[i7]["DataDostawy"]))
                                {
                                    wiersz1.DataSprzedazy = (DateTime)JDR.Rows[i7]["DataDostawy"];
                                }

                                // TypJPK 1, 2 and 3 map to RO, WEW and FP; any other value leaves
                                // TypDokumentu unset.
                                if ((byte)JDR.Rows[i7]["TypJPK"] == 1)
                                {
                                    wiersz1.TypDokumentu = "RO";
                                }
                                else if ((byte)JDR.Rows[i7]["TypJPK"] == 2)
                                {
                                    wiersz1.TypDokumentu = "WEW";
                                }
                                else if ((byte)JDR.Rows[i7]["TypJPK"] == 3)
                                {
                                    wiersz1.TypDokumentu = "FP";
                                }
                                // The flag columns are unboxed as bool, so they must be non-null
                                // bit columns; DBNull throws InvalidCastException.
                                if ((bool)JDR.Rows[i7]["GTU_01"])
                                {
                                    wiersz1.GTU_01 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_02"])
                                {
                                    wiersz1.GTU_02 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_03"])
                                {
                                    wiersz1.GTU_03 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_04"])
                                {
                                    wiersz1.GTU_04 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_05"])
                                {
                                    wiersz1.GTU_05 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_06"])
                                {
                                    wiersz1.GTU_06 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_07"])
                                {
                                    wiersz1.GTU_07 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_08"])
                                {
                                    wiersz1.GTU_08 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_09"])
                                {
                                    wiersz1.GTU_09 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_10"])
                                {
                                    wiersz1.GTU_10 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_11"])
                                {
                                    wiersz1.GTU_11 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_12"])
                                {
                                    wiersz1.GTU_12 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["GTU_13"])
                                {
                                    wiersz1.GTU_13 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["IED"])
                                {
                                    wiersz1.IED = 1;
                                }
                                if ((bool)JDR.Rows[i7]["EE"])
                                {
                                    wiersz1.WSTO_EE = 1;
                                }
                                if ((bool)JDR.Rows[i7]["TP"])
                                {
                                    wiersz1.TP = 1;
                                }
                                if ((bool)JDR.Rows[i7]["TT_WNT"])
                                {
                                    wiersz1.TT_WNT = 1;
                                }
                                if ((bool)JDR.Rows[i7]["TT_D"])
                                {
                                    wiersz1.TT_D = 1;
                                }
                                if ((bool)JDR.Rows[i7]["MR_T"])
                                {
                                    wiersz1.MR_T = 1;
                                }
                                // This form-level flag is what later forces P_64. It was reset at
                                // the top and is set only inside the records loop.
                                if ((bool)JDR.Rows[i7]["MR_UZ"])
                                {
                                    wiersz1.MR_UZ = 1;
                                    this._jest_MR_UZ = true;
                                }
                                if ((bool)JDR.Rows[i7]["I42"])
                                {
                                    wiersz1.I_42 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["I63"])
                                {
                                    wiersz1.I_63 = 1;
                                }
                                if ((bool)JDR.Rows[i7]["B_SPV"])
                                {
                                    wiersz1.B_SPV = 1;
                                }
                                if ((bool)JDR.Rows[i7]["B_SPV_DOSTAWA"])
                                {
                                    wiersz1.B_SPV_DOSTAWA = 1;
                                }
                                if ((bool)JDR.Rows[i7]["B_MPV_PROWIZJA"])
                                {
                                    wiersz1.B_MPV_PROWIZJA = 1;
                                }
                                // TerminZaplaty is written to one of two fields depending on the
                                // sign of KorPZnak. A value above 0 gives DataZaplaty; zero or
                                // negative gives TerminPlatnosci.
                                if ((bool)JDR.Rows[i7]["KorP"])
                                {
                                    wiersz1.KorektaPodstawyOpodt = 1;
                                    if (JDR.Rows[i7]["TerminZaplaty"] != DBNull.Value)
                                    {
                                        if (Convert.ToInt32(JDR.Rows[i7]["KorPZnak"]) > 0)
                                        {
                                            wiersz1.DataZaplaty = (DateTime)JDR.Rows[i7]["TerminZaplaty"];
                                        }
                                        else
                                        {
                                            wiersz1.TerminPlatnosci = (DateTime)JDR.Rows[i7]["TerminZaplaty"];
                                        }
                                    }
                                }
                                wv7m.Add(wiersz1);
                            }
                        }
                        else
                        {
                            wiersz2 = new JPK_V7M_2.TZakupWiersz();
                            ok = false;
                            if (JDR.Rows[i7]["P_40"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_40"] != 0)
                            {
                                wiersz2.K_40 = (decimal)JDR.Rows[i7]["P_40"];
                                wiersz2.K_41 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_41"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_41"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_41"];
                                wiersz2.K_41 = (decimal)JDR.Rows[i7]["P_41"];
                                if (wiersz2.K_40 is null)
                                {
                                    wiersz2.K_40 = 0;
                                }
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_42"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_42"] != 0)
                            {
                                wiersz2.K_42 = (decimal)JDR.Rows[i7]["P_42"];
                                wiersz2.K_43 = 0;
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_43"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_43"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_43"];
                                wiersz2.K_43 = (decimal)JDR.Rows[i7]["P_43"];
                                if (wiersz2.K_42 is null)
                                {
                                    wiersz2.K_42 = 0;
                                }
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_44"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_44"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_44"];
                                wiersz2.K_44 = (decimal)JDR.Rows[i7]["P_44"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_45"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_45"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_45"];
                                wiersz2.K_45 = (decimal)JDR.Rows[i7]["P_45"];
                                ok = true;
                            }
                            // Purchase rows add P_46 to ckNal whatever its sign, while the
                            // declaration takes P46 only when negative. No purchase column is
                            // excluded by TypJPK.
                            if (JDR.Rows[i7]["P_46"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_46"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_46"];
                                wiersz2.K_46 = (decimal)JDR.Rows[i7]["P_46"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["P_47"] != DBNull.Value && (decimal)JDR.Rows[i7]["P_47"] != 0)
                            {
                                ckNal += (decimal)JDR.Rows[i7]["P_47"];
                                wiersz2.K_47 = (decimal)JDR.Rows[i7]["P_47"];
                                ok = true;
                            }
                            if (JDR.Rows[i7]["ZakupVAT_Marza"] != DBNull.Value &&
                                (decimal)JDR.Rows[i7]["ZakupVAT_Marza"] != 0)
                            {
                                wiersz2.ZakupVAT_Marza = (decimal)JDR.Rows[i7]["ZakupVAT_Marza"];
                                ok = true;
                            }
                            if (ok)
                            {
                                iNal++;
                                wiersz2.LpZakupu = iNal;
                                if ((JDR.Rows[i7]["KodKraju"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["KodKraju"]).Length > 0))
                                {
                                    wiersz2.KodKrajuNadaniaTIN = (string)JDR.Rows[i7]["KodKraju"];
                                }
                                if ((JDR.Rows[i7]["NIP"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["NIP"]).Length > 0))
                                {
                                    wiersz2.NrDostawcy = (string)JDR.Rows[i7]["NIP"];
                                }
                                else
                                {
                                    wiersz2.NrDostawcy = "BRAK";
                                }
                                if ((JDR.Rows[i7]["NazwaK"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["NazwaK"]).Length > 0))
                                {
                                    wiersz2.NazwaDostawcy = (string)JDR.Rows[i7]["NazwaK"];
                                }
                                else
                                {
                                    wiersz2.NazwaDostawcy = "BRAK";
                                }
                                if ((JDR.Rows[i7]["Faktura"] != DBNull.Value) &&
                                    (((string)JDR.Rows[i7]["Faktura"]).Length > 0))
                                {
                                    wiersz2.DowodZakupu = (string)JDR.Rows[i7]["Faktura"];
                                }
                                else
                                {
                                    wiersz2.DowodZakupu = "BRAK";
                                }
                                if (JDR.Rows[i7]["DataWystawienia"] != DBNull.Value)
                                {
                                    wiersz2.DataZakupu = (DateTime)JDR.Rows[i7]["DataWystawienia"];
                                }

                                if ((JDR.Rows[i7]["DataWystawienia"] != DBNull.Value) && (JDR.Rows[i7]["DataDostawy"] != DBNull.Value) &&
                                    ((DateTime)JDR.Rows[i7]["DataWystawienia"] != (DateTime)JDR.Rows[i7]["DataDostawy"]))
                                {
                                    wiersz2.DataWplywu = (DateTime)JDR.Rows[i7]["DataDostawy"];
                                }

                                // For purchases TypJPK 1, 2 and 3 map to MK, VAT_RR and WEW; other
                                // values leave DokumentZakupu unset.
                                if ((byte)JDR.Rows[i7]["TypJPK"] == 1)
                                {
                                    wiersz2.DokumentZakupu = "MK";
                                }
                                else if ((byte)JDR.Rows[i7]["TypJPK"] == 2)
                                {
                                    wiersz2.DokumentZakupu = "VAT_RR";
                                }
                                else if ((byte)JDR.Rows[i7]["TypJPK"] == 3)
                                {
                                    wiersz2.DokumentZakupu = "WEW";
                                }

                                if ((bool)JDR.Rows[i7]["IMP"])
                                {
                                    wiersz2.IMP = 1;
                                }

                                wv7k.Add(wiersz2);
                            }
                        }
                    }
                }
                // Counts cover only rows that were written. The control totals are unrounded
                // decimals, while the declaration fields are rounded whole amounts.
                zakupctrl.LiczbaWierszyZakupow = iNal;
                zakupctrl.PodatekNaliczony = ckNal;
                sprzedzctrl.LiczbaWierszySprzedazy = iSpzeda;
                sprzedzctrl.PodatekNalezny = cvSpzeda;

                // teraz do krainy XML

                if (iSpzeda > 0)
                {
                    ewidencja.SprzedazWiersz = wv7m;
                }
                if (iNal >0)
                {
                    ewidencja.ZakupWiersz = wv7k;
                }
                ewidencja.SprzedazCtrl = sprzedzctrl;
                ewidencja.ZakupCtrl = zakupctrl;

                if (this.rb7M.Checked)
                {
                    (this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Ewidencja = ewidencja;
                }
                else
                {
                    (this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Ewidencja = ewidencja;
                }
            }

            // MR_UZ is only known after the records loop, so P_64 is forced here rather than while
            // the declaration is built. It applies only when a declaration part exists (Deklaracja
            // is not null). It also ticks ch64 on the form, so the box stays checked for later
            // runs.
            if(this._jest_MR_UZ)
            {
                if(this.rb7M.Checked)
                {
                    if((this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Deklaracja != null)
                    {
                        (this.DeklaracjaV7 as JPK_V7M_2.JPK_V7M).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        this.ch64.Checked = true;
                    }
                }
                else
                {
                    if ((this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Deklaracja != null)
                    {
                        (this.DeklaracjaV7K as JPK_V7M_2.JPK_V7K).Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                        this.ch64.Checked = true;
                    }
                }
            }

            // Saving happens whichever parts were built, including when both the declaration and
            // the records were skipped. It does not happen after an early return from the checks
            // above.
            ZapiszDeklaracje22();
        }


    }
}
