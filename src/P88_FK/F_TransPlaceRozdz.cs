/*
 * Turns payroll distribution text into posting rows of one document labelled "Rozdzielnik płac".
 * Each non-blank line gives an account, a side and an amount, and may add a text and an OE. The
 * first malformed line stops the whole read with a FormatException that names its line, so no
 * table is returned.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import z RENRONEX-KaPla - rozdzielnik płac: the payroll's distribution over
    /// accounts, given by the payroll program as lines "account;side;amount[;text[;OE]]" (side
    /// Wn/Ma or 1/0, separator ; or tab), posted as one document of the batch.
    /// </summary>
    public class F_TransPlaceRozdz : TransImportXML
    {
        public F_TransPlaceRozdz(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base("F_TransPlaceRozdz", "Import z RENRONEX-KaPla - rozdzielnik płac", UIDpaczki, JK, OkrSpr, RokObr)
        {
        }

        protected override string FiltrPlikow { get { return "Pliki tekstowe|*.txt;*.csv|Wszystkie|*.*"; } }

        /// <summary>
        /// The document is dated the day of the import, not a date from the file.
        /// </summary>
        protected override DataTable Czytaj(TextReader reader) { return CzytajRozdzielnik(reader, DateTime.Today); }

        public static DataTable CzytajRozdzielnik(TextReader reader, DateTime data)
        {
            DataTable dt = NowaTabela();
            string linia;
            int nr = 0;
            while ((linia = reader.ReadLine()) != null)
            {
                // The counter moves before blank lines are skipped, so the number in a message is
                // the line's position in the file.
                nr++;
                if (linia.Trim().Length == 0) continue;
                string[] p = linia.Split(';', '\t');
                decimal kwota;
                // A comma decimal mark becomes a point before the parse with the invariant
                // culture, so "1250,75" reads as 1250.75.
                if (p.Length < 3 || p[0].Trim().Length == 0
                    || !decimal.TryParse(p[2].Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out kwota))
                    throw new FormatException($"Wiersz {nr}: oczekiwano \"konto;strona;kwota\"");
                byte strona;
                // The side text becomes a byte; a bad side is reported again with its line number.
                try { strona = Strona(p[1]); }
                catch (FormatException ex) { throw new FormatException($"Wiersz {nr}: " + ex.Message); }
                // Without a fourth field the text is the document label. An empty fifth field
                // leaves OE null.
                Dodaj(dt, "Rozdzielnik płac", data, p[0].Trim(), strona, kwota, "Tresc", p.Length > 3 ? p[3].Trim() : "Rozdzielnik płac",
                    "OE", p.Length > 4 && p[4].Trim().Length > 0 ? p[4].Trim() : null);
            }
            return dt;
        }
    }
}
