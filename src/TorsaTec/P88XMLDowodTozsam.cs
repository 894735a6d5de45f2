/*
 * Identity-document record for XmlSerializer with type, number and issuer, plus an issue date
 * written as a date only, and only when it is set.
 */
using System;
using System.Xml.Serialization;


namespace TorsaTec
{
    public class P88XMLDowodTozsam
    {
        [XmlElement()]
        public string Typ { get; set; }
        [XmlElement()]
        public string Numer { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataWydania { get; set; }
        public bool ShouldSerializeDataWydania()
        {
            return DataWydania.HasValue;
        }
        [XmlElement()]
        public string Wydajacy { get; set; }
    }
}
