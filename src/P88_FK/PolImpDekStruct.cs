/*
 * Groups six public fields, four strings and two integers, with no logic; as a struct it is copied
 * by value on assignment.
 */
using lanroVio;
using System.Windows.Forms;
using GARRILIA;

namespace P88_FK
{
    public struct PolImpDekStruct
    {
        public string nazwa;
        public string nazwaDB;
        public string typDanych;
        public int dlugoscWyswietlana;
        public int dlugoscMax;
        public string wyrownanie;
    }
}
