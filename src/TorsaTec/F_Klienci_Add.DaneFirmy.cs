/*
 * A nested plain data holder for one company's details: ten public string fields, no logic, each
 * null until a caller assigns it.
 */
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        public class DaneFirmy
        {
            public string Nazwa;
            public string Ulica;
            public string KodPocztowy;
            public string Miasto;
            public string Gmina;
            public string Powiat;
            public string Wojewodztwo;
            public string REGON;
            public string NIP;
            public string Konto;
        }
    }
}
