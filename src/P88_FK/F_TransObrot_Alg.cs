using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
    /// <summary>
    /// Rules of the turnover imports (fktTransObrot_alg): for a warehouse, a document code or an
    /// invoice type, which value of the document is posted on which account and side. Tryb
    /// "OBROT" (F_TransObrot) keeps rule kinds 3 (invoices) and 4 (documents), "XML"
    /// (F_TransObrotXML) kinds 13 and 14. Kopiuj copies the current row's rules to another
    /// warehouse, code or type (F_TransObrotAlg_AddK).
    /// </summary>
    public class F_TransObrot_Alg : TransLista
    {
        readonly short _JK;

        public F_TransObrot_Alg(short JK, string Tryb)
            : base("F_TransObrot_Alg", "Algorytmy transmisji " + (Tryb == "XML" ? "RENRONEX-Obrót XML" : "RENRONEX-Obrót"), "fktTransObrot_alg",
                  Tryb == "XML" ? "JK=@JK AND Typ IN (13, 14)" : "JK=@JK AND Typ IN (3, 4)",
                  new Dictionary<string, object> { { "JK", JK } },
                  new TransPole("Lp", "Lp", 'N', 60),
                  new TransPole("Typ", Tryb == "XML" ? "Rodzaj (13 faktury, 14 dokumenty)" : "Rodzaj (3 faktury, 4 dokumenty)", 'N', 120),
                  new TransPole("NrMag", "Magazyn", 'N', 80),
                  new TransPole("KodDok", "Kod dokumentu", 'N', 80),
                  new TransPole("TypFakt", "Typ faktury", 'T', 80),
                  new TransPole("Pole", "Wartość", 'T', 100),
                  new TransPole("Konto", "Konto", 'T', 150),
                  new TransPole("Strona", "Strona", 'S', 60),
                  new TransPole("Tresc", "Treść dekretu", 'T', 250))
        {
            _JK = JK;
            tsMain.Items.Insert(3, new ToolStripButton("Kopiuj", null, (s, e) => Kopiuj()) { Name = "btnCopy" });
        }

        void Kopiuj()
        {
            DataRowView r = bs.Current as DataRowView;
            if (r == null || r.Row.RowState == DataRowState.Added) return;
            int Liczba(string k) => r[k] == DBNull.Value ? -1 : Convert.ToInt32(r[k]);
            using (F_TransObrotAlg_AddK frm = new F_TransObrotAlg_AddK(_JK, Liczba("NrMag"), Liczba("KodDok"),
                r["TypFakt"] == DBNull.Value ? string.Empty : Convert.ToString(r["TypFakt"]), Convert.ToByte(r["Typ"])))
            {
                if (frm.ShowDialog() == DialogResult.OK) LoadData();
            }
        }
    }
}
