/*
 * Loads one fktRejestr row into the form's binding source and prepares the data adapter that later
 * writes it back. OpenData builds a parameterized INSERT and an UPDATE. Their parameters take each
 * value from the row's current version. It then fills the table and either creates and pre-fills a
 * new row or puts the fetched row into edit mode. A new row takes defaults from form fields, from
 * the accounting document rows identified by _UIDd and _UIDds, and from the payment-method
 * dictionary. An existing row gets its exchange rate restored, and a check decides whether the
 * form is locked as a linked register. The fields dt, da, bs and drv are assigned here and keep
 * that state for the rest of the form.
 */
namespace P88_FK
{
    using lanroVio;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class F_RejestrVAT : Form
    {
        /// <summary>
        /// Runs in three phases. First it sets up the adapter inside the try block. Next it
        /// initialises the row, depending on whether _UIDr is Guid.Empty. Last come common steps
        /// that set the caption, refresh the bindings and enable or lock the panels. If command
        /// setup or Fill throws, the message is shown and the method returns with dt new and bs not
        /// rebound. Exceptions from the later lookups are not caught here and leave the method.
        /// </summary>
        private void OpenData()
        {
            // Becomes true only after Fill succeeds, and is the gate that keeps the rest of the
            // method away from bs and drv after a failure.
            bool loaded = false;
            // Read twice during setup: once to pick the UPDATE text and once to decide whether the
            // full-edit parameters are added. Both reads must see the same value, or the command
            // text and its parameter list disagree.
            bool linkedRegister = false;
            // A fresh table on each call, so a repeated OpenData drops the rows and unsaved edits
            // of a previous load instead of mixing them in.
            dt = new DataTable();
            try
            {
                // Selects all columns of the register row keyed by _UIDr over the shared
                // CommonInfo.Conn. The insert and update commands below reuse the same connection
                // object through da.SelectCommand.Connection.
                SqlCommand selectCommand = new SqlCommand(string.Format("select * from fktRejestr WHERE UID='{0}'", _UIDr), CommonInfo.Conn);
                // The adapter becomes the shared field da, so the InsertCommand and UpdateCommand
                // attached below are the ones a later da.Update uses for this table.
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey makes Fill also load primary key information from the database, so dt
                // knows which column identifies the row, and rows added through bs share that
                // schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Lists the columns written for a new row. Every @name here needs a matching
                // parameter added below, and each parameter reads the same-named DataTable column
                // when da.Update inserts an Added row. The row must already hold its UID before
                // saving, and the new-row branch sets it.
                SqlCommand insertCommand = new SqlCommand("INSERT INTO fktRejestr\r\n                               (UID,JK,NRej,Faktura,Typ,IDKontrahenta,DataWystawienia,DataSprzedazy,DataWplywu,\r\n                               TerminZaplaty,SposobZaplaty,VatOkrSpr,KwotaW,IDWaluty,WskWaluty,Kwota,\r\n                               KosztyM,Clo,PodatekI,Akcyza,MP,FakturaK,DataWystawieniaK,DataSprzedazyK,DataOdK,DataDoK,\r\n                               NRejP,IDSekr,W2,TypZw,OpisZw,PP,TypJPK,GTU_01,GTU_02,GTU_03,GTU_04,GTU_05,GTU_06,GTU_07,\r\n                               GTU_08,GTU_09,GTU_10,GTU_11,GTU_12,GTU_13,SW,IED,EE,TP,TT_WNT,TT_D,MR_T,MR_UZ,I42,I63,\r\n                               B_SPV,B_SPV_DOSTAWA,B_MPV_PROWIZJA,MPP,IMP,KorP,Aktualizacja, Uzytkownik)\r\n                        VALUES (@UID,@JK,@NRej,@Faktura,@Typ,@IDKontrahenta,@DataWystawienia,@DataSprzedazy,@DataWplywu,\r\n                               @TerminZaplaty,@SposobZaplaty,@VatOkrSpr,@KwotaW,@IDWaluty,@WskWaluty,@Kwota,\r\n                               @KosztyM,@Clo,@PodatekI,@Akcyza,@MP,@FakturaK,@DataWystawieniaK,@DataSprzedazyK,@DataOdK,@DataDoK,\r\n                               @NRejP,@IDSekr,@W2,@TypZw,@OpisZw,@PP,@TypJPK,@GTU_01,@GTU_02,@GTU_03,@GTU_04,@GTU_05,@GTU_06,@GTU_07,\r\n                               @GTU_08,@GTU_09,@GTU_10,@GTU_11,@GTU_12,@GTU_13,@SW,@IED,@EE,@TP,@TT_WNT,@TT_D,@MR_T,@MR_UZ,@I42,@I63,\r\n                               @B_SPV,@B_SPV_DOSTAWA,@B_MPV_PROWIZJA,@MPP,@IMP,@KorP, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Two UPDATE variants, both keyed by UID. With linkedRegister true, only PP,
                // TypJPK, the GTU flags, the other single-bit markers and the audit columns are
                // written. Otherwise the invoice, date, amount, currency, correction and exemption
                // columns are written as well. JK is in neither variant.
                SqlCommand updateCommand = linkedRegister ? (new SqlCommand("UPDATE fktRejestr SET  PP=@PP,\r\n                               TypJPK=@TypJPK,GTU_01=@GTU_01,GTU_02=@GTU_02,GTU_03=@GTU_03,GTU_04=@GTU_04,GTU_05=@GTU_05,GTU_06=@GTU_06,GTU_07=@GTU_07,\r\n                               GTU_08=@GTU_08,GTU_09=@GTU_09,GTU_10=@GTU_10,GTU_11=@GTU_11,GTU_12=@GTU_12,GTU_13=@GTU_13,SW=@SW,IED=@IED, EE=@EE,Tp=@TP,TT_WNT=@TT_WNT,\r\n                               TT_D=@TT_D,MR_T=@MR_T,MR_UZ=@MR_UZ,I42=@I42,I63=@I63,\r\n                               B_SPV=@B_SPV,B_SPV_DOSTAWA=@B_SPV_DOSTAWA,B_MPV_PROWIZJA=@B_MPV_PROWIZJA,MPP=@MPP,IMP=@IMP,KorP=@KorP,\r\n                               Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                               WHERE UID=@UID", da.SelectCommand.Connection)) : (new SqlCommand("UPDATE fktRejestr SET  NRej=@NRej,Faktura=@Faktura,Typ=@Typ,IDKontrahenta=@IDKontrahenta,\r\n                               DataWystawienia=@DataWystawienia,DataSprzedazy=@DataSprzedazy,DataWplywu=@DataWplywu,\r\n                               TerminZaplaty=@TerminZaplaty,SposobZaplaty=@SposobZaplaty,VatOkrSpr=@VatOkrSpr,KwotaW=@KwotaW,\r\n                               IDWaluty=@IDWaluty,WskWaluty=@WskWaluty,Kwota=@Kwota,\r\n                               KosztyM=@KosztyM,Clo=@Clo,PodatekI=@PodatekI,Akcyza=@Akcyza,MP=@MP,\r\n                               FakturaK=@FakturaK,DataWystawieniaK=@DataWystawieniaK,DataSprzedazyK=@DataSprzedazyK,DataOdK=@DataOdK,DataDoK=@DataDoK,\r\n                               NRejP=@NRejP,IDSekr=@IDSekr,W2=@W2,TypZw=@TypZw,OpisZw=@OpisZw, PP=@PP,\r\n                               TypJPK=@TypJPK,GTU_01=@GTU_01,GTU_02=@GTU_02,GTU_03=@GTU_03,GTU_04=@GTU_04,GTU_05=@GTU_05,GTU_06=@GTU_06,GTU_07=@GTU_07,\r\n                               GTU_08=@GTU_08,GTU_09=@GTU_09,GTU_10=@GTU_10,GTU_11=@GTU_11,GTU_12=@GTU_12,GTU_13=@GTU_13,SW=@SW,IED=@IED,EE=@EE,Tp=@TP,TT_WNT=@TT_WNT,\r\n                               TT_D=@TT_D,MR_T=@MR_T,MR_UZ=@MR_UZ,I42=@I42,I63=@I63,\r\n                               B_SPV=@B_SPV,B_SPV_DOSTAWA=@B_SPV_DOSTAWA,B_MPV_PROWIZJA=@B_MPV_PROWIZJA,MPP=@MPP,IMP=@IMP,KorP=@KorP,\r\n                               Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                               WHERE UID=@UID", da.SelectCommand.Connection));
                // column is reused as both the parameter name and its source column. The Add,
                // SourceVersion, SourceColumn triple repeats for every field and must stay in step
                // with the SQL texts above.
                string column = "UID";
                // The key is typed UniqueIdentifier, so the Guid held in the row is sent as a Guid
                // rather than as text.
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.UniqueIdentifier));
                // Current means the value as edited in the form, not the value Fill read. For an
                // Added row it is the only version that exists.
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "JK";
                // JK is written only by the INSERT, so it keeps the value set when the row was
                // created; neither UPDATE variant lists it.
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.SmallInt));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "NRej";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // NVarChar parameters are declared without a size, so SqlClient infers the length
                // from each value when the command runs.
                column = "Faktura";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "Typ";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // IDKontrahenta is an Int on both commands. The new-row branch may fill it from
                // frmMain.OstatniIDklienta or from the detail row, and it stays DBNull when
                // neither applies.
                column = "IDKontrahenta";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // Date columns use DateTime; a DBNull in the row is sent as SQL NULL.
                column = "DataWystawienia";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataSprzedazy";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataWplywu";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "TerminZaplaty";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "SposobZaplaty";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "VatOkrSpr";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // Kwota is added before KwotaW, the reverse of their order in the INSERT column
                // list. This is harmless because SqlClient binds parameters by name, not by
                // position.
                column = "Kwota";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "KwotaW";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // The currency code is text, while WskWaluty is an integer that the edit branch
                // uses as an ID into tslKursyWalut.
                column = "IDWaluty";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // The edit branch unboxes WskWaluty with an (int) cast, so the row's column must
                // hold an int for that lookup.
                column = "WskWaluty";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "KosztyM";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "Clo";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "PodatekI";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "Akcyza";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // Flags are Bit. The new-row branch sets each of them to 0 so none is inserted as
                // NULL, and the edit branch patches MP the same way when it is NULL.
                column = "MP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // The K-suffixed text and date fields form their own group. Nothing in this method
                // assigns them, so for a new row they carry whatever the form writes to the row,
                // or NULL.
                column = "FakturaK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataWystawieniaK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataSprzedazyK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataOdK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "DataDoK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // NRejP is written on insert and by the full update. UIDp, which the edit branch
                // reads together with NRejP to lock the form, is not written by either command.
                column = "NRejP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "IDSekr";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "W2";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // TypZw and TypJPK are TinyInt, so the row must hold values from 0 to 255; new
                // rows start at 0 for both.
                column = "TypZw";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // OpisZw is free text paired with TypZw above. Both belong to the part of the row
                // that the short UPDATE leaves untouched.
                column = "OpisZw";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "PP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "TypJPK";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // GTU_01 to GTU_13 are thirteen separate Bit columns, each with its own parameter.
                // Adding or removing one means changing the INSERT text, both UPDATE texts, both
                // parameter lists and the defaults in the new-row branch.
                column = "GTU_01";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_02";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_03";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_04";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_05";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_06";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_07";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_08";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_09";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_10";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_11";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_12";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_13";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "SW";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "IED";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "EE";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "TP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "TT_WNT";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "TT_D";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "MR_T";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "MR_UZ";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "I42";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "I63";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_SPV";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_SPV_DOSTAWA";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_MPV_PROWIZJA";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "MPP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "IMP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "KorP";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // Aktualizacja and Uzytkownik are stamped on the row when it is opened or created.
                // These parameters pass on whatever value the row holds at save time.
                column = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + column].SourceColumn = column;
                // The update's key parameter also reads the current version. UID appears only in
                // the WHERE clause, so it selects the row and is never rewritten.
                column = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                // These parameters exist only in the full UPDATE text. Leaving them out while that
                // text is in use makes execution fail on an undeclared variable.
                if (!linkedRegister)
                {
                    // Binding is by name, so the order of these additions need not follow the SET
                    // list.
                    column = "NRej";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "Faktura";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "Typ";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "IDKontrahenta";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataWystawienia";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataSprzedazy";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataWplywu";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "TerminZaplaty";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "SposobZaplaty";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "VatOkrSpr";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "Kwota";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "KwotaW";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "IDWaluty";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "WskWaluty";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "KosztYM";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "Clo";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "PodatekI";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "Akcyza";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "MP";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "FakturaK";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataWystawieniaK";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataSprzedazyK";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataOdK";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "DataDoK";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "NRejP";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "IDSekr";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "W2";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "TypZw";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                    column = "OpisZw";
                    updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                    updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                    updateCommand.Parameters["@" + column].SourceColumn = column;
                }
                // From PP onward both UPDATE variants share the same columns, so these parameters
                // are added whatever linkedRegister holds.
                column = "PP";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "TypJPK";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_01";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_02";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_03";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_04";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_05";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_06";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_07";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_08";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_09";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_10";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_11";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_12";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "GTU_13";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "SW";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "IED";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "EE";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "TP";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "TT_WNT";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "TT_D";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "MR_T";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "MR_UZ";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "I42";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "I63";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_SPV";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_SPV_DOSTAWA";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "B_MPV_PROWIZJA";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "MPP";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "IMP";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "KorP";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Bit));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                // Uzytkownik ends the update list. A column added to the UPDATE texts needs its
                // parameter either in this unconditional part or in the !linkedRegister block,
                // matching the text it appears in.
                column = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + column].SourceColumn = column;
                // The commands are attached before Fill, so the adapter is ready for Update as
                // soon as the data is bound.
                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // Fill opens CommonInfo.Conn itself when it is closed and restores that state
                // afterwards; if the connection was already open, it stays open.
                da.Fill(dt);
                loaded = true;
            }
            catch (Exception exception)
            {
                // Any failure from building the commands or from Fill is reported only by its
                // message, and loaded stays false.
                MessageBox.Show(exception.Message);
            }
            if (!loaded)
            {
                return;
            }
            // Binding dt to bs lets bs.AddNew and bs.Current below work on the loaded table, and
            // the controls bound to bs take their values from it.
            bs.DataSource = dt;
            // An empty _UIDr means no existing row was asked for, so a new record is built.
            // Otherwise the row Fill returned is the one edited.
            if (_UIDr == Guid.Empty)
            {
                // _takIns records new-record mode for the finishing steps at the end, which then
                // disable panVat and check the period instead of opening the rates.
                _takIns = true;
                // A fresh Guid goes into the row's UID below, so the INSERT has a key to write.
                _UIDr = Guid.NewGuid();
                _ID = -1;
                // Deleting and the VAT panel are disabled for the new, not yet inserted row.
                btnDel.Enabled = false;
                panVat.Enabled = false;
                _UIDr = Guid.NewGuid();
                // AddNew appends a row to dt through bs and makes it current. drv then points at
                // that row's view, and every assignment through drv edits the pending row.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UIDr;
                drv["JK"] = _JK;
                // Every new row starts as type FaVat. The remaining defaults fill only the values
                // supplied by the caller, the settings or the linked documents.
                drv["Typ"] = "FaVat";
                // The last used contractor ID is copied only when the menu option is ticked and
                // frmMain holds an ID other than -1, which means none.
                if (cmsUstawienia_ZapIDKontr.Checked && frmMain.OstatniIDklienta != -1)
                {
                    drv["IDKontrahenta"] = frmMain.OstatniIDklienta;
                }
                // _NRej and _NRejP use -1 for "not given". Any larger value, including 0, is
                // written to the row.
                if (_NRej > -1)
                {
                    drv["NRej"] = _NRej;
                }
                if (_NRejP > -1)
                {
                    drv["NRejP"] = _NRejP;
                }
                // Every flag and type column is set to 0 rather than left as DBNull, so the Bit
                // and TinyInt parameters do not send NULL for a new row.
                drv["TypZw"] = 0;
                drv["W2"] = 0;
                drv["MP"] = 0;
                drv["PP"] = 0;
                drv["TypJPK"] = 0;
                drv["GTU_01"] = 0;
                drv["GTU_02"] = 0;
                drv["GTU_03"] = 0;
                drv["GTU_04"] = 0;
                drv["GTU_05"] = 0;
                drv["GTU_06"] = 0;
                drv["GTU_07"] = 0;
                drv["GTU_08"] = 0;
                drv["GTU_09"] = 0;
                drv["GTU_10"] = 0;
                drv["GTU_11"] = 0;
                drv["GTU_12"] = 0;
                drv["GTU_13"] = 0;
                drv["SW"] = 0;
                drv["IED"] = 0;
                drv["EE"] = 0;
                drv["TP"] = 0;
                drv["TT_WNT"] = 0;
                drv["TT_D"] = 0;
                drv["MR_T"] = 0;
                drv["MR_UZ"] = 0;
                drv["I42"] = 0;
                drv["I63"] = 0;
                drv["B_SPV"] = 0;
                drv["B_SPV_DOSTAWA"] = 0;
                drv["B_MPV_PROWIZJA"] = 0;
                drv["MPP"] = 0;
                drv["IMP"] = 0;
                drv["KorP"] = 0;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                DataTable dataTable;
                // When the row is attached to an accounting document, that document's date becomes
                // the issue date and its number is appended to the window caption. The table-date
                // picker, which shows the rate day in the edit branch, is cleared.
                if (_UIDd != Guid.Empty)
                {
                    // _UIDd is embedded as a quoted Guid literal. OpenSQLDataTable hands its
                    // result back through the out argument, which it must assign on every call.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT DataDow, NrDow FROM fktDowodyKs WHERE UID='{0}'", _UIDd), out dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows[0]["DataDow"] != DBNull.Value)
                        {
                            drv["DataWystawienia"] = (DateTime)dataTable.Rows[0]["DataDow"];
                        }
                        // ?. only guards against a null object. A DBNull NrDow converts to an
                        // empty string, leaving the caption ending with the label text.
                        Text = Text + " - do dowodu nr " + dataTable.Rows[0]["NrDow"]?.ToString();
                    }
                    dtpDataTabeli.Value = null;
                }
                // The default payment method is the tslSposobyZaplat entry whose name matches
                // PRZELEW in upper case. The stored Nazwa keeps its own casing, and when no row
                // matches, SposobZaplaty stays DBNull.
                dataTable = new DataTable();
                CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat WHERE UPPER(Nazwa)='PRZELEW' ORDER BY Nazwa", out dataTable);
                if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["Nazwa"] != DBNull.Value)
                {
                    drv["SposobZaplaty"] = (string)dataTable.Rows[0]["Nazwa"];
                }
                // A linked detail row overrides the earlier defaults field by field. Each value is
                // copied only when it is not NULL, so missing values keep what was set above.
                if (_UIDds != Guid.Empty)
                {
                    dataTable = new DataTable();
                    // The select * result is read by column name, so the detail table must expose
                    // Faktura, IDKontrahenta, Kwota, TerminZaplaty, DataZaplaty and
                    // DataWystawienia. Indexing a missing column throws.
                    CommonInfo.OpenSQLDataTable(string.Format("select * from fktDowodyKsSzcz WHERE UID='{0}'", _UIDds), out dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows[0]["Faktura"] != DBNull.Value)
                        {
                            drv["Faktura"] = (string)dataTable.Rows[0]["Faktura"];
                        }
                        if (dataTable.Rows[0]["IDKontrahenta"] != DBNull.Value)
                        {
                            drv["IDKontrahenta"] = (int)dataTable.Rows[0]["IDKontrahenta"];
                        }
                        if (dataTable.Rows[0]["Kwota"] != DBNull.Value)
                        {
                            // The direct casts fix the expected types: Kwota must come back as
                            // decimal, IDKontrahenta as int, and the dates as DateTime. Any other
                            // type throws InvalidCastException.
                            drv["Kwota"] = (decimal)dataTable.Rows[0]["Kwota"];
                        }
                        if (dataTable.Rows[0]["TerminZaplaty"] != DBNull.Value)
                        {
                            drv["TerminZaplaty"] = (DateTime)dataTable.Rows[0]["TerminZaplaty"];
                        }
                        // The issue date has an order of precedence. DataZaplaty replaces the
                        // document date taken above, and DataWystawienia replaces both when
                        // present. With all three set, the detail row's DataWystawienia wins.
                        if (dataTable.Rows[0]["DataZaplaty"] != DBNull.Value)
                        {
                            drv["DataWystawienia"] = (DateTime)dataTable.Rows[0]["DataZaplaty"];
                        }
                        if (dataTable.Rows[0]["DataWystawienia"] != DBNull.Value)
                        {
                            drv["DataWystawienia"] = (DateTime)dataTable.Rows[0]["DataWystawienia"];
                        }
                        // ResetCurrentItem pushes the values just written through drv out to the
                        // bound controls before the pickers are set by hand.
                        bs.ResetCurrentItem();
                        // With an issue date, the sale date and payment deadline are set to the
                        // same day and the days field to 0, so the deadline is the issue date plus
                        // zero days. The second reset publishes the changed TerminZaplaty, and
                        // OkresVat then receives the date.
                        if (drv["DataWystawienia"] != DBNull.Value)
                        {
                            dtpDataWyst.Value = (DateTime)drv["DataWystawienia"];
                            dtpDataSprz.Value = (DateTime)drv["DataWystawienia"];
                            drv["TerminZaplaty"] = (DateTime)drv["DataWystawienia"];
                            dtpTerminZapl.Value = (DateTime)drv["DataWystawienia"];
                            tbDni.Text = "0";
                            bs.ResetCurrentItem();
                            OkresVat((DateTime)drv["DataWystawienia"]);
                        }
                    }
                }
                // A new record starts with WalutaTN(false), the same call the edit branch makes
                // when no rate row is found.
                WalutaTN(valid: false);
            }
            else
            {
                // drv points at the fetched row. BeginEdit opens an edit on it, so the stamps and
                // defaults below are held with the user's changes until the edit is ended or
                // cancelled.
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
                // A row that carries both UIDp and NRejP counts as created from another register.
                // The same test is repeated near the end to lock the form.
                if (drv["UIDp"] != DBNull.Value && drv["NRejP"] != DBNull.Value)
                {
                    linkedRegister = true;
                }
                // A NULL MP is replaced with 0 so the bit parameter and the bound controls get a
                // value; other NULL flags are left as they are.
                if (drv["MP"] == DBNull.Value)
                {
                    drv["MP"] = 0;
                }
                // Opening an existing row re-stamps the user and the time, so the row holds
                // changed values even if the user edits nothing else.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                _takIns = false;
                // IDsekr is read through Convert, so it works whatever integer type the column
                // arrives as; NULL leaves IDLogitoJest unchanged.
                if (drv["IDsekr"] != DBNull.Value)
                {
                    IDLogitoJest = Convert.ToInt32(drv["IDsekr"]);
                }
                btnDel.Enabled = true;
                panVat.Enabled = true;
                // WskWaluty is the ID of a tslKursyWalut row. IsNull in the query turns a missing
                // Kurs or Przelicznik into 1, so the decimal casts below do not meet DBNull.
                if (drv["WskWaluty"] != DBNull.Value)
                {
                    DataTable dataTable;
                    // The integer ID is embedded with string.Format, and only the first returned
                    // row is read.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT Kurs=IsNull(Kurs,1),Przelicznik=IsNull(Przelicznik,1),ID,Dzien,IDWaluty FROM tslKursyWalut WHERE ID={0}", (int)drv["WskWaluty"]), out dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        // Kurs and Przelicznik are stored, and Dzien is placed in the table-date
                        // picker, before KursyWalut runs. WalutaTN(true) follows once the rate is
                        // restored.
                        _Kurs = (decimal)dataTable.Rows[0]["Kurs"];
                        _Przelicznik = (decimal)dataTable.Rows[0]["Przelicznik"];
                        dtpDataTabeli.Value = (DateTime)dataTable.Rows[0]["Dzien"];
                        KursyWalut();
                        WalutaTN(valid: true);
                    }
                    else
                    {
                        // A rate ID that no longer matches a row falls back to 1 for both the rate
                        // and the multiplier.
                        WalutaTN(valid: false);
                        _Kurs = decimal.One;
                        _Przelicznik = decimal.One;
                    }
                }
                else
                {
                    // A row with no rate reference at all takes the invalid-currency path, but
                    // unlike the branch above, _Kurs and _Przelicznik keep whatever values they
                    // already held.
                    WalutaTN(valid: false);
                }
                // MR_UZ picks the amount label's caption: _kwotaMarza when the flag is set,
                // _kwotaTekst when it is clear or NULL.
                if (drv["MR_UZ"] != DBNull.Value && Convert.ToBoolean(drv["MR_UZ"]))
                {
                    lblKwota.Text = _kwotaMarza;
                }
                else
                {
                    lblKwota.Text = _kwotaTekst;
                }
            }
            // Runs for both new and existing rows. It appends the accounting document number to
            // the caption. It sets the issue date and clears the table date only when _UIDr equals
            // Guid.Empty at this point.
            if (_UIDd != Guid.Empty)
            {
                DataTable dataTable = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format("SELECT DataDow, NrDow FROM fktDowodyKs WHERE UID='{0}'", _UIDd), out dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    if (_UIDr == Guid.Empty && dataTable.Rows[0]["DataDow"] != DBNull.Value)
                    {
                        drv["DataWystawienia"] = (DateTime)dataTable.Rows[0]["DataDow"];
                    }
                    Text = Text + " - do dowodu nr " + dataTable.Rows[0]["NrDow"]?.ToString();
                }
                if (_UIDr == Guid.Empty)
                {
                    dtpDataTabeli.Value = null;
                }
            }
            // A final refresh so the controls bound to bs show every value written through drv,
            // including those set after the earlier resets.
            bs.ResetCurrentItem();
            if (_takIns)
            {
                panVat.Enabled = false;
                if (drv["DataWystawienia"] != DBNull.Value)
                {
                    // SprOkr runs only when the new row already has an issue date, which happens
                    // when it came from the accounting document or its detail row.
                    SprOkr();
                }
            }
            else
            {
                // A row created from another register is shown read-only. panVat and saving are
                // disabled, cbRejP is hidden, and the label names the source register number and,
                // when fksWykazRej has it, the register's name.
                if (drv["UIDp"] != DBNull.Value && drv["NRejP"] != DBNull.Value)
                {
                    panVat.Enabled = false;
                    btnSave.Enabled = false;
                    cbRejP.Visible = false;
                    lblRejPow.Text = "Rejestr powiązany  -> powstał ze rejestru " + Convert.ToString(drv["NRejP"]);
                    DataTable dataTable;
                    // NRejP is known to be non-NULL here because of the test above, so the
                    // unboxing cast to int does not meet DBNull.
                    CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksWykazRej WHERE NRej={0}", (int)drv["NRejP"]), out dataTable);
                    if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["Nazwa"] != DBNull.Value)
                    {
                        // The label text is extended, not replaced: the source register number
                        // comes first, then a dash, then the name.
                        Label label = lblRejPow;
                        label.Text = label.Text + " - " + (string)dataTable.Rows[0]["Nazwa"];
                    }
                }
                else
                {
                    panVat.Enabled = true;
                }
                // OpenStawki is called with Guid.Empty for every existing row, linked or not; new
                // rows skip it.
                OpenStawki(Guid.Empty);
            }
        }
    }
}
