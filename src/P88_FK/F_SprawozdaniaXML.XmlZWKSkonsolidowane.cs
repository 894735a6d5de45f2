using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        private static string SqlTekstZWK5(object wartosc)
        {
            if (wartosc == null) return string.Empty;
            string tekst = Convert.ToString(wartosc);
            return tekst == null ? string.Empty : tekst.Replace("'", "''");
        }

        private void ZapiszZWK5()
        {
            XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna ZWK = new XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna();

            XMLSprFinSk.KwotyPozycji K;
            byte bZatw = 0;
            byte bBZ = 0;
            if (chZatw.Checked) bZatw = 1;
            if (chBZ.Checked) bBZ = 1;

            Guid UIDZest = Guid.Empty;
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n 
                WHERE (Zestawienie = 6) AND (JK = {0}) AND (RokObr = '{1}') AND (OkrSpr = '{2}')", _JK, SqlTekstZWK5(_RokObr), SqlTekstZWK5(_OkrSpr)), out dt);
            if (dt.Rows.Count > 0)
            {
                if (InnyOkres() == true)
                {
                    if ((bool)dt.Rows[0]["Blokada"] == true)
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        UIDZest = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, "Zestawienie zmian w kapitale (funduszu) własnym", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        UIDZest = (Guid)dt.Rows[0]["UID"];

                }
                else
                    UIDZest = (Guid)dt.Rows[0]["UID"];

            }
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"exec fkr_SprPodst 6,{0},'{1}','{2:yyyyMMdd}','{3}',{4},2,1,{5},0,{6}",
                _JK, SqlTekstZWK5(_RokObr), dtpDataDo.Value, SqlTekstZWK5(_OkrSprP), bZatw, UIDZest == Guid.Empty ? "Null" : "'" + UIDZest.ToString() + "'", bBZ), out dt);
            if (dt.Rows.Count > 0)
            {
                DataTable dtLoc = new DataTable();

                Guid localUIDZest = Guid.Empty;
                int localPoz = -1;

                lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID FROM  fkrZest_n  WHERE (JK={0}) AND (RokObr='{1}') AND  (OkrSpr='{2}') AND (Zestawienie=6)", _JK, SqlTekstZWK5(_RokObr), SqlTekstZWK5(_OkrSpr)), out dtLoc);
                localUIDZest = (Guid)dtLoc.Rows[0]["UID"];

                XMLSprFinSk.ZestZmianWKapitale_I ZWK_I = new XMLSprFinSk.ZestZmianWKapitale_I();
                if (dt.Rows[0]["K1"] != DBNull.Value)
                    ZWK_I.KwotaA = (decimal)dt.Rows[0]["K1"];

                if (dt.Rows[0]["B1"] != DBNull.Value)
                    ZWK_I.KwotaB = (decimal)dt.Rows[0]["B1"];

                localPoz = 1;
                ZWK_I.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K2"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K2"];

                if (dt.Rows[0]["B2"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B2"];
                ZWK_I.I_1 = K;

                localPoz = 2;
                ZWK_I.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK.I = ZWK_I;

                XMLSprFinSk.ZestZmianWKapitale_IA ZWK_IA = new XMLSprFinSk.ZestZmianWKapitale_IA();
                if (dt.Rows[0]["K3"] != DBNull.Value)
                    ZWK_IA.KwotaA = (decimal)dt.Rows[0]["K3"];

                if (dt.Rows[0]["B3"] != DBNull.Value)
                    ZWK_IA.KwotaB = (decimal)dt.Rows[0]["B3"];

                localPoz = 3;
                ZWK_IA.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_1 ZWK_IA_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_1();
                if (dt.Rows[0]["K4"] != DBNull.Value)
                    ZWK_IA_1.KwotaA = (decimal)dt.Rows[0]["K4"];

                if (dt.Rows[0]["B4"] != DBNull.Value)
                    ZWK_IA_1.KwotaB = (decimal)dt.Rows[0]["B4"];

                localPoz = 4;
                ZWK_IA_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_1_1 ZWK_IA_1_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_1_1();
                if (dt.Rows[0]["K5"] != DBNull.Value)
                    ZWK_IA_1_1.KwotaA = (decimal)dt.Rows[0]["K5"];

                if (dt.Rows[0]["B5"] != DBNull.Value)
                    ZWK_IA_1_1.KwotaB = (decimal)dt.Rows[0]["B5"];

                localPoz = 5;
                ZWK_IA_1_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_1_1_A ZWK_IA_1_1_A = new XMLSprFinSk.ZestZmianWKapitale_IA_1_1_A();
                if (dt.Rows[0]["K6"] != DBNull.Value)
                    ZWK_IA_1_1_A.KwotaA = (decimal)dt.Rows[0]["K6"];

                if (dt.Rows[0]["B6"] != DBNull.Value)
                    ZWK_IA_1_1_A.KwotaB = (decimal)dt.Rows[0]["B6"];

                localPoz = 6;
                ZWK_IA_1_1_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K7"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K7"];

                if (dt.Rows[0]["B7"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B7"];
                ZWK_IA_1_1_A.IA_1_1_A_1 = K;

                localPoz = 7;
                ZWK_IA_1_1_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_1_1.IA_1_1_A = ZWK_IA_1_1_A;

                XMLSprFinSk.ZestZmianWKapitale_IA_1_1_B ZWK_IA_1_1_B = new XMLSprFinSk.ZestZmianWKapitale_IA_1_1_B();
                if (dt.Rows[0]["K8"] != DBNull.Value)
                    ZWK_IA_1_1_B.KwotaA = (decimal)dt.Rows[0]["K8"];

                if (dt.Rows[0]["B8"] != DBNull.Value)
                    ZWK_IA_1_1_B.KwotaB = (decimal)dt.Rows[0]["B8"];

                localPoz = 8;
                ZWK_IA_1_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K9"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K9"];

                if (dt.Rows[0]["B9"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B9"];
                ZWK_IA_1_1_B.IA_1_1_B_1 = K;

                localPoz = 9;
                ZWK_IA_1_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_1_1.IA_1_1_B = ZWK_IA_1_1_B;

                ZWK_IA_1.IA_1_1 = ZWK_IA_1_1;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K10"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K10"];

                if (dt.Rows[0]["B10"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B10"];
                ZWK_IA_1.IA_1_2 = K;

                localPoz = 10;
                ZWK_IA_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_1 = ZWK_IA_1;



                XMLSprFinSk.ZestZmianWKapitale_IA_4 ZWK_IA_4 = new XMLSprFinSk.ZestZmianWKapitale_IA_4();
                if (dt.Rows[0]["K13"] != DBNull.Value)
                    ZWK_IA_4.KwotaA = (decimal)dt.Rows[0]["K13"];

                if (dt.Rows[0]["B13"] != DBNull.Value)
                    ZWK_IA_4.KwotaB = (decimal)dt.Rows[0]["B13"];

                localPoz = 13;
                ZWK_IA_4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_4_1 ZWK_IA_4_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_4_1();

                if (dt.Rows[0]["K14"] != DBNull.Value)
                    ZWK_IA_4_1.KwotaA = (decimal)dt.Rows[0]["K14"];

                if (dt.Rows[0]["B14"] != DBNull.Value)
                    ZWK_IA_4_1.KwotaB = (decimal)dt.Rows[0]["B14"];

                localPoz = 14;
                ZWK_IA_4_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_4_1_A ZWK_IA_4_1_A = new XMLSprFinSk.ZestZmianWKapitale_IA_4_1_A();

                if (dt.Rows[0]["K15"] != DBNull.Value)
                    ZWK_IA_4_1_A.KwotaA = (decimal)dt.Rows[0]["K15"];

                if (dt.Rows[0]["B15"] != DBNull.Value)
                    ZWK_IA_4_1_A.KwotaB = (decimal)dt.Rows[0]["B15"];

                localPoz = 15;
                ZWK_IA_4_1_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K16"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K16"];

                if (dt.Rows[0]["B16"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B16"];
                ZWK_IA_4_1_A.IA_4_1_A_1 = K;

                localPoz = 16;
                ZWK_IA_4_1_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K17"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K17"];

                if (dt.Rows[0]["B17"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B17"];
                ZWK_IA_4_1_A.IA_4_1_A_2 = K;

                localPoz = 17;
                ZWK_IA_4_1_A.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K18"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K18"];

                if (dt.Rows[0]["B18"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B18"];
                ZWK_IA_4_1_A.IA_4_1_A_3 = K;

                localPoz = 18;
                ZWK_IA_4_1_A.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_4_1.IA_4_1_A = ZWK_IA_4_1_A;

                XMLSprFinSk.ZestZmianWKapitale_IA_4_1_B ZWK_IA_4_1_B = new XMLSprFinSk.ZestZmianWKapitale_IA_4_1_B();

                if (dt.Rows[0]["K19"] != DBNull.Value)
                    ZWK_IA_4_1_B.KwotaA = (decimal)dt.Rows[0]["K19"];

                if (dt.Rows[0]["B19"] != DBNull.Value)
                    ZWK_IA_4_1_B.KwotaB = (decimal)dt.Rows[0]["B19"];

                localPoz = 19;
                ZWK_IA_4_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K20"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K20"];

                if (dt.Rows[0]["B20"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B20"];
                ZWK_IA_4_1_B.IA_4_1_B_1 = K;

                localPoz = 20;
                ZWK_IA_4_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_4_1.IA_4_1_B = ZWK_IA_4_1_B;

                ZWK_IA_4.IA_4_1 = ZWK_IA_4_1;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K21"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K21"];

                if (dt.Rows[0]["B21"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B21"];
                ZWK_IA_4.IA_4_2 = K;

                localPoz = 21;
                ZWK_IA_4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_4 = ZWK_IA_4;


                XMLSprFinSk.ZestZmianWKapitale_IA_5 ZWK_IA_5 = new XMLSprFinSk.ZestZmianWKapitale_IA_5();
                if (dt.Rows[0]["K22"] != DBNull.Value)
                    ZWK_IA_5.KwotaA = (decimal)dt.Rows[0]["K22"];

                if (dt.Rows[0]["B22"] != DBNull.Value)
                    ZWK_IA_5.KwotaB = (decimal)dt.Rows[0]["B22"];

                localPoz = 22;
                ZWK_IA_5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_5_1 ZWK_IA_5_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_5_1();
                if (dt.Rows[0]["K23"] != DBNull.Value)
                    ZWK_IA_5_1.KwotaA = (decimal)dt.Rows[0]["K23"];

                if (dt.Rows[0]["B23"] != DBNull.Value)
                    ZWK_IA_5_1.KwotaB = (decimal)dt.Rows[0]["B23"];

                localPoz = 23;
                ZWK_IA_5_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K25"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K25"];

                if (dt.Rows[0]["B25"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B25"];
                ZWK_IA_5_1.IA_5_1_A = K;

                localPoz = 25;
                ZWK_IA_5_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                XMLSprFinSk.ZestZmianWKapitale_IA_5_1_B ZWK_IA_5_1_B = new XMLSprFinSk.ZestZmianWKapitale_IA_5_1_B();
                if (dt.Rows[0]["K26"] != DBNull.Value)
                    ZWK_IA_5_1_B.KwotaA = (decimal)dt.Rows[0]["K26"];

                if (dt.Rows[0]["B26"] != DBNull.Value)
                    ZWK_IA_5_1_B.KwotaB = (decimal)dt.Rows[0]["B26"];

                localPoz = 26;
                ZWK_IA_5_1_B.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K27"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K27"];

                if (dt.Rows[0]["B27"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B27"];
                ZWK_IA_5_1_B.IA_5_1_B_1 = K;

                localPoz = 27;
                ZWK_IA_5_1_B.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_5_1.IA_5_1_B = ZWK_IA_5_1_B;

                ZWK_IA_5.IA_5_1 = ZWK_IA_5_1;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K28"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K28"];

                if (dt.Rows[0]["B28"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B28"];
                ZWK_IA_5.IA_5_2 = K;

                localPoz = 28;
                ZWK_IA_5.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_5 = ZWK_IA_5;

                XMLSprFinSk.ZestZmianWKapitale_IA_6 ZWK_IA_6 = new XMLSprFinSk.ZestZmianWKapitale_IA_6();
                if (dt.Rows[0]["K29"] != DBNull.Value)
                    ZWK_IA_6.KwotaA = (decimal)dt.Rows[0]["K29"];

                if (dt.Rows[0]["B29"] != DBNull.Value)
                    ZWK_IA_6.KwotaB = (decimal)dt.Rows[0]["B29"];

                localPoz = 29;
                ZWK_IA_6.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_6_1 ZWK_IA_6_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_6_1();
                if (dt.Rows[0]["K30"] != DBNull.Value)
                    ZWK_IA_6_1.KwotaA = (decimal)dt.Rows[0]["K30"];

                if (dt.Rows[0]["B30"] != DBNull.Value)
                    ZWK_IA_6_1.KwotaB = (decimal)dt.Rows[0]["B30"];

                localPoz = 30;
                ZWK_IA_6_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K31"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K31"];

                if (dt.Rows[0]["B31"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B31"];
                ZWK_IA_6_1.IA_6_1_A = K;

                localPoz = 31;
                ZWK_IA_6_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K32"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K32"];

                if (dt.Rows[0]["B32"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B32"];
                ZWK_IA_6_1.IA_6_1_B = K;

                localPoz = 32;
                ZWK_IA_6_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_6.IA_6_1 = ZWK_IA_6_1;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K33"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K33"];

                if (dt.Rows[0]["B33"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B33"];
                ZWK_IA_6.IA_6_2 = K;

                localPoz = 33;
                ZWK_IA_6.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_6 = ZWK_IA_6;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K34"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K34"];

                if (dt.Rows[0]["B34"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B34"];
                ZWK_IA.IA_7 = K;

                localPoz = 34;
                ZWK_IA.PozycjaUszczegolawiajaca_6 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_8 ZWK_IA_8 = new XMLSprFinSk.ZestZmianWKapitale_IA_8();
                if (dt.Rows[0]["K35"] != DBNull.Value)
                    ZWK_IA_8.KwotaA = (decimal)dt.Rows[0]["K35"];

                if (dt.Rows[0]["B35"] != DBNull.Value)
                    ZWK_IA_8.KwotaB = (decimal)dt.Rows[0]["B35"];

                localPoz = 35;
                ZWK_IA_8.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_8_1 ZWK_IA_8_1 = new XMLSprFinSk.ZestZmianWKapitale_IA_8_1();

                if (dt.Rows[0]["K36"] != DBNull.Value)
                    ZWK_IA_8_1.KwotaA = (decimal)dt.Rows[0]["K36"];

                if (dt.Rows[0]["B36"] != DBNull.Value)
                    ZWK_IA_8_1.KwotaB = (decimal)dt.Rows[0]["B36"];

                localPoz = 36;
                ZWK_IA_8_1.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K37"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K37"];

                if (dt.Rows[0]["B37"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B37"];
                ZWK_IA_8_1.IA_8_1_1 = K;

                localPoz = 37;
                ZWK_IA_8_1.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K38"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K38"];

                if (dt.Rows[0]["B38"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B38"];
                ZWK_IA_8_1.IA_8_1_2 = K;

                localPoz = 38;
                ZWK_IA_8_1.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8.IA_8_1 = ZWK_IA_8_1;

                XMLSprFinSk.ZestZmianWKapitale_IA_8_2 ZWK_IA_8_2 = new XMLSprFinSk.ZestZmianWKapitale_IA_8_2();

                if (dt.Rows[0]["K39"] != DBNull.Value)
                    ZWK_IA_8_2.KwotaA = (decimal)dt.Rows[0]["K39"];

                if (dt.Rows[0]["B39"] != DBNull.Value)
                    ZWK_IA_8_2.KwotaB = (decimal)dt.Rows[0]["B39"];

                localPoz = 39;
                ZWK_IA_8_2.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_8_2_A ZWK_IA_8_2_A = new XMLSprFinSk.ZestZmianWKapitale_IA_8_2_A();

                if (dt.Rows[0]["K40"] != DBNull.Value)
                    ZWK_IA_8_2_A.KwotaA = (decimal)dt.Rows[0]["K40"];

                if (dt.Rows[0]["B40"] != DBNull.Value)
                    ZWK_IA_8_2_A.KwotaB = (decimal)dt.Rows[0]["B40"];

                localPoz = 40;
                ZWK_IA_8_2_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K41"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K41"];

                if (dt.Rows[0]["B41"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B41"];
                ZWK_IA_8_2_A.IA_8_2_A_1 = K;

                localPoz = 41;
                ZWK_IA_8_2_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8_2.IA_8_2_A = ZWK_IA_8_2_A;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K42"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K42"];

                if (dt.Rows[0]["B42"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B42"];
                ZWK_IA_8_2.IA_8_2_B = K;

                localPoz = 42;
                ZWK_IA_8_2.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8.IA_8_2 = ZWK_IA_8_2;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K43"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K43"];

                if (dt.Rows[0]["B43"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B43"];
                ZWK_IA_8.IA_8_3 = K;

                localPoz = 43;
                ZWK_IA_8.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_8_4 ZWK_IA_8_4 = new XMLSprFinSk.ZestZmianWKapitale_IA_8_4();


                if (dt.Rows[0]["K44"] != DBNull.Value)
                    ZWK_IA_8_4.KwotaA = (decimal)dt.Rows[0]["K44"];

                if (dt.Rows[0]["B44"] != DBNull.Value)
                    ZWK_IA_8_4.KwotaB = (decimal)dt.Rows[0]["B44"];

                localPoz = 44;
                ZWK_IA_8_4.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K45"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K45"];

                if (dt.Rows[0]["B45"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B45"];
                ZWK_IA_8_4.IA_8_4_1 = K;

                localPoz = 45;
                ZWK_IA_8_4.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K46"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K46"];

                if (dt.Rows[0]["B46"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B46"];
                ZWK_IA_8_4.IA_8_4_2 = K;

                localPoz = 46;
                ZWK_IA_8_4.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8.IA_8_4 = ZWK_IA_8_4;

                XMLSprFinSk.ZestZmianWKapitale_IA_8_5 ZWK_IA_8_5 = new XMLSprFinSk.ZestZmianWKapitale_IA_8_5();

                if (dt.Rows[0]["K47"] != DBNull.Value)
                    ZWK_IA_8_5.KwotaA = (decimal)dt.Rows[0]["K47"];

                if (dt.Rows[0]["B47"] != DBNull.Value)
                    ZWK_IA_8_5.KwotaB = (decimal)dt.Rows[0]["B47"];

                localPoz = 47;
                ZWK_IA_8_5.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);


                XMLSprFinSk.ZestZmianWKapitale_IA_8_5_A ZWK_IA_8_5_A = new XMLSprFinSk.ZestZmianWKapitale_IA_8_5_A();

                if (dt.Rows[0]["K48"] != DBNull.Value)
                    ZWK_IA_8_5_A.KwotaA = (decimal)dt.Rows[0]["K48"];

                if (dt.Rows[0]["B48"] != DBNull.Value)
                    ZWK_IA_8_5_A.KwotaB = (decimal)dt.Rows[0]["B48"];

                localPoz = 48;
                ZWK_IA_8_5_A.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K49"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K49"];

                if (dt.Rows[0]["B49"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B49"];
                ZWK_IA_8_5_A.IA_8_5_A_1 = K;

                localPoz = 49;
                ZWK_IA_8_5_A.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8_5.IA_8_5_A = ZWK_IA_8_5_A;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K50"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K50"];

                if (dt.Rows[0]["B50"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B50"];
                ZWK_IA_8_5.IA_8_5_B = K;

                localPoz = 50;
                ZWK_IA_8_5.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA_8.IA_8_5 = ZWK_IA_8_5;


                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K51"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K51"];

                if (dt.Rows[0]["B51"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B51"];
                ZWK_IA_8.IA_8_6 = K;

                localPoz = 51;
                ZWK_IA_8.PozycjaUszczegolawiajaca_7 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K52"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K52"];

                if (dt.Rows[0]["B52"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B52"];
                ZWK_IA_8.IA_8_7 = K;

                localPoz = 52;
                ZWK_IA_8.PozycjaUszczegolawiajaca_8 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_8 = ZWK_IA_8;

                XMLSprFinSk.ZestZmianWKapitale_IA_9 ZWK_IA_9 = new XMLSprFinSk.ZestZmianWKapitale_IA_9();

                if (dt.Rows[0]["K53"] != DBNull.Value)
                    ZWK_IA_9.KwotaA = (decimal)dt.Rows[0]["K53"];

                if (dt.Rows[0]["B53"] != DBNull.Value)
                    ZWK_IA_9.KwotaB = (decimal)dt.Rows[0]["B53"];

                localPoz = 53;
                ZWK_IA_9.PozycjaUszczegolawiajaca_1 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K54"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K54"];

                if (dt.Rows[0]["B54"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B54"];
                ZWK_IA_9.IA_9_A = K;

                localPoz = 54;
                ZWK_IA_9.PozycjaUszczegolawiajaca_2 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K55"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K55"];

                if (dt.Rows[0]["B55"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B55"];
                ZWK_IA_9.IA_9_B = K;

                localPoz = 55;
                ZWK_IA_9.PozycjaUszczegolawiajaca_3 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K56"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K56"];

                if (dt.Rows[0]["B56"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B56"];
                ZWK_IA_9.IA_9_C = K;

                localPoz = 56;
                ZWK_IA_9.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                ZWK_IA.IA_9 = ZWK_IA_9;

                ZWK.IA = ZWK_IA;

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K57"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K57"];
                if (dt.Rows[0]["B57"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B57"];

                ZWK.II = K;
                localPoz = 57;
                ZWK.PozycjaUszczegolawiajaca_4 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                K = new XMLSprFinSk.KwotyPozycji();
                if (dt.Rows[0]["K58"] != DBNull.Value)
                    K.KwotaA = (decimal)dt.Rows[0]["K58"];
                if (dt.Rows[0]["B58"] != DBNull.Value)
                    K.KwotaB = (decimal)dt.Rows[0]["B58"];

                ZWK.III = K;
                localPoz = 58;
                ZWK.PozycjaUszczegolawiajaca_5 = PozycjaUszczegolawiajacaSk(localPoz, localUIDZest);

                skonsolidowanaJednostkaInna.ZestZmianWKapitale = ZWK;
            }
        }
    }
}
