using System;
using System.Collections.Generic;

namespace P88_FK
{
    /// <summary>
    /// The list of files attached to a financial statement (additional information and
    /// explanations). F_SprawozdaniaXML keeps it serialised as XML in the Objasnienia column of the
    /// statement's introduction row.
    /// </summary>
    [Serializable]
    public class ListaDodInf
    {
        public List<DodInfUzup> DodInf { get; set; }
    }

    /// <summary>
    /// One attached file: the unit it belongs to (consolidated statements only), the file's name,
    /// folder and description.
    /// </summary>
    [Serializable]
    public class DodInfUzup
    {
        public int? JK { get; set; }
        public string NazwaJK { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileDescr { get; set; }
    }
}
