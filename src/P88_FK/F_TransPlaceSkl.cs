/*
 * Reads payroll component sums, one "component;amount" per line, and posts each sum through every
 * rule the unit has for that component, in Lp order. The rows belong to one "Płace" document dated
 * the day of the import. Czytaj queries the unit's Typ 1 rules on each import, so a rule saved in
 * the rules window counts from the next read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import z RENRONEX-KaPla - składniki płac: the sums of the payroll components
    /// given by the payroll program as lines "component;amount" (separator ; or tab, amount with
    /// a comma or a point) are posted by the rules of the payroll unit (kdsAlgorytmyTransSkl,
    /// F_TransPlaceSklAlg): each on Konto/Strona and against it on KontoS/StronaS. A component
    /// without a rule is refused by its line.
    /// </summary>
    public class F_TransPlaceSkl : TransImportXML
    {
        public F_TransPlaceSkl(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
            : base("F_TransPlaceSkl", "Import z RENRONEX-KaPla - składniki płac", UIDpaczki, JK, OkrSpr, RokObr)
        {
            Button btnAlg = new Button { Name = "btnAlg", Text = "Algorytmy", Location = new System.Drawing.Point(820, 9), Width = 110 };
            btnAlg.Click += (s, e) =>
            {
                // A rules window that is already open is brought to the front instead of a second
                // one being made.
                Form frm = CommonInfo.FindFormOpen("F_TransPlaceSklAlg");
                if (frm == null)
                {
                    frm = new F_TransPlaceSklAlg(_JK);
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
                frm.BringToFront();
            };
            panTop.Controls.Add(btnAlg);
        }

        protected override string FiltrPlikow { get { return "Pliki tekstowe|*.txt;*.csv|Wszystkie|*.*"; } }

        protected override DataTable Czytaj(TextReader reader)
        {
            DataTable alg = new DataTable();
            // The rules are loaded once per import; CzytajSkladniki only filters this table in
            // memory.
            SqlCommand cmd = new SqlCommand("SELECT * FROM kdsAlgorytmyTransSkl WHERE JK=@JK AND Typ=1 ORDER BY Lp", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", _JK);
            new SqlDataAdapter(cmd).Fill(alg);
            return CzytajSkladniki(reader, alg, DateTime.Today);
        }

        /// <summary>
        /// Static and given the rules as a table, so it can run without a database connection.
        /// </summary>
        public static DataTable CzytajSkladniki(TextReader reader, DataTable alg, DateTime data)
        {
            DataTable dt = NowaTabela();
            string linia;
            int nr = 0;
            while ((linia = reader.ReadLine()) != null)
            {
                // Counted before blank lines are skipped, so messages give the line's position in
                // the file.
                nr++;
                if (linia.Trim().Length == 0) continue;
                string[] pola = linia.Split(';', '\t');
                decimal kwota;
                // A comma decimal mark is turned into a point for the invariant parse, so "3,5"
                // reads as 3.5.
                if (pola.Length < 2 || !decimal.TryParse(pola[1].Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out kwota))
                    throw new FormatException($"Wiersz {nr}: oczekiwano \"składnik;kwota\"");
                string skl = pola[0].Trim();
                // Quotes are doubled so the component name stays one string literal in the Select
                // filter: a'b becomes 'a''b'.
                DataRow[] reguly = alg.Select("Skladnik='" + skl.Replace("'", "''") + "'", "Lp");
                // A single component without a rule fails the whole read, and no table is
                // returned.
                if (reguly.Length == 0) throw new FormatException($"Wiersz {nr}: składnik {skl} nie ma algorytmu");
                foreach (DataRow a in reguly)
                {
                    // A rule without Opis uses the component name as the entry's text.
                    Dodaj(dt, "Płace", data, Convert.ToString(a["Konto"]), Convert.ToByte(a["Strona"]), kwota, "Tresc", a["Opis"] == DBNull.Value ? skl : a["Opis"], "OE", a["OE"]);
                    // A rule with a blank KontoS posts one side only. With a KontoS but no
                    // StronaS, the counter side is 1 - Strona, so Strona 1 gives 0.
                    if (a["KontoS"] != DBNull.Value && Convert.ToString(a["KontoS"]).Trim().Length > 0)
                        Dodaj(dt, "Płace", data, Convert.ToString(a["KontoS"]), a["StronaS"] == DBNull.Value ? (byte)(1 - Convert.ToByte(a["Strona"])) : Convert.ToByte(a["StronaS"]),
                            kwota, "Tresc", a["OpisS"] == DBNull.Value ? skl : a["OpisS"]);
                }
            }
            return dt;
        }
    }
}
