using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using TorsaTec;

namespace P88_FK
{
    public partial class F_TransBank
    {
        /// <summary>
        /// How one bank writes its MT940 statements, kept as XML in fktTransmisjaWyc_par.Parametry
        /// and edited by F_ParBanki_Add. Markers are texts that open a piece of the :86: field;
        /// positions count the characters of the whole line including its tag (1 = first).
        /// </summary>
        public class ParMT940
        {
            /// <summary>Operations with a counterpart account matching this mask are skipped.</summary>
            public string BezNrRachunku { get; set; }
            /// <summary>The :86: field is read without subfield separators: markers are looked up in the whole text.</summary>
            public bool BezSep { get; set; }
            /// <summary>Subfield separator of the :86: field.</summary>
            public string Znak { get; set; }
            /// <summary>Markers of the counterpart's name.</summary>
            public string Ko1 { get; set; }
            public string Ko2 { get; set; }
            public string Ko3 { get; set; }
            public string Ko4 { get; set; }
            /// <summary>Markers of the counterpart's account.</summary>
            public string Ra1 { get; set; }
            public string Ra2 { get; set; }
            /// <summary>Marker of a payment with the own card; the RaW_ile next subfields name the counterpart.</summary>
            public string RaW { get; set; }
            public byte RaW_ile { get; set; }
            /// <summary>Markers of the operation's description.</summary>
            public string Op1 { get; set; }
            public string Op2 { get; set; }
            public string Op3 { get; set; }
            public string Op4 { get; set; }
            /// <summary>Operations whose :86: field starts with this GVC code are skipped.</summary>
            public string BezGVC { get; set; }
            /// <summary>Where the :61: line holds the operation type (C, D, RC, RD) and its amount; -1 the standard place.</summary>
            public short Typ_od { get; set; } = -1;
            public short Typ_ile { get; set; } = -1;
            public short Kwota_od { get; set; } = -1;
            /// <summary>The statement's date stands in :20: (0) or :60F: (1), from character Data_od (0 the standard place) in Data_format.</summary>
            public byte Data_gdzie { get; set; }
            public byte Data_od { get; set; }
            public string Data_format { get; set; } = "YYMMDD";
        }

        static readonly Regex PoleMT940 = new Regex(@"^:(\d{2}[A-Z]?):(.*)$");
        static readonly Regex Daty61 = new Regex(@"^(\d{6})(\d{4})?");
        static readonly Regex Linia61 = new Regex(@"^(\d{6})(\d{4})?(RC|RD|C|D)([A-Z])?(\d+(,\d*)?)([A-Z]([A-Z0-9]{3}))?");

        /// <summary>
        /// Reads the statements of an MT940 file into the transfer classes of P88XML_WB: the
        /// statement's account (:25:), number (:28C:), date and currency, and an operation for each
        /// :61: line with the counterpart, account and description found in its :86: field.
        /// Throws FormatException, naming the line, where the file is not MT940 as set in par.
        /// </summary>
        public static List<RENRONEX_Wyciag> CzytajMT940(TextReader reader, ParMT940 par)
        {
            List<RENRONEX_Wyciag> wyciagi = new List<RENRONEX_Wyciag>();
            // Each field: tag, first line (with its tag) and the whole value with its continuation lines.
            List<Tuple<string, string, StringBuilder, int>> pola = new List<Tuple<string, string, StringBuilder, int>>();
            string linia;
            int nr = 0;
            while ((linia = reader.ReadLine()) != null)
            {
                nr++;
                linia = linia.TrimEnd('\r');
                if (linia.Trim().Length == 0 || linia.StartsWith("{") || linia.StartsWith("-")) continue;
                Match m = PoleMT940.Match(linia);
                if (m.Success)
                    pola.Add(Tuple.Create(m.Groups[1].Value, linia, new StringBuilder(m.Groups[2].Value), nr));
                else if (pola.Count > 0)
                    pola[pola.Count - 1].Item3.Append(linia);
                else
                    throw new FormatException($"Wiersz {nr}: to nie jest wyciąg w formacie MT940");
            }

            RENRONEX_Wyciag wyc = null;
            RENRONEX_WB_Operacja op = null;
            short pozycja = 0;
            foreach (var pole in pola)
            {
                string tag = pole.Item1, wartosc = pole.Item3.ToString();
                if (tag == "20")
                {
                    wyc = new RENRONEX_Wyciag { Operacja = new List<RENRONEX_WB_Operacja>() };
                    wyciagi.Add(wyc);
                    op = null;
                    pozycja = 0;
                    if (par.Data_gdzie == 0) wyc.DataWyc = DataWyciagu(pole.Item2, par.Data_od > 0 ? par.Data_od : 5, par.Data_format, pole.Item4);
                    continue;
                }
                if (wyc == null)
                    throw new FormatException($"Wiersz {pole.Item4}: pole :{tag}: przed polem :20:");
                switch (tag)
                {
                    case "25":
                        wyc.Rachunek = wartosc.Trim().TrimStart('/').Replace(" ", "");
                        break;
                    case "28C":
                    case "28":
                        wyc.NumerWyc = wartosc.Split('/')[0].Trim();
                        break;
                    case "60F":
                    case "60M":
                        if (wartosc.Length < 10)
                            throw new FormatException($"Wiersz {pole.Item4}: niepoprawne saldo początkowe :{tag}:");
                        wyc.Waluta = wartosc.Substring(7, 3);
                        if (par.Data_gdzie == 1 && wyc.Operacja.Count == 0 && tag == "60F")
                            wyc.DataWyc = DataWyciagu(pole.Item2, par.Data_od > 0 ? par.Data_od : 7, par.Data_format, pole.Item4);
                        break;
                    case "61":
                        op = Operacja61(pole.Item2, par, pole.Item4);
                        op.Pozycja = ++pozycja;
                        wyc.Operacja.Add(op);
                        break;
                    case "86":
                        if (op != null)
                        {
                            Opis86(op, wartosc, par);
                            op = null;
                        }
                        else if (wyc.Opis == null) wyc.Opis = wartosc.Trim();
                        break;
                }
            }
            if (wyciagi.Count == 0)
                throw new FormatException("To nie jest wyciąg w formacie MT940: brak pola :20:");
            foreach (RENRONEX_Wyciag w in wyciagi)
            {
                if (string.IsNullOrEmpty(w.Rachunek))
                    throw new FormatException($"Wyciąg {w.NumerWyc}: brak rachunku (pole :25:)");
                // The operations skipped by the format's settings are left out after the :86: field was read.
                w.Operacja.RemoveAll(o => Pomin(o, par));
            }
            return wyciagi;
        }

        static DateTime DataWyciagu(string linia, int od, string format, int nr)
        {
            string f = (string.IsNullOrEmpty(format) ? "YYMMDD" : format).ToUpper()
                .Replace("YYYY", "yyyy").Replace("RRRR", "yyyy").Replace("YY", "yy").Replace("RR", "yy").Replace("DD", "dd");
            DateTime d;
            if (od - 1 + f.Length <= linia.Length
                && DateTime.TryParseExact(linia.Substring(od - 1, f.Length), f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            throw new FormatException($"Wiersz {nr}: niepoprawna data wyciągu (od znaku {od}, format {format})");
        }

        /// <summary>The :61: line: value date, booking date, type, amount and the SWIFT code of the transaction.</summary>
        static RENRONEX_WB_Operacja Operacja61(string linia, ParMT940 par, int nr)
        {
            string wartosc = linia.Substring(4);
            Match m = Linia61.Match(wartosc);
            string typ = null, kwota = null;
            if (par.Typ_od > 0 && par.Typ_od <= linia.Length)
            {
                int ile = par.Typ_ile > 0 ? par.Typ_ile : (linia[par.Typ_od - 1] == 'R' ? 2 : 1);
                typ = linia.Substring(par.Typ_od - 1, Math.Min(ile, linia.Length - par.Typ_od + 1));
            }
            else if (m.Success) typ = m.Groups[3].Value;
            if (par.Kwota_od > 0 && par.Kwota_od <= linia.Length)
                kwota = new string(linia.Substring(par.Kwota_od - 1).TakeWhile(c => char.IsDigit(c) || c == ',').ToArray());
            else if (m.Success) kwota = m.Groups[5].Value;

            string strona = typ == null ? null : typ.StartsWith("RC") ? "RC" : typ.StartsWith("RD") ? "RD" : typ.StartsWith("C") ? "C" : typ.StartsWith("D") ? "D" : null;
            decimal k;
            Match daty = Daty61.Match(wartosc);
            DateTime dataOp, d;
            if (!daty.Success || strona == null || string.IsNullOrEmpty(kwota)
                || !DateTime.TryParseExact(daty.Groups[1].Value, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataOp)
                || !decimal.TryParse(kwota.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out k))
                throw new FormatException($"Wiersz {nr}: niepoprawne pole :61: \"{linia}\"");

            DateTime dataKs = dataOp;
            if (daty.Groups[2].Success && DateTime.TryParseExact(dataOp.Year + daty.Groups[2].Value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                dataKs = d;
            return new RENRONEX_WB_Operacja
            {
                DataOperacji = dataOp,
                DataKsiegowania = dataKs,
                Strona = strona,
                Kwota = k,
                SWIFT = m.Groups[8].Success ? m.Groups[8].Value : null
            };
        }

        /// <summary>
        /// The :86: field: its GVC code (three digits at the start), then the counterpart, its
        /// account and the description by the format's markers, in subfields split by Znak or, with
        /// BezSep, in the whole text. Without any description marker found, the whole text is the
        /// description.
        /// </summary>
        static void Opis86(RENRONEX_WB_Operacja op, string tekst, ParMT940 par)
        {
            if (tekst.Length >= 3 && tekst.Take(3).All(char.IsDigit))
            {
                op.GVC = tekst.Substring(0, 3);
                tekst = tekst.Substring(3);
            }
            string[] ko = Znaczniki(par.Ko1, par.Ko2, par.Ko3, par.Ko4), ra = Znaczniki(par.Ra1, par.Ra2), opis = Znaczniki(par.Op1, par.Op2, par.Op3, par.Op4);
            StringBuilder kontr = new StringBuilder(), tresc = new StringBuilder();
            string rach = null;
            Action<string, string> dodaj = (znacznik, w) =>
            {
                w = w.Trim();
                if (w.Length == 0) return;
                if (ko.Contains(znacznik) || znacznik == par.RaW) kontr.Append(kontr.Length > 0 ? " " : "").Append(w);
                else if (ra.Contains(znacznik)) { if (rach == null) rach = w.Replace(" ", "").Trim('\''); }
                else if (opis.Contains(znacznik)) tresc.Append(tresc.Length > 0 ? " " : "").Append(w);
            };
            string[] wszystkie = ko.Concat(ra).Concat(opis).Concat(Znaczniki(par.RaW)).ToArray();

            if (par.BezSep || string.IsNullOrEmpty(par.Znak))
            {
                // Each marker's value runs to the next marker found in the text.
                var miejsca = new List<Tuple<int, string>>();
                foreach (string z in wszystkie)
                    for (int i = tekst.IndexOf(z, StringComparison.Ordinal); i >= 0; i = tekst.IndexOf(z, i + z.Length, StringComparison.Ordinal))
                        miejsca.Add(Tuple.Create(i, z));
                miejsca = miejsca.OrderBy(t => t.Item1).ThenByDescending(t => t.Item2.Length).ToList();
                int koniec = -1;
                for (int i = 0; i < miejsca.Count; i++)
                {
                    if (miejsca[i].Item1 < koniec) continue;
                    int od = miejsca[i].Item1 + miejsca[i].Item2.Length;
                    int nast = miejsca.Skip(i + 1).Where(t => t.Item1 >= od).Select(t => t.Item1).DefaultIfEmpty(tekst.Length).First();
                    dodaj(miejsca[i].Item2, tekst.Substring(od, nast - od));
                    koniec = od;
                }
            }
            else
            {
                string[] subpola = tekst.Split(new[] { par.Znak }, StringSplitOptions.None);
                for (int i = 0; i < subpola.Length; i++)
                {
                    string z = wszystkie.Where(x => subpola[i].StartsWith(x, StringComparison.Ordinal)).OrderByDescending(x => x.Length).FirstOrDefault();
                    if (z == null) continue;
                    if (z == par.RaW)
                    {
                        tresc.Append(tresc.Length > 0 ? " " : "").Append(subpola[i].Substring(z.Length).Trim());
                        for (int j = 0; j < par.RaW_ile && i + 1 < subpola.Length; j++)
                            dodaj(z, subpola[++i]);
                    }
                    else dodaj(z, subpola[i].Substring(z.Length));
                }
            }
            op.Kontrahent = kontr.Length > 0 ? kontr.ToString() : null;
            op.Rachunek = rach;
            op.TrescOperacji = tresc.Length > 0 ? tresc.ToString().Trim()
                : (string.IsNullOrEmpty(par.Znak) ? tekst : tekst.Replace(par.Znak, " ")).Trim();
        }

        static string[] Znaczniki(params string[] z)
        {
            return z.Where(x => !string.IsNullOrEmpty(x)).ToArray();
        }

        static bool Pomin(RENRONEX_WB_Operacja op, ParMT940 par)
        {
            if (!string.IsNullOrEmpty(par.BezGVC) && op.GVC == par.BezGVC.Trim()) return true;
            return !string.IsNullOrEmpty(par.BezNrRachunku) && !string.IsNullOrEmpty(op.Rachunek) && Maska(op.Rachunek, par.BezNrRachunku);
        }

        /// <summary>An account against a mask: * or % stand for any characters, ? or _ for one; spaces are left out.</summary>
        public static bool Maska(string tekst, string maska)
        {
            string wzor = "^" + Regex.Escape(maska.Replace(" ", "")).Replace(@"\*", ".*").Replace("%", ".*").Replace(@"\?", ".").Replace("_", ".") + "$";
            return Regex.IsMatch((tekst ?? "").Replace(" ", ""), wzor, RegexOptions.IgnoreCase);
        }

        /// <summary>Reads a P88XML_WB file; a file of another form is refused as F_ImportDekret refuses one.</summary>
        public static List<RENRONEX_Wyciag> CzytajXML(TextReader reader)
        {
            P88XML_WB wb = (P88XML_WB)new XmlSerializer(typeof(P88XML_WB)).Deserialize(reader);
            if (wb.KodFormularza == null || wb.KodFormularza.KodSystemowy != "P88XML_WB")
                throw new FormatException("To nie jest plik w formacie P88XML_WB");
            return wb.Wyciag ?? new List<RENRONEX_Wyciag>();
        }

        /// <summary>The statement's type mark: 1 credit, 2 credit reversal, 3 debit, 4 debit reversal (fktTransmisjaWyc_alg.Typ).</summary>
        public static byte TypOperacji(string strona)
        {
            switch ((strona ?? "").Trim().ToUpper())
            {
                case "C": return 1;
                case "RC": return 2;
                case "D": return 3;
                case "RD": return 4;
                default: return 0;
            }
        }
    }
}
