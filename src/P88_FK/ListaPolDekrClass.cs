using System.Collections.Generic;

namespace P88_FK
{
    /// <summary>
    /// The posting fields a CSV or pasted row may fill (F_ImportDekret, F_SzablonyCSV): the name a
    /// template gives a column (matched without regard to case), the posting's column
    /// (fktDowodyKsSzcz, as F_Dokumenty takes the rows), its type (T text, N amount, D date,
    /// I whole number), widths and alignment.
    /// </summary>
    public static class ListaPolDekrClass
    {
        public static List<PolImpDekStruct> ListaPolDekr()
        {
            PolImpDekStruct Pole(string nazwa, string nazwaDB, string typ, int szer, int max, string wyr) =>
                new PolImpDekStruct { nazwa = nazwa, nazwaDB = nazwaDB, typDanych = typ, dlugoscWyswietlana = szer, dlugoscMax = max, wyrownanie = wyr };
            return new List<PolImpDekStruct>
            {
                Pole("Konto", "Konto", "T", 120, 30, "L"),
                Pole("Strona", "Strona", "T", 50, 2, "C"),
                Pole("Kwota", "Kwota", "N", 100, 19, "R"),
                Pole("Kwota w walucie", "KwotaW", "N", 100, 19, "R"),
                Pole("Treść", "Tresc", "T", 250, 250, "L"),
                Pole("OE", "OE", "T", 80, 20, "L"),
                Pole("Faktura", "Faktura", "T", 120, 30, "L"),
                Pole("ID kontrahenta", "IDKontrahenta", "I", 80, 10, "R"),
                Pole("ID urzędu", "IDUrzedu", "I", 80, 10, "R"),
                Pole("Rozrachunek", "ROR", "T", 50, 3, "C"),
                Pole("Data wystawienia", "DataWystawienia", "D", 90, 10, "C"),
                Pole("Data sprzedaży", "DataSprzedazy", "D", 90, 10, "C"),
                Pole("Termin zapłaty", "TerminZaplaty", "D", 90, 10, "C"),
                Pole("Sposób zapłaty", "SposobZaplaty", "T", 100, 30, "L"),
                Pole("Data zapłaty", "DataZaplaty", "D", 90, 10, "C"),
                Pole("Zlecenie", "Zlecenie", "T", 100, 30, "L"),
                Pole("Ilość", "Ilosc", "N", 80, 18, "R"),
            };
        }
    }
}
