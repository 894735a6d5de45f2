/*
 * Nested types used by the F_PrintFR form: a month enum numbered from 1, a combo box item that
 * shows one text while carrying any value, an enum of print output modes, and a public enum of
 * report and document selections, each with a fixed number. Because the class is partial, all of
 * these are visible to the form's other parts.
 */
using System.Windows.Forms;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Stored as a byte, with styczeń = 1, so the names run from 1 to 12 in calendar order. A
        /// cast such as (Mies)0 or (Mies)13 still compiles but has no name, and its ToString gives
        /// the bare number.
        /// </summary>
        private enum Mies : byte
        {
            styczeń = 1,
            luty,
            marzec,
            kwiecień,
            maj,
            czerwiec,
            lipiec,
            sierpień,
            wrzesień,
            październik,
            listopad,
            grudzień
        }
        //tworzenie klasy w klasie
        private class myComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }


        /// <summary>
        /// Values 0 to 4 are given explicitly, so the numbers stay the same if the names are
        /// reordered.
        /// </summary>
        private enum TypWydruku : int
        {
            Preview = 0,
            Print = 1,
            PDF = 2,
            Mail = 3,
            Design = 4            
        }

        /// <summary>
        /// Public, unlike the other nested types, so code outside the form can name a selection.
        /// Values run from 0 to 126 with no gaps, and BezWyboru is 0, the value of an unset field.
        /// A new member needs the next free number; reusing one would give two names the same
        /// value, and ToString would then return either name.
        /// </summary>
        public enum zest : int
        {
            BezWyboru = 0,
            ZestDef = 1,
            fk_KsiegaG = 2,
            fk_KsiegaOE = 3,
            fk_ObrotyKontaZ = 4,
            fk_ObrotyKontaW = 5,
            fk_DowKs = 6,
            fk_DowPa = 7,
            fk_Paczka = 8,
            fk_RNPaczka = 9,
            fk_KPIR = 10,
            fk_DochKPIR = 11,
            fk_TrObrP88 = 12,
            fk_TrObrP88_XML = 13,
            fk_TranDekr = 14,
            fk_TranKasa = 15,
            fk_TranKasaBank = 16,
            fk_TranCzCollect = 17,
            fk_NieTransCz = 18,
            fk_Kompensata = 19,
            fk_RejZS = 20,
            fk_RejSS = 21,
            fk_RejZOSS = 22,
            fk_RejSOSS = 23,
            fk_RejZZ = 24,
            fk_RejSZ = 25,
            fk_Rej_WW =  26,
            fk_RejKontr = 27,
            fk_RejDKontr = 28,
            fk_RejWplaty = 29,
            fk_RejMkWplaty = 30,
            fk_ZapisyD = 31,
            fk_ZapisyW = 32,
            fk_ZapisyKOE = 33,
            fk_ZapisyOE = 34,
            fk_PlanKont = 35,
            fk_KonstrSprFin = 36,
            fk_ZapisyKontr = 37,
            fk_PotwSaldZ = 38,
            fk_PotwSaldW = 39,
            fk_ZestPotwSald = 40,
            fk_MonitN = 41,
            fk_MonitW = 42,
            fk_FifoS = 43,
            fk_FifoO = 44,
            fk_FifoW = 45,
            fk_ZgodnRej = 46,
            fk_RMKs = 47,
            fk_RMKr = 48,
            fk_RMKz = 49,
            fk_NalZobUO = 50,
            fk_NalZobUS = 51,
            fk_NalZobS = 52,
            fk_NalZobPU = 53,
            fk_NalZobPS = 54,
            fk_NalZobZ = 55,
            fk_NalZobKomp = 56,
            fk_NalZobFakt = 57,
            fk_NalZobWpl = 58,
            fk_NalZobOds = 59,
            fk_NalZobWal = 60,
            fk_NalZobRoznK = 61,
            fk_FaktSpZapl = 62,
            fk_NalZapl1Rok = 63,
            fk_NalZapl2Rok = 64,
            fk_NalZapl1PRok = 65,
            fk_NalZapl2PRok = 66,
            fk_NalFaktRok = 67,
            fk_NalFakt1RokNas = 68,
            fk_PozRoz = 69,
            fk_KosztyR = 70,
            fk_KosztyK = 71,
            fk_Koszty45 = 72,
            fk_Niezg45 = 73,
            fk_Dziennik = 74,
            fk_BO = 75,
            fk_ZamRoku = 76,
            fk_KosztyPozabK = 77,
            fk_KosztyPozabD = 78,
            fk_ObrotyJN = 79,
            fk_DokJN = 80,
            fk_SprDefK = 81,
            fk_SprDefN = 82,
            fk_ControllingK = 83,
            fk_ControllingP = 84,
            fk_ControllingWO = 85,
            fk_ControllingWC = 86,
            fk_BudzetPlan = 87,
            fk_BudzetKartaDoch = 88,
            fk_BudzetKartaWyd = 89,
            fk_BudzetWykDoch = 90,
            fk_BudzetWykWyd = 91,
            fk_Rb_27s = 92,
            fk_Rb_27zz = 93,
            fk_Rb_28s = 94,
            fk_Rb_50w = 95,
            fk_WynFin = 96,
            fk_KosztyBud_Szcz = 97,
            fk_KosztyBud_Sum = 98,
            fk_KosztyBud_Kontr = 99,
            fk_KosztyB_G = 100,
            fk_KosztyB_BG = 101,
            fk_KosztyB_K = 102,
            fk_Intrastat = 103,
            fk_ObrotyKontr = 104,
            fk_StanyKonta = 105,
            fk_EwidencjaV7 = 106,
            fk_RozPzV = 107,
            fk_WyszukiwanieDekr = 108,
            fk_JPK_KR = 109,
            fk_JPK_WB = 110,
            fk_Zest1ObrKontr = 111,

            /// <summary>
            /// Numbering continues straight on from the fk_ block; the groups are separated only by
            /// blank lines.
            /// </summary>
            UPO = 112,
            SprFin = 113,
            Deklaracja = 114,

            Wsp_PozSprFin = 115,
            Wsp_KontaSprFin = 116,
            Wsp_ZgodnoscBilansu = 117,
            NotaKor1 = 118,

            DokumentMag = 119,
            DokumentSprz1 = 120,
            DokumentSprz2 = 121,
            DokumentSprzP1 = 122,
            Wsp_Klienci1_SprVAT = 123,
            Wsp_ZestPrzelew1 = 124,
            Wsp_Blankiet1Przel = 125,
            Wsp_SumaJPKVAT = 126
        }
    }
}
