using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        private void ZapiszInformacjeiObjasnienia2(Boolean printOnly)
        {
            if ((listaDodInf.DodInf == null) && (printOnly == false))
                return;
            XMLSprFinMala.DodatkoweInformacjeIObjasnieniaJednostkaMala idiojm = new XMLSprFinMala.DodatkoweInformacjeIObjasnieniaJednostkaMala();

            List<DefTypSprFin.InformacjaDodatkowa> lsDI = new List<DefTypSprFin.InformacjaDodatkowa>();
            if (listaDodInf.DodInf != null)
                for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                    if (System.IO.File.Exists(System.IO.Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                    {
                        DefTypSprFin.InformacjaDodatkowa did = new DefTypSprFin.InformacjaDodatkowa();
                        did.Opis = listaDodInf.DodInf[i].FileDescr;
                        DefTypSprFin.Zalacznik zd = new DefTypSprFin.Zalacznik();
                        zd.Nazwa = listaDodInf.DodInf[i].FileName;
                        try
                        {
                            byte[] plik = System.IO.File.ReadAllBytes(System.IO.Path.Combine(listaDodInf.DodInf[i].FilePath, System.IO.Path.Combine(listaDodInf.DodInf[i].FileName)));
                            zd.Zawartosc = Convert.ToBase64String(plik);
                            did.Plik = zd;
                            lsDI.Add(did);

                        }
                        catch (Exception e)
                        {
                            MessageBox.Show("Błąd zapisu plików: " + e.Message,
                                "Uwaga", MessageBoxButtons.OK);
                        }
                    }

            idiojm.DodatkoweInformacjeIObjasnienia = lsDI;


            DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego id = new DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();


            DefTypSprFin.KwotaOkres kwotaOkres1 = new DefTypSprFin.KwotaOkres();
            kwotaOkres1.RB = 0;
            if (drvW["KA0"] != DBNull.Value)
                kwotaOkres1.RB = (decimal)drvW["KA0"];
            id.P_ID_1 = kwotaOkres1;
            DefTypSprFin.KwotaOkres kwotaOkres2 = new DefTypSprFin.KwotaOkres();
            kwotaOkres2.RB = 0;
            if (drvW["KJ0"] != DBNull.Value)
                kwotaOkres2.RB = (decimal)drvW["KJ0"];
            id.P_ID_10 = kwotaOkres2;
            DefTypSprFin.KwotaOkres kwotaOkres3 = new DefTypSprFin.KwotaOkres();
            kwotaOkres3.RB = 0;
            if (drvW["KK0"] != DBNull.Value)
                kwotaOkres3.RB = (decimal)drvW["KK0"];
            id.P_ID_11 = kwotaOkres3;

            DefTypSprFin.PozycjaInformacjiDodatkowej pid = new DefTypSprFin.PozycjaInformacjiDodatkowej();

            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid;
            DefTypSprFin.KwotaInformacjiDodatkowej kid;

            kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid.KwotaA = 0;
            kid.KwotaB = 0;
            kid.KwotaC = 0;

            kid.KwotaA = 0;
            kid.KwotaB = 0;
            kid.KwotaC = 0;

            if (drvW["KB0"] != DBNull.Value)
                kid.KwotaA = (decimal)drvW["KB0"];
            if (drvW["KB1"] != DBNull.Value)
                kid.KwotaB = (decimal)drvW["KB1"];
            if (drvW["KB2"] != DBNull.Value)
                kid.KwotaC = (decimal)drvW["KB2"];

            koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid.RB = kid;
            pid.Kwota = koid;

            System.Data.DataTable dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;
                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid.KwotaB = 0;
                    kid.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid.Pozostale = koid;
            }
            id.P_ID_2 = pid;

            DefTypSprFin.PozycjaInformacjiDodatkowej pid2 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid2;
            DefTypSprFin.KwotaInformacjiDodatkowej kid2;

            kid2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid2.KwotaA = 0;
            kid2.KwotaB = 0;
            kid2.KwotaC = 0;

            if (drvW["KC0"] != DBNull.Value)
                kid2.KwotaA = (decimal)drvW["KC0"];
            if (drvW["KC1"] != DBNull.Value)
                kid2.KwotaB = (decimal)drvW["KC1"];
            if (drvW["KC2"] != DBNull.Value)
                kid2.KwotaC = (decimal)drvW["KC2"];

            koid2 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid2.RB = kid2;
            pid2.Kwota = koid2;



            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;
                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid2 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid2.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid2.KwotaB = 0;
                    kid2.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid2.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid2.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid2;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid2.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid2.Pozostale = koid;
            }
            id.P_ID_3 = pid2;

            DefTypSprFin.PozycjaInformacjiDodatkowej pid3 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid3;
            DefTypSprFin.KwotaInformacjiDodatkowej kid3;

            kid3 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid3.KwotaA = 0;
            kid3.KwotaB = 0;
            kid3.KwotaC = 0;

            if (drvW["KD0"] != DBNull.Value)
                kid3.KwotaA = (decimal)drvW["KD0"];
            if (drvW["KD1"] != DBNull.Value)
                kid3.KwotaB = (decimal)drvW["KD1"];
            if (drvW["KD2"] != DBNull.Value)
                kid3.KwotaC = (decimal)drvW["KD2"];

            koid3 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid3.RB = kid3;
            pid3.Kwota = koid3;


            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;
                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid3 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid3.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid3.KwotaB = 0;
                    kid3.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid3.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid3.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid3;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid3.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid3.Pozostale = koid;
            }
            id.P_ID_4 = pid3;

            DefTypSprFin.PozycjaInformacjiDodatkowej pid4 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid4;
            DefTypSprFin.KwotaInformacjiDodatkowej kid4;

            kid4 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid4.KwotaA = 0;
            kid4.KwotaB = 0;
            kid4.KwotaC = 0;

            if (drvW["KE0"] != DBNull.Value)
                kid4.KwotaA = (decimal)drvW["KE0"];
            if (drvW["KE1"] != DBNull.Value)
                kid4.KwotaB = (decimal)drvW["KE1"];
            if (drvW["KE2"] != DBNull.Value)
                kid4.KwotaC = (decimal)drvW["KE2"];

            koid4 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid4.RB = kid4;
            pid4.Kwota = koid4;



            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;

                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid4 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid4.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid4.KwotaB = 0;
                    kid4.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid4.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid4.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid4;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid4.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid4.Pozostale = koid;
            }
            id.P_ID_5 = pid4;


            DefTypSprFin.PozycjaInformacjiDodatkowej pid5 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid5;
            DefTypSprFin.KwotaInformacjiDodatkowej kid5;

            kid5 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid5.KwotaA = 0;
            kid5.KwotaB = 0;
            kid5.KwotaC = 0;

            if (drvW["KF0"] != DBNull.Value)
                kid5.KwotaA = (decimal)drvW["KF0"];
            if (drvW["KF1"] != DBNull.Value)
                kid5.KwotaB = (decimal)drvW["KF1"];
            if (drvW["KF2"] != DBNull.Value)
                kid5.KwotaC = (decimal)drvW["KF2"];

            koid5 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid5.RB = kid5;
            pid5.Kwota = koid5;


            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;

                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid5 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid5.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid5.KwotaB = 0;
                    kid5.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid5.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid5.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid5;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid5.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid5.Pozostale = koid;
            }
            id.P_ID_6 = pid5;

            DefTypSprFin.PozycjaInformacjiDodatkowej pid6 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid6;
            DefTypSprFin.KwotaInformacjiDodatkowej kid6;

            kid6 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid6.KwotaA = 0;
            kid6.KwotaB = 0;
            kid6.KwotaC = 0;

            if (drvW["KG0"] != DBNull.Value)
                kid6.KwotaA = (decimal)drvW["KG0"];
            if (drvW["KG1"] != DBNull.Value)
                kid6.KwotaB = (decimal)drvW["KG1"];
            if (drvW["KG2"] != DBNull.Value)
                kid6.KwotaC = (decimal)drvW["KG2"];

            koid6 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid6.RB = kid6;
            pid6.Kwota = koid6;


            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;

                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid6 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid6.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid6.KwotaB = 0;
                    kid6.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid6.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid6.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid6;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];


                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid6.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid6.Pozostale = koid;
            }
            id.P_ID_7 = pid6;


            DefTypSprFin.PozycjaInformacjiDodatkowej2 pid7 = new DefTypSprFin.PozycjaInformacjiDodatkowej2();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid7;
            DefTypSprFin.KwotaInformacjiDodatkowej kid7;

            kid7 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid7.KwotaA = 0;
            kid7.KwotaB = 0;
            kid7.KwotaC = 0;

            if (drvW["KH0"] != DBNull.Value)
                kid7.KwotaA = (decimal)drvW["KH0"];
            if (drvW["KH1"] != DBNull.Value)
                kid7.KwotaB = (decimal)drvW["KH1"];
            if (drvW["KH2"] != DBNull.Value)
                kid7.KwotaC = (decimal)drvW["KH2"];

            koid7 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid7.RB = kid7;
            pid7.Kwota = koid7;


            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> skrz;
                DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej kzoi;
                skrz = new List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    kzoi = new DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
                    kzoi.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                    kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid.KwotaB = 0;
                    kid.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    koid.RB = kid;
                    kzoi.Kwoty = koid;
                    skrz.Add(kzoi);
                }
                pid7.PozycjaUzytkownika = skrz;
            }
            id.P_ID_8 = pid7;


            DefTypSprFin.PozycjaInformacjiDodatkowej pid8 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
            DefTypSprFin.KwotaOkresInformacjiDodatkowej koid8;
            DefTypSprFin.KwotaInformacjiDodatkowej kid8;

            kid8 = new DefTypSprFin.KwotaInformacjiDodatkowej();
            kid8.KwotaA = 0;
            kid8.KwotaB = 0;
            kid8.KwotaC = 0;

            if (drvW["KI0"] != DBNull.Value)
                kid8.KwotaA = (decimal)drvW["KI0"];
            if (drvW["KI1"] != DBNull.Value)
                kid8.KwotaB = (decimal)drvW["KI1"];
            if (drvW["KI2"] != DBNull.Value)
                kid8.KwotaC = (decimal)drvW["KI2"];

            koid8 = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
            koid8.RB = kid8;
            pid8.Kwota = koid8;

            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", out dt);
            if (dt.Rows.Count > 0)
            {
                List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> sdiu;
                DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej diu;
                DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna koidzp;
                DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kidzp;
                DefTypSprFin.PodstawaPrawna pp;
                sdiu = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    diu = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
                    diu.NazwaPozycji = (string)dt.Rows[i]["NazwaPozycji"];

                    koidzp = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
                    kidzp = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();
                    pp = new DefTypSprFin.PodstawaPrawna();
                    kid8 = new DefTypSprFin.KwotaInformacjiDodatkowej();
                    kid8.KwotaA = (decimal)dt.Rows[i]["Kwota"];
                    kid8.KwotaB = 0;
                    kid8.KwotaC = 0;
                    if (dt.Rows[i]["Kwota1"] != DBNull.Value)
                        kid8.KwotaB = (decimal)dt.Rows[i]["Kwota1"];
                    if (dt.Rows[i]["Kwota2"] != DBNull.Value)
                        kid8.KwotaC = (decimal)dt.Rows[i]["Kwota2"];
                    kidzp.Kwota = kid8;
                    pp.Art = "0";
                    if (dt.Rows[i]["Artykul"] != DBNull.Value)
                        pp.Art = (string)dt.Rows[i]["Artykul"];
                    if (dt.Rows[i]["Ustep"] != DBNull.Value)
                        pp.Ust = (string)dt.Rows[i]["Ustep"];
                    if (dt.Rows[i]["Punkt"] != DBNull.Value)
                        pp.Pkt = (string)dt.Rows[i]["Punkt"];
                    if (dt.Rows[i]["Litera"] != DBNull.Value)
                        pp.Lit = (string)dt.Rows[i]["Litera"];
                    kidzp.PodstawaPrawna = pp;
                    koidzp.RB = kidzp;
                    diu.Kwoty = koidzp;
                    sdiu.Add(diu);
                }
                pid8.PozycjaUzytkownika = sdiu;
            }
            lanroVio.CommonInfo.OpenSQLDataTable($"SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
                $"WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={(int)drvW["ID"]}) " +
                $"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", out dt);
            if (dt.Rows.Count > 0)
            {
                koid = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
                kid = new DefTypSprFin.KwotaInformacjiDodatkowej();
                kid.KwotaA = (decimal)dt.Rows[0]["Kwota"];
                kid.KwotaB = 0;
                kid.KwotaC = 0;
                if (dt.Rows[0]["Kwota1"] != DBNull.Value)
                    kid.KwotaB = (decimal)dt.Rows[0]["Kwota1"];
                if (dt.Rows[0]["Kwota2"] != DBNull.Value)
                    kid.KwotaC = (decimal)dt.Rows[0]["Kwota2"];

                koid.RB = kid;
                pid8.Pozostale = koid;
            }
            id.P_ID_9 = pid8;

            idiojm.InformacjaDodatkowaDotyczacaPodatkuDochodowego = id;
            jednostkaMala.DodatkoweInformacjeIObjasnieniaJednostkaMala = idiojm;
        }


    }
}
