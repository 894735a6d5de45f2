/*
 * Turns the detail rows stored under one parent position of a statement into lists of XML report
 * items, each carrying a position name and two amounts. Both methods run the same query and
 * mapping and differ only in their target types, XMLSprFinSk or XMLSprFin. Both write the shared
 * form field dtPU, so it holds the rows from the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using FastReport;

using System.Runtime.InteropServices;
using System.Linq;
using ASTRING = System.String;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML: Form
    {        
        // czyli wg Lp1 zapakuj do listy  
        private List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajacaSk(int _Lp1, Guid _UIDs)
        {
            // Stays null when the query returns no rows, so callers get null rather than an empty
            // list.
            List<XMLSprFinSk.KwotyPozycjiSprawozdania> PU = null;
            dtPU = new DataTable();
            // Selects the rows of the statement identified by _UIDs whose parent number Lp1 equals
            // _Lp1, sorted by Lp so the list keeps that order; for example, _Lp1 = 3 yields only
            // the rows with Lp1 = 3.
            lanroVio.CommonInfo.OpenSQLDataTable(("SELECT * FROM fkrZest_ns WHERE (UID_fkrZest_n='" + _UIDs.ToString() +"') AND (Lp1=" + _Lp1 + ") ORDER By Lp"), out dtPU);
            if (dtPU.Rows.Count > 0)
            {
                XMLSprFinSk.KwotyPozycji KP;

                short RecordCount = Convert.ToInt16(dtPU.Rows.Count);
                short k = 0;
                PU = new List<XMLSprFinSk.KwotyPozycjiSprawozdania>();
                

                for (k = 0; k < RecordCount; k++)
                {
                    XMLSprFinSk.KwotyPozycjiSprawozdania PX = new XMLSprFinSk.KwotyPozycjiSprawozdania();

                    {
                        PX.NazwaPozycji = (string)dtPU.Rows[k]["Nazwa"];

                        // A new amounts object for each row keeps the items from sharing values.
                        KP = new XMLSprFinSk.KwotyPozycji();

                        // Kwota1 goes to KwotaB and Kwota2 to KwotaA; a DBNull leaves that amount
                        // at its default.
                        if (dtPU.Rows[k]["Kwota1"] != System.DBNull.Value)
                        {
                            KP.KwotaB = (decimal)dtPU.Rows[k]["Kwota1"];
                        }
                        if (dtPU.Rows[k]["Kwota2"] != System.DBNull.Value)
                        {
                            KP.KwotaA = (decimal)dtPU.Rows[k]["kwota2"];
                        }

                        PX.KwotyPozycji = KP;
                        PU.Add(PX);
                    }

                }
            }
            return PU;
        }
        // czyli wg Lp1 zapakuj do listy  
        private List<XMLSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca(int _Lp1, Guid _UIDs)
        {
            List<XMLSprFin.KwotyPozycjiSprawozdania> PU = null;
            dtPU = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(("SELECT * FROM fkrZest_ns WHERE (UID_fkrZest_n='" + _UIDs.ToString() +"') AND (Lp1=" + _Lp1 + ") ORDER By Lp"), out dtPU);
            if (dtPU.Rows.Count > 0)
            {
                XMLSprFin.KwotyPozycji KP;

                short RecordCount = Convert.ToInt16(dtPU.Rows.Count);
                short k = 0;
                PU = new List<XMLSprFin.KwotyPozycjiSprawozdania>();

                for (k = 0; k < RecordCount; k++)
                {
                    XMLSprFin.KwotyPozycjiSprawozdania PX = new XMLSprFin.KwotyPozycjiSprawozdania();

                    {
                        PX.NazwaPozycji = (string)dtPU.Rows[k]["Nazwa"];

                        KP = new XMLSprFin.KwotyPozycji();

                        if (dtPU.Rows[k]["Kwota1"] != System.DBNull.Value)
                        {
                            KP.KwotaB = (decimal)dtPU.Rows[k]["Kwota1"];
                        }
                        if (dtPU.Rows[k]["Kwota2"] != System.DBNull.Value)
                        {
                            KP.KwotaA = (decimal)dtPU.Rows[k]["kwota2"];
                        }

                        PX.KwotyPozycji = KP;
                        PU.Add(PX);
                    }

                }
            }
            // Null when no rows matched, otherwise one item per row in Lp order.
            return PU;
        }
    }
}
