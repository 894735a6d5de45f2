/*
 * Loads a single financial-statement record from fksSprFin for the current JK and RokObr into dtW
 * and binds it to the form through bsW. daW is built with INSERT and UPDATE commands whose
 * parameters take their values from dtW's columns by name, so a later adapter update can write the
 * record back. If no record exists, a new row is seeded with defaults. For an existing record, the
 * attachment list is rebuilt from the XML text in the Objasnienia column. That list is copied into
 * a second table shown in the dgInfUzup grid. The reporting-period fields are then set from the
 * form in both cases, and the bindings are refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using FastReport;
using FastReport.Utils;
using System.Xml.Serialization;
using lanroVio;



namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Has no return value. Its results are the fields dtW, daW, drvW, listaDodInf,
        /// dtListaDodInf and bsListaDodInf, plus the data sources of bsW, dgInfUzup and
        /// bindingNaviInfUzup. It runs in a fixed order: build the commands, fill, seed or read the
        /// row, copy attachments into the grid table, refresh the bindings. Only the first stage is
        /// inside the try block. Anything that throws after it, such as a bad cast or a binding
        /// error, goes back to the caller.
        /// </summary>
        private void OpenSW()
        {
            // dtW is replaced on every call. If the try block below fails, dtW stays as this empty
            // table while bsW keeps the data source it had before, because bsW is re-pointed only
            // on success.
            dtW = new DataTable();
            // okSW becomes true only after every command has been built and Fill has returned
            // without an exception. The binding stage further down runs only when it is true.
            bool okSW = false;
            try
            {
                // The select returns 16 computed columns first, then every column of the table.
                // IsNull turns a missing part into zero before adding, so the sum is never NULL
                // when the part columns are NULL. For example, KB1 = 150.00 and KB2 NULL gives KB0
                // = 150.00, and both NULL gives 0. Because these 16 come first, they take column
                // indexes 0 to 15 in dtW and the table's own columns start at index 16.
                SqlCommand scSW = new SqlCommand(@"select 
                KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),
                KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),
                KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0),
                KB0p=IsNull(KB1p,0)+IsNull(KB2p,0),KC0p=IsNull(KC1p,0)+IsNull(KC2p,0),KD0p=IsNull(KD1p,0)+IsNull(KD2p,0),
                KE0p=IsNull(KE1p,0)+IsNull(KE2p,0),KF0p=IsNull(KF1p,0)+IsNull(KF2p,0),KG0p=IsNull(KG1p,0)+IsNull(KG2p,0),
                KH0p=IsNull(KH1p,0)+IsNull(KH2p,0),KI0p=IsNull(KI1p,0)+IsNull(KI2p,0),
                *
                from fksSprFin WHERE (JK=@JK) AND (RokObr=@RokObr)", CommonInfo.Conn);
                // AddWithValue infers the SQL type of @JK from the runtime type of _JK.
                scSW.Parameters.AddWithValue("@JK", _JK);
                // RokObr is sent as its string form, so the filter compares the column with text
                // rather than a number. The INSERT and UPDATE below also send RokObr as NVarChar.
                scSW.Parameters.AddWithValue("@RokObr", Convert.ToString((object)_RokObr));
                // The adapter's select command supplies the connection for both the INSERT and the
                // UPDATE built below, so all three use CommonInfo.Conn.
                daW = new SqlDataAdapter(scSW);
                // AddWithKey makes Fill load key and column schema along with the data. It sets
                // the primary key and marks columns from computed expressions as read-only. That
                // read-only marking is why the first 16 columns are unlocked after Fill.
                daW.MissingSchemaAction = MissingSchemaAction.AddWithKey;



                //========================================================================================
                SqlCommand icmdSW = new SqlCommand("INSERT INTO fksSprFin (JK,RokObr,OkrSpr,DataS,OkrSpr_P,OkrDod,OkrDdo,OkrSod,OkrSdo,DaneL,KontynuacjaD,ZagrKontynuacji,OpisZagr,"
                + @"
                       PolSp,OpisMetPol,ZasadyRach,MetodyWyc,Sposob,WynFin,NazwaPozycji1,Opis1, Objasnienia, 
                       KA0,KB1,KB2,KC1,KC2,KD1,KD2,KE1,KE2,KF1,KF2,KG1,KG2,KH1,KH2,KI1,KI2,KJ0,KK0,
                       KA0p,KB1p,KB2p,KC1p,KC2p,KD1p,KD2p,KE1p,KE2p,KF1p,KF2p,KG1p,KG2p,KH1p,KH2p,KI1p,KI2p,KJ0p,KK0p,
                       Grupowanie,Amortyzacja, InfKryteria,ZmianyPolityki,KryteriaWyl,Pozostale,
                       Aktualizacja, Uzytkownik)
                    Values (@JK,@RokObr,@OkrSpr,@DataS,@OkrSpr_P,@OkrDod,@OkrDdo,@OkrSod,@OkrSdo,@DaneL,@KontynuacjaD,@ZagrKontynuacji,@OpisZagr,
                       @PolSp,@OpisMetPol,@ZasadyRach,@MetodyWyc,@Sposob,@WynFin,@NazwaPozycji1,@Opis1,  @Objasnienia,
                       @KA0,@KB1,@KB2,@KC1,@KC2,@KD1,@KD2,@KE1,@KE2,@KF1,@KF2,@KG1,@KG2,@KH1,@KH2,@KI1,@KI2,@KJ0,@KK0,
                       @KA0p,@KB1p,@KB2p,@KC1p,@KC2p,@KD1p,@KD2p,@KE1p,@KE2p,@KF1p,@KF2p,@KG1p,@KG2p,@KH1p,@KH2p,@KI1p,@KI2p,@KJ0p,@KK0p,
                       @Grupowanie,@Amortyzacja, @InfKryteria,@ZmianyPolityki,@KryteriaWyl,@Pozostale,
                       @Aktualizacja, @Uzytkownik) ", daW.SelectCommand.Connection);

                // Each three-line block uses cmdpom as both the parameter name after "@" and the
                // source column in dtW. The name has to match a placeholder in the SQL text. The
                // column name has to match a dtW column, because the adapter copies each row's
                // value into the parameter by that column name.
                string cmdpom = "";
                cmdpom = "JK";
                // JK is typed SmallInt, so a JK value outside -32768 to 32767 cannot be sent
                // through this parameter.
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.SmallInt));
                // Current is the only version an inserted row has. A row in the Added state has no
                // original values to read.
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // RokObr goes out as text here, matching the string form the select uses to filter
                // it.
                cmdpom = "RokObr";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // OkrSpr is filled from the _OkrSpr field each time the record is opened, so an
                // insert carries that value.
                cmdpom = "OkrSpr";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // DataS is a DateTime column. If the row holds DBNull, the adapter passes NULL,
                // which happens for a new row unless DataS is set later.
                cmdpom = "DataS";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // OkrSpr_P is taken from _OkrSprP when the record is opened, so it is stored
                // alongside OkrSpr.
                cmdpom = "OkrSpr_P";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // OkrDod and OkrDdo are bound here, but this method never assigns them. Their
                // values come only from what the row holds when the update runs.
                cmdpom = "OkrDod";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrDdo";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // OkrSod and OkrSdo are the two bounds this method copies from the dtpDataOd and
                // dtpDataDo pickers before binding.
                cmdpom = "OkrSod";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrSdo";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The flags DaneL, KontynuacjaD, ZagrKontynuacji and PolSp travel as Bit. The 0 or
                // 1 defaults given to a new row below reach the database through these parameters.
                cmdpom = "DaneL";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KontynuacjaD";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZagrKontynuacji";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The descriptive text fields are all NVarChar with no fixed size. The parameter
                // size follows the length of each value at execution.
                cmdpom = "OpisZagr";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "PolSp";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OpisMetPol";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZasadyRach";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "MetodyWyc";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Sposob";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "WynFin";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "NazwaPozycji1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Opis1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // Objasnienia carries the serialized attachment list. This method only reads and
                // parses the column and never writes it back. Whatever text the row holds at
                // update time is what gets stored.
                cmdpom = "Objasnienia";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The Money parameters cover the stored amounts. The computed KB0 to KI0 and KB0p
                // to KI0p columns are absent from the INSERT, so values written into them in dtW
                // never reach the table. They are recalculated from the part columns on the next
                // load.
                cmdpom = "KA0";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI1";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI2";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KJ0";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KK0";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The p-suffixed group mirrors the unsuffixed one one-for-one, with the same 19
                // names from KA0 to KK0, each with a trailing p.
                cmdpom = "KA0p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI1p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI2p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KJ0p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KK0p";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;

                // The remaining text fields come after the amounts. Their order here does not
                // matter to SqlClient, which matches parameters by name, not by position.
                cmdpom = "Grupowanie";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Amortyzacja";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "InfKryteria";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZmianyPolityki";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KryteriaWyl";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Pozostale";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;

                // Aktualizacja and Uzytkownik are written from the row. A new row gets them from
                // DateTime.Now and CommonInfo.LoginName below. For an existing row this method
                // leaves the loaded values as they are.
                cmdpom = "Aktualizacja";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // Uzytkownik is the last insert parameter. The INSERT's value list names the same
                // columns, so each placeholder has a matching parameter.
                cmdpom = "Uzytkownik";
                icmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                icmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                icmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;

                //==============================================================================================================================================
                SqlCommand ucmdSW = new SqlCommand(@"UPDATE fksSprFin
                    SET OkrSpr=@OkrSpr,DataS=@DataS,OkrSpr_P=@OkrSpr_P,OkrDod=@OkrDod,OkrDdo=@OkrDdo, OkrSod=@OkrSod,OkrSdo=@OkrSdo, 
                        DaneL=@DaneL,KontynuacjaD=@KontynuacjaD,ZagrKontynuacji=@ZagrKontynuacji,OpisZagr=@OpisZagr,
                        PolSp=@PolSp,OpisMetPol=@OpisMetPol,ZasadyRach=@ZasadyRach,MetodyWyc=@MetodyWyc,
                        Sposob=@Sposob,WynFin=@WynFin,NazwaPozycji1=@NazwaPozycji1,Opis1=@Opis1, Objasnienia=@Objasnienia,
                        KA0=@KA0,KB1=@KB1,KB2=@KB2,KC1=@KC1,KC2=@KC2,KD1=@KD1,KD2=@KD2,KE1=@KE1,KE2=@KE2,KF1=@KF1,KF2=@KF2,
                        KG1=@KG1,KG2=@KG2,KH1=@KH1,KH2=@KH2,KI1=@KI1,KI2=@KI2,KJ0=@KJ0,KK0=@KK0,
                        KA0p=@KA0p,KB1p=@KB1p,KB2p=@KB2p,KC1p=@KC1p,KC2p=@KC2p,KD1p=@KD1p,KD2p=@KD2p,KE1p=@KE1p,KE2p=@KE2p,KF1p=@KF1p,KF2p=@KF2p,
                        KG1p=@KG1p,KG2p=@KG2p,KH1p=@KH1p,KH2p=@KH2p,KI1p=@KI1p,KI2p=@KI2p,KJ0p=@KJ0p,KK0p=@KK0p,
                        Grupowanie=@Grupowanie,Amortyzacja=@Amortyzacja,InfKryteria=@InfKryteria,
                        ZmianyPolityki=@ZmianyPolityki,KryteriaWyl=@KryteriaWyl,Pozostale=@Pozostale,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE (JK=@JK) AND (RokObr=@RokObr)", daW.SelectCommand.Connection);
                // The UPDATE uses JK and RokObr only in its WHERE clause, and the SET list never
                // changes them. The row matched in the table is the one whose key equals the dtW
                // row's JK and RokObr.
                cmdpom = "JK";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.SmallInt));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // RokObr is compared as NVarChar here too, the same way the select filters it.
                cmdpom = "RokObr";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // From OkrSpr onward the UPDATE parameters repeat the INSERT's names and types, so
                // a column added to one statement needs a matching block in the other.
                cmdpom = "OkrSpr";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // DataS and the four period bounds are written back as DateTime. A DBNull in the
                // row sets the column to NULL.
                cmdpom = "DataS";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrSpr_P";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrDod";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrDdo";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrSod";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OkrSdo";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The Bit flags are overwritten on each update with the row's current values,
                // whether or not they changed.
                cmdpom = "DaneL";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KontynuacjaD";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZagrKontynuacji";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // OpisZagr and the following text fields follow the same pattern: NVarChar
                // parameters bound by column name.
                cmdpom = "OpisZagr";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "PolSp";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Bit));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "OpisMetPol";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZasadyRach";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "MetodyWyc";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Sposob";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "WynFin";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "NazwaPozycji1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Opis1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // Objasnienia is written back from whatever text the row holds. The attachment
                // grid built below is a separate table and does not feed this parameter.
                cmdpom = "Objasnienia";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // Only the stored amount columns are updated. KB0 to KI0 stay out of the SET list
                // because they exist only in the select's output.
                cmdpom = "KA0";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI1";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI2";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KJ0";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KK0";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // The p-suffixed amounts mirror the 19 unsuffixed ones, as in the INSERT.
                cmdpom = "KA0p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KB2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KC2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KD2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KE2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KF2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KG2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KH2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI1p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KI2p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KJ0p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KK0p";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.Money));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // These text fields close the SET list, matching the INSERT's last text group.
                cmdpom = "Grupowanie";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Amortyzacja";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "InfKryteria";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "ZmianyPolityki";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "KryteriaWyl";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Pozostale";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                // Aktualizacja and Uzytkownik are written from the row's current values on update.
                // This method does not refresh them for an existing row.
                cmdpom = "Aktualizacja";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.DateTime));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                cmdpom = "Uzytkownik";
                ucmdSW.Parameters.Add(new SqlParameter("@" + cmdpom, SqlDbType.NVarChar));
                ucmdSW.Parameters["@" + cmdpom].SourceVersion = DataRowVersion.Current;
                ucmdSW.Parameters["@" + cmdpom].SourceColumn = cmdpom;
                //================================================
                daW.InsertCommand = icmdSW;
                // With both commands attached, an update through daW sends rows in the Added state
                // to the INSERT and rows in the Modified state to the UPDATE.
                daW.UpdateCommand = ucmdSW;


                // Fill opens the connection if it is closed and closes it again afterwards. The
                // rows it loads start in the Unchanged state.
                daW.Fill(dtW);
                // Indexes 0 to 15 are exactly the 16 computed sum columns, KB0 to KI0 then KB0p to
                // KI0p. AddWithKey marked them read-only, and unlocking them lets bound controls
                // or code write into them in dtW. Those writes are never saved, because neither
                // command names these columns.
                dtW.Columns[0].ReadOnly = false; dtW.Columns[1].ReadOnly = false; dtW.Columns[2].ReadOnly = false;
                dtW.Columns[3].ReadOnly = false; dtW.Columns[4].ReadOnly = false; dtW.Columns[5].ReadOnly = false;
                dtW.Columns[6].ReadOnly = false; dtW.Columns[7].ReadOnly = false; dtW.Columns[8].ReadOnly = false;
                dtW.Columns[9].ReadOnly = false; dtW.Columns[10].ReadOnly = false; dtW.Columns[11].ReadOnly = false;
                dtW.Columns[12].ReadOnly = false; dtW.Columns[13].ReadOnly = false; dtW.Columns[14].ReadOnly = false;
                dtW.Columns[15].ReadOnly = false;



                // Reached only when command set-up and Fill have both succeeded.
                okSW = true;
            }
            catch (Exception er)
            {
                // Shows only the exception text. The method then goes on: listaDodInf is still
                // replaced, but everything that binds data is skipped.
                MessageBox.Show(er.Message);
            }

            // A new empty list on every call, even after a failed load. It stays empty unless the
            // Objasnienia text below parses, and any list from a previous call is dropped.
            listaDodInf = new ListaDodInf();

            if (okSW)
            {
                // Start stays true while the row is seeded and the period fields are set, and goes
                // back to false after ResetBindings. Code elsewhere that reads Start can use it
                // to tell these writes apart from the user's own edits.
                Start = true;

                // Once DataSource is set, bsW's position is 0, so Current is the first loaded row.
                // That is the only row this method reads or changes; any further rows with the
                // same JK and RokObr are left alone.
                bsW.DataSource = dtW;


                // No stored record for this JK and RokObr means a new row is created and seeded
                // instead.
                if (dtW.Rows.Count == 0)
                {
                    // AddNew creates a pending row that joins dtW.Rows only when its edit is
                    // ended. Until then Rows.Count stays 0 and an adapter update would find
                    // nothing to insert.
                    bsW.AddNew();
                    // drvW holds the row for the rest of the method, in both branches, and is what
                    // the period fields below are written into.
                    drvW = (DataRowView)bsW.Current;
                    // The new row gets the same JK and RokObr the select searched with, so a later
                    // load finds it by the same key.
                    drvW["JK"] = _JK;
                    drvW["RokObr"] = _RokObr;
                    // The four flags start as DaneL 0, KontynuacjaD 0, ZagrKontynuacji 1 and PolSp
                    // 0. Only ZagrKontynuacji starts set.
                    drvW["DaneL"] = 0;
                    drvW["KontynuacjaD"] = 0;
                    drvW["ZagrKontynuacji"] = 1;
                    drvW["PolSp"] = 0;
                    // The new row records the logged-in user and the current time. For an existing
                    // row these two fields keep their loaded values.
                    drvW["Uzytkownik"] = CommonInfo.LoginName;
                    drvW["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // An existing record is taken from bsW's current position, which is the first
                    // row Fill returned.
                    drvW = (DataRowView)bsW.Current;
                    // If DataS is NULL, dtpDataSp is not touched and keeps whatever value it
                    // already showed.
                    if (drvW["DataS"] != DBNull.Value)
                    {
                        dtpDataSp.Value = (DateTime)drvW["DataS"];
                    }


                    // From here the changes to drvW, including the period fields below, stay
                    // pending until EndEdit and can be undone with CancelEdit. A row made by
                    // AddNew is in the same pending state, so both branches leave drvW mid-edit
                    // when the method ends.
                    drvW.BeginEdit();
                    //
                    // Nowa struktura przechowywania nazw załączników sprawozdania.
                    // Zawartość pola Objasnienia to serializacja klasy C#.
                    string sObjasnienia = drvW["Objasnienia"] as string ?? string.Empty;
                    // Null is turned into an empty string first, so both null and an empty value
                    // skip parsing and leave listaDodInf as the empty list.
                    if (sObjasnienia != string.Empty)
                    {
                        try
                        {
                            // The XmlSerializer only succeeds if the stored text matches the XML
                            // shape of ListaDodInf. Text that does not match throws and falls into
                            // the catch below.
                            XmlSerializer serializer = new XmlSerializer(typeof(ListaDodInf));
                            StringReader sr = new StringReader(sObjasnienia);
                            // If Deserialize throws, this assignment never happens and listaDodInf
                            // remains the empty list created above.
                            listaDodInf = (ListaDodInf)serializer.Deserialize(sr);
                        }
                        catch (Exception ex)
                        {
                            // A parse failure is reported but does not stop loading. The grid
                            // below is then built with no attachment rows.
                            MessageBox.Show("Błąd odczytu plików: " + ex.Message);
                        }
                    }
                }

                // Both the new and the existing branch reach these lines. The period fields are
                // overwritten from the form's current _OkrSpr, _OkrSprP and date pickers, not kept
                // from the stored record, and become part of the row's pending edit.
                drvW["OkrSpr"] = _OkrSpr;
                drvW["OkrSpr_P"] = _OkrSprP;
                // dtpDataOd and dtpDataDo feed OkrSod and OkrSdo. OkrDod and OkrDdo are not set
                // anywhere in this method.
                drvW["OkrSod"] = (DateTime)dtpDataOd.Value;
                drvW["OkrSdo"] = (DateTime)dtpDataDo.Value;

                // The attachment table and its BindingSource are recreated on every call. Rows the
                // user added in the grid earlier are discarded unless they were saved some other
                // way.
                dtListaDodInf = new DataTable();
                bsListaDodInf = new BindingSource();

                // The table has five columns in this order: JK, Nazwa, FileName, FilePath,
                // FileDescr. JK is Int32 and accepts DBNull for entries without a number.
                DataColumn dcListaDodInf = new DataColumn("JK", typeof(System.Int32));
                dtListaDodInf.Columns.Add(dcListaDodInf); //0

                dcListaDodInf = new DataColumn("Nazwa", typeof(System.String));
                dtListaDodInf.Columns.Add(dcListaDodInf);

                dcListaDodInf = new DataColumn("FileName", typeof(System.String));
                dtListaDodInf.Columns.Add(dcListaDodInf);

                dcListaDodInf = new DataColumn("FilePath", typeof(System.String));
                dtListaDodInf.Columns.Add(dcListaDodInf);

                dcListaDodInf = new DataColumn("FileDescr", typeof(System.String));
                dtListaDodInf.Columns.Add(dcListaDodInf);


                // A null DodInf, which is the case for the empty list, leaves the table with
                // columns but no rows, so the grid shows nothing.
                if (listaDodInf.DodInf != null)
                {
                    // One grid row per list entry, kept in list order. For example, a list of
                    // three entries gives rows 0, 1 and 2 in that order.
                    for (int itr = 0; itr < listaDodInf.DodInf.Count; itr++)
                    {
                        DataRow dr = dtListaDodInf.NewRow();
                        // JK is a nullable value in the list entry. No value becomes DBNull,
                        // because a DataRow cannot hold a C# null.
                        if (!listaDodInf.DodInf[itr].JK.HasValue)
                        {
                            dr["JK"] = System.DBNull.Value;
                        }
                        else
                        {
                            // A JK that has a value is stored as is. The Int32 column converts it
                            // on assignment.
                            dr["JK"] = listaDodInf.DodInf[itr].JK;
                        }

                        // Nazwa is filled from the entry's NazwaJK. Every missing text value
                        // becomes an empty string, so the grid never shows DBNull for these four
                        // columns.
                        dr["Nazwa"] = listaDodInf.DodInf[itr].NazwaJK ?? string.Empty;
                        dr["FileName"] = listaDodInf.DodInf[itr].FileName ?? string.Empty;
                        dr["FileDescr"] = listaDodInf.DodInf[itr].FileDescr ?? string.Empty;
                        dr["FilePath"] = listaDodInf.DodInf[itr].FilePath ?? string.Empty;

                        // Rows added this way are in the Added state, since AcceptChanges is never
                        // called on this table.
                        dtListaDodInf.Rows.Add(dr);

                    }
                }

                // Edits made through the grid or navigator change only dtListaDodInf. Nothing in
                // this method serializes them back into the Objasnienia column.
                bsListaDodInf.DataSource = dtListaDodInf;
                // The grid is bound through bsListaDodInf, not directly to the table. The grid and
                // the navigator therefore share the same position and current row.
                dgInfUzup.DataSource = bsListaDodInf;
                // The navigator's add and delete buttons act on dtListaDodInf through this shared
                // BindingSource, not on fksSprFin.
                bindingNaviInfUzup.BindingSource = bsListaDodInf;
                //==============================================================================================================================================
                bsW.ResetBindings(false);
                // Start is cleared only after ResetBindings has refreshed the bound controls
                // from the seeded row, so the updates that refresh triggers still happen while
                // Start is true.
                Start = false;
            }
        }
    }
}
