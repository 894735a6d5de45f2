/*
 * Groups ten properties, A to J, for XmlSerializer; with no attributes, each element is named
 * after its property, and a null property is not written.
 */
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    public class RZiSPor
    {
        public RZiSPor_A A { get; set; }

        public RZiSPor_B B { get; set; }

        public DefTypSprFin.KwotyPozycji C { get; set; }

        public RZiSPor_D D { get; set; }

        public RZiSPor_E E { get; set; }

        public RZiSPor_F F { get; set; }

        public RZiSPor_G G { get; set; }

        public DefTypSprFin.KwotyPozycji H { get; set; }

        public DefTypSprFin.KwotyPozycji I { get; set; }

        public DefTypSprFin.KwotyPozycji J { get; set; }
    }
}
