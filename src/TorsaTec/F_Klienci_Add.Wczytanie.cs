/*
 * Loads a single client row from tblKlienci, selected by IDOdbiorcy equal to _ID, into a fresh
 * DataTable, and prepares a SqlDataAdapter that can write that table back through hand-written
 * INSERT and UPDATE statements. Every parameter of those statements is bound to a DataTable column
 * by name, so the adapter copies each changed row's values into the SQL when it saves. Once
 * loading succeeds, the table is bound through tblKlienciBS and the form is set up in one of two
 * ways: a value of _ID below 1 starts a new client row with defaults, and any other value opens
 * the loaded row for editing and loads its related lists. The table, adapter, binding source and
 * the current row (drv) are all kept in form fields, so they stay alive after this call returns.
 */
using lanroVio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using PdfiumViewer;
using System.Management;
using System.Globalization;
using FastReport;
using EASendMail;
using System.Net.Cache;
using System.Security.Policy;
using FastReport.Preview;
using FastReport.Table;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        /// <summary>
        /// Builds the client table, its adapter and both write commands in one try block, then
        /// configures the form only if Fill finished. The commands must be attached before the
        /// adapter is used to save, but Fill itself only needs the select command. The defaults set
        /// for a new row depend on tslStatusKlienta, tslTypyKlientow and tslKraje already holding
        /// rows. An empty lookup table means that field is left unset rather than causing an error.
        /// Every path ends by calling the VAT and legal-form checks on whichever row drv now points
        /// to.
        /// </summary>
        private void OpenData()
        {
            // Set to true only after Fill returns, so a failure anywhere while building the
            // commands or querying skips all of the binding and form setup below.
            bool actuallyLoaded = false;
            // A new table is created on every call, so rows and schema from an earlier load are
            // dropped. Even if the query fails, the field holds an empty table rather than stale
            // data.
            this.tblKlienci = new DataTable();
            try
            {
                // Reads the full set of columns for one client, matched on IDOdbiorcy. When _ID is
                // below 1 (a new client), this normally matches no row, but Fill still builds the
                // table's columns from the result set, and AddNew below depends on those columns
                // existing.
                SqlCommand GenCmd = new SqlCommand(@"SELECT 
Nr_Mag, IDOdbiorcy, IDPlatnika, ID_UKlienta, PodmPow, Aktualny, BlokadaKlienta, Rodzaj, StatusKlienta, 
Typ_Klienta, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP, NIP_BEZ, REGON, KRS, FormaPrawna, PESEL, PodatnikUE, MK,
Data_Oswiadczenia, SymbolRynku, LimitDniSPrzedTowaru, Przedstawiciel, Region, Telefon,
Fax, TelKom, WWW, EMAIL, SposobZaplaty, IloscDniDoZaplaty, LiczTermOd, UstalonyDzienZapl, Skonto, SkontoDni, HasloDostepu, Grupy, Trasa,
NrNaTrasie, Aktualizacja, Uzytkownik, UID, Odsetki, Monity, TabOdsetek, NrMonitu, 
DomyslnyBankWlasny, ILN, ILN_ActivityCode, PobierzLimitZPlatnika, DokToz_nr, 
DokToz_datawydania, DokToz_wydanyprzez, DokToz_rodzaj, IDGminy, IDJezyka,
Fakt_EMAIL, Fakt_Osoba, Fakt_Telefon, Nal_EMAIL, Nal_Osoba, Nal_Telefon,
DomyslnaWaluta, DomyslnyTypDokSprz, Konto, UbezpKontr, UbezpKontrWal, UID_tblPracownicy,
Grupa, Kanal, Obszar, Zrzeszenie, Akronim, KontoWirtualne
FROM tblKlienci WHERE IDOdbiorcy=@ID", lanroVio.CommonInfo.Conn);
                // AddWithValue infers the parameter's SQL type from the runtime type of _ID, and
                // this @ID parameter is used only by the select.
                GenCmd.Parameters.AddWithValue("@ID", _ID);
                // The adapter wraps the select command, and its SelectCommand.Connection, which is
                // the shared lanroVio.CommonInfo.Conn, is reused for the insert and update
                // commands so that all three run on one connection object.
                this.tblKlienciDA = new System.Data.SqlClient.SqlDataAdapter(GenCmd);
                // With AddWithKey, Fill also reads the primary-key and column metadata from the
                // server. The DataTable therefore gets its key constraint and the column rules
                // (such as whether nulls are allowed) along with the data.
                this.tblKlienciDA.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The values list is matched to the column list by position, not by name.
                // PodatnikUE and MK come before NIP here, unlike in the select, so any column
                // added or moved must be changed in both lists at the same place. NIP_BEZ is
                // computed in SQL from @NIP by removing hyphens and spaces, so an input of "123-45
                // 67" is stored as "1234567".
                SqlCommand InsCmd = new SqlCommand(@"insert into tblKlienci 
(Nr_Mag, IDOdbiorcy, IDPlatnika, ID_UKlienta, PodmPow, Aktualny, BlokadaKlienta, Rodzaj, StatusKlienta, 
Typ_Klienta, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, PodatnikUE, MK, NIP, NIP_BEZ, REGON, KRS, FormaPrawna, PESEL,
Data_Oswiadczenia, SymbolRynku, LimitDniSPrzedTowaru, Przedstawiciel, Region, Telefon,
Fax, TelKom, WWW, EMAIL, SposobZaplaty, IloscDniDoZaplaty, LiczTermOd, UstalonyDzienZapl, Skonto, SkontoDni, HasloDostepu, Grupy, Trasa,
NrNaTrasie, Aktualizacja, Uzytkownik, UID, Odsetki, Monity, TabOdsetek, NrMonitu, 
DomyslnyBankWlasny, ILN, ILN_ActivityCode, PobierzLimitZPlatnika, DokToz_nr, 
DokToz_datawydania, DokToz_wydanyprzez, DokToz_rodzaj, IDGminy, IDJezyka,
Fakt_EMAIL, Fakt_Osoba, Fakt_Telefon, Nal_EMAIL, Nal_Osoba, Nal_Telefon,
DomyslnaWaluta, DomyslnyTypDokSprz, Konto, UbezpKontr, UbezpKontrWal, UID_tblPracownicy,
Grupa, Kanal, Obszar, Zrzeszenie, Akronim, KontoWirtualne)
values
(@Nr_Mag, @IDOdbiorcy, @IDPlatnika, @ID_UKlienta, @PodmPow, @Aktualny, @BlokadaKlienta, @Rodzaj, @StatusKlienta, 
@Typ_Klienta, @Nazwa_Firmy, @Ulica, @Miasto, @Kod_Pocztowy, @IDKraju, @PodatnikUE, @MK, @NIP, REPLACE(REPLACE(@NIP, '-',''),' ',''), @REGON, @KRS, @FormaPrawna, @PESEL, 
@Data_Oswiadczenia, @SymbolRynku, @LimitDniSPrzedTowaru, @Przedstawiciel, @Region, @Telefon,
@Fax, @TelKom, @WWW, @EMAIL, @SposobZaplaty, @IloscDniDoZaplaty, @LiczTermOd, @UstalonyDzienZapl, @Skonto, @SkontoDni, @HasloDostepu, @Grupy, @Trasa,
@NrNaTrasie, @Aktualizacja, @Uzytkownik, @UID, @Odsetki, @Monity, @TabOdsetek, @NrMonitu, 
@DomyslnyBankWlasny, @ILN, @ILN_ActivityCode, @PobierzLimitZPlatnika, @DokToz_nr, @DokToz_datawydania, @DokToz_wydanyprzez, @DokToz_rodzaj, @IDGminy, @IDJezyka,
@Fakt_EMAIL, @Fakt_Osoba, @Fakt_Telefon, @Nal_EMAIL, @Nal_Osoba, @Nal_Telefon,
@DomyslnaWaluta, @DomyslnyTypDokSprz, @Konto, @UbezpKontr, @UbezpKontrWal, @UID_tblPracownicy,
@Grupa, @Kanal, @Obszar, @Zrzeszenie, @Akronim, @KontoWirtualne)", this.tblKlienciDA.SelectCommand.Connection);

                // The SET list leaves out Nr_Mag, IDOdbiorcy and UID, so those values stay as they
                // were when the row was inserted. The row is located by @IDOdbiorcy, and NIP_BEZ
                // is computed again from @NIP in the same way as in the insert, so the two NIP
                // columns stay consistent after edits.
                SqlCommand UpdCmd = new SqlCommand(@"update tblKlienci set
IDPlatnika=@IDPlatnika, ID_UKlienta=@ID_UKlienta, PodmPow=@PodmPow, Aktualny=@Aktualny, BlokadaKlienta=@BlokadaKlienta, Rodzaj = @Rodzaj, StatusKlienta=@StatusKlienta, 
Typ_Klienta=@Typ_Klienta, Nazwa_Firmy=@Nazwa_Firmy, Ulica=@Ulica, Miasto=@Miasto, Kod_Pocztowy=@Kod_Pocztowy, IDKraju=@IDKraju, PodatnikUE = @PodatnikUE, MK=@MK, NIP=@NIP, NIP_BEZ=REPLACE(REPLACE(@NIP, '-',''),' ',''), REGON=@REGON, KRS=@KRS, FormaPrawna=@FormaPrawna, PESEL=@PESEL, 
Data_Oswiadczenia=@Data_Oswiadczenia, SymbolRynku=@SymbolRynku, LimitDniSprzedTowaru=@LimitDniSprzedTowaru, Przedstawiciel=@Przedstawiciel, Region=@Region, Telefon=@Telefon,
Fax=@Fax, TelKom=@TelKom, WWW=@WWW, EMAIL=@EMAIL, SposobZaplaty=@SposobZaplaty, IloscDniDoZaplaty=@IloscDniDoZaplaty, LiczTermOd=@LiczTermOd, UstalonyDzienZapl=@UstalonyDzienZapl, Skonto=@Skonto, SkontoDni=@SkontoDni,HasloDostepu=@HasloDostepu, Grupy=@Grupy, Trasa=@Trasa,
NrNaTrasie=@NrNaTrasie, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik, Odsetki=@Odsetki, Monity=@Monity, TabOdsetek=@TabOdsetek, NrMonitu=@NrMonitu, 
DomyslnyBankWlasny=@DomyslnyBankWlasny, ILN=@ILN, ILN_ActivityCode=@ILN_ActivityCode, PobierzLimitZPlatnika=@PobierzLimitZPlatnika, DokToz_nr=@DokToz_nr, 
DokToz_datawydania=@DokToz_datawydania, DokToz_wydanyprzez=@DokToz_wydanyprzez, DokToz_rodzaj=@DokToz_rodzaj, IDGminy=@IDGminy, IDJezyka=@IDJezyka,
Fakt_EMAIL=@Fakt_EMAIL, Fakt_Osoba=@Fakt_Osoba, Fakt_Telefon=@Fakt_Telefon, Nal_EMAIL=@Nal_EMAIL, Nal_Osoba=@Nal_Osoba, Nal_Telefon=@Nal_Telefon,
DomyslnaWaluta=@DomyslnaWaluta, DomyslnyTypDokSprz=@DomyslnyTypDokSprz, Konto=@Konto, UbezpKontr=@UbezpKontr, UbezpKontrWal=@UbezpKontrWal, UID_tblPracownicy=@UID_tblPracownicy,
Grupa=@Grupa, Kanal=@Kanal, Obszar=@Obszar, Zrzeszenie=@Zrzeszenie, Akronim=@Akronim, KontoWirtualne=@KontoWirtualne WHERE IDOdbiorcy=@IDOdbiorcy", this.tblKlienciDA.SelectCommand.Connection);

                // Each parameter follows the same three steps: create "@" plus the column name
                // with a SqlDbType, set which row version to read, and set SourceColumn so the
                // adapter knows which DataTable column supplies the value. The single variable
                // named column is reused for every block, so the parameter name and SourceColumn
                // always match.
                string column = "Nr_Mag";
                // Int parameters map to the C# int values held in the DataTable. A null cell in
                // the row is sent as DBNull, which the SQL statement stores as NULL.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                // Current is also the default SourceVersion for SqlParameter. Setting it here
                // makes clear that the edited value, not the original one, is sent.
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDOdbiorcy";
                // On a new row this value comes from drv["IDOdbiorcy"], which is set to _ID
                // further down. The text box tbIDOdbiorcy is enabled only in new-client mode, so
                // the user can replace that value before saving.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDPlatnika";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "ID_UKlienta";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "PodmPow";
                // Bit parameters receive the row's flag columns. For a new row, PodmPow, Aktualny,
                // PodatnikUE, MK and PobierzLimitZPlatnika are given 0 or 1 in the new-client
                // branch below, so they start with a value rather than null.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Aktualny";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "BlokadaKlienta";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Rodzaj";
                // VarChar parameters are sent as non-Unicode text, while the NVarChar ones keep
                // Unicode characters. Changing a column's type on the server may require changing
                // the matching SqlDbType in both commands.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "StatusKlienta";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Typ_Klienta";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nazwa_Firmy";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Ulica";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Miasto";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Kod_Pocztowy";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDKraju";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "NIP";
                // @NIP feeds both the NIP column and the computed NIP_BEZ in the SQL text, so the
                // raw, formatted tax number is the single source for both stored forms.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "NIP_BEZ";
                // The value stored in NIP_BEZ is derived from @NIP inside the SQL statement, not
                // taken from this column of the row. Editing NIP_BEZ directly in the DataTable
                // therefore does not decide what is saved.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "REGON";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "KRS";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "FormaPrawna";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "PESEL";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "PodatnikUE";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "MK";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Data_Oswiadczenia";
                // DateTime parameters send the row's date values, and an empty date cell is sent
                // as DBNull, which is stored as NULL.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "SymbolRynku";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "LimitDniSprzedTowaru";
                // A SmallInt parameter holds values from -32768 to 32767. A larger value in this
                // column makes the save fail when the adapter runs the command.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Przedstawiciel";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Region";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Telefon";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fax";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "TelKom";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "WWW";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "EMAIL";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "SposobZaplaty";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IloscDniDoZaplaty";
                // IloscDniDoZaplaty and UstalonyDzienZapl also use SmallInt, so they have the same
                // range of -32768 to 32767 that is checked when the command executes.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "LiczTermOd";
                // A TinyInt parameter holds values from 0 to 255. New rows start LiczTermOd at 0,
                // which is within that range.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.TinyInt));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "UstalonyDzienZapl";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Skonto";
                // Decimal parameters carry Skonto and SkontoDni as .NET decimal values. How
                // precise the stored result is depends on how the server columns are defined.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Decimal));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "SkontoDni";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Decimal));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "HasloDostepu";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Grupy";
                // BigInt is a 64-bit integer parameter, so Grupy can carry values beyond the int
                // range.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.BigInt));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Trasa";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "NrNaTrasie";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                // For new rows, Aktualizacja is set to DateTime.Now (local time) in the new-client
                // branch. In edit mode it is saved with whatever value the row currently holds.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                // For new rows, Uzytkownik is filled from lanroVio.CommonInfo.LoginName. This
                // method does not change it when an existing row is opened.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "UID";
                // UID is inserted as text, in the form of a braced GUID string generated for new
                // rows. Because the update statement does not set UID, the value written at insert
                // time is kept.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Odsetki";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Monity";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "TabOdsetek";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "NrMonitu";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnyBankWlasny";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "ILN";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "ILN_ActivityCode";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "PobierzLimitZPlatnika";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_nr";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_datawydania";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_wydanyprzez";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_rodzaj";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDGminy";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDJezyka";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_EMAIL";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_Osoba";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_Telefon";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_EMAIL";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_Osoba";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_Telefon";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnaWaluta";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnyTypDokSprz";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Konto";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "UbezpKontr";
                // Money carries UbezpKontr as a decimal amount, and UbezpKontrWal is saved next to
                // it as its own text column.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Money));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "UbezpKontrWal";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "UID_tblPracownicy";
                // UniqueIdentifier requires the row value to be a Guid or DBNull. A text value in
                // this column makes the save fail.
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.UniqueIdentifier));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Grupa";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Kanal";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Obszar";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Zrzeszenie";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "Akronim";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;
                column = "KontoWirtualne";
                InsCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                InsCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                InsCmd.Parameters["@" + column].SourceColumn = column;

                // Update Command Parameters
                column = "IDOdbiorcy";
                // The update parameters repeat the insert mapping except for Nr_Mag and UID, which
                // the SET list does not use. The Current value of IDOdbiorcy here feeds the WHERE
                // clause, so it is what selects the row to change.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDPlatnika";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "ID_UKlienta";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "PodmPow";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Aktualny";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "BlokadaKlienta";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Rodzaj";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "StatusKlienta";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Typ_Klienta";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nazwa_Firmy";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Ulica";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Miasto";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Kod_Pocztowy";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDKraju";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "NIP";
                // As in the insert, @NIP is used both for NIP and for the REPLACE expression that
                // rebuilds NIP_BEZ.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "NIP_BEZ";
                // NIP_BEZ in the SET list is computed from @NIP, so the stored result does not
                // depend on this column's value in the row.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "REGON";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "KRS";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "FormaPrawna";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "PESEL";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "PodatnikUE";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "MK";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Data_Oswiadczenia";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "SymbolRynku";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "LimitDniSprzedTowaru";
                // The SmallInt range of -32768 to 32767 also applies when existing rows are
                // updated.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Przedstawiciel";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Region";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Telefon";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fax";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "TelKom";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "WWW";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "EMAIL";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "SposobZaplaty";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "IloscDniDoZaplaty";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "LiczTermOd";
                // TinyInt here means LiczTermOd must stay between 0 and 255 when an existing
                // client is saved.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.TinyInt));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "UstalonyDzienZapl";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.SmallInt));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Skonto";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Decimal));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "SkontoDni";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Decimal));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "HasloDostepu";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Grupy";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.BigInt));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Trasa";
                // Trasa and NrNaTrasie are Int parameters. NrNaTrasie starts at 0 for new rows and
                // is otherwise saved as edited.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "NrNaTrasie";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                // Uzytkownik is saved with whatever value the row holds at save time. This method
                // sets it only when a new row is created.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Odsetki";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Monity";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "TabOdsetek";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "NrMonitu";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnyBankWlasny";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "ILN";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "ILN_ActivityCode";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "PobierzLimitZPlatnika";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_nr";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_datawydania";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_wydanyprzez";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DokToz_rodzaj";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Int));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDGminy";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "IDJezyka";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_EMAIL";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_Osoba";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Fakt_Telefon";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_EMAIL";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_Osoba";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Nal_Telefon";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnaWaluta";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "DomyslnyTypDokSprz";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Konto";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "UbezpKontr";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.Money));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "UbezpKontrWal";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "UID_tblPracownicy";
                // As in the insert, this column must hold a Guid or DBNull for the update command
                // to run.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.UniqueIdentifier));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Grupa";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Kanal";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Obszar";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Zrzeszenie";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "Akronim";
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;
                column = "KontoWirtualne";
                // KontoWirtualne is the last column in the SET list, and the WHERE clause after it
                // uses the IDOdbiorcy parameter added first in this group.
                UpdCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + column, System.Data.SqlDbType.VarChar));
                UpdCmd.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                UpdCmd.Parameters["@" + column].SourceColumn = column;

                // Only insert and update commands are set on the adapter. Added rows go through
                // InsCmd, and rows changed from their loaded values go through UpdCmd.
                this.tblKlienciDA.InsertCommand = InsCmd;
                // UpdCmd is matched to rows in the Modified state, such as the row opened with
                // BeginEdit below once its edit has been committed.
                this.tblKlienciDA.UpdateCommand = UpdCmd;

                // Fill opens the connection if it is closed and returns it to the state it was in.
                // With the key information requested, the table receives the columns, the key and
                // at most the rows matching _ID.
                this.tblKlienciDA.Fill(this.tblKlienci);
                // This line is reached only when Fill did not throw, so the form setup below can
                // assume a table with a schema.
                actuallyLoaded = true;

            }
            catch (Exception ex)
            {
                // Only the exception message is shown. actuallyLoaded stays false, the binding
                // source is not set and drv is not changed, so the form is left without data bound
                // to it.
                MessageBox.Show(ex.Message);
            }

            // From here on the table exists with its columns, for both a new client and an
            // existing one.
            if (actuallyLoaded)
            {
                // Binding the table through tblKlienciBS lets controls bound to that source show
                // and edit the row's columns directly.
                this.tblKlienciBS.DataSource = this.tblKlienci;

                // An _ID below 1 means there is no stored client to show, so a new row is created
                // and filled with starting values. Any other _ID treats the loaded row as the one
                // being edited.
                if (_ID < 1) // insert - create new 
                {
                    // These group boxes stay disabled for a new client, and the bank and history
                    // loaders called in the edit branch are not run here.
                    this.gbBankiKlienta.Enabled = false;
                    this.gbKlienciDocs.Enabled = false;
                    this.gbNotes.Enabled = false;

                    // AddNew creates a new row in the table, which becomes the binding source's
                    // Current item. Until its edit is ended, the row is only a pending addition.
                    this.tblKlienciBS.AddNew();

                    // drv is a form field, so the row it points to is shared with other methods of
                    // the form, including the checks called at the end of this method.
                    drv = (System.Data.DataRowView)this.tblKlienciBS.Current;
                    // The key starts as _ID, which is below 1 here, for example 0. Because
                    // tbIDOdbiorcy is enabled in this mode, the value can be replaced before
                    // saving.
                    drv["IDOdbiorcy"] = _ID;
                    // Guid.ToString() returns 36 characters of hexadecimal digits and hyphens.
                    // With the braces added, the stored UID is 38 characters, for example "{" + 36
                    // characters + "}".
                    drv["UID"] = "{" + System.Guid.NewGuid().ToString() + "}";
                    // Rodzaj starts as "F" for every new client created here.
                    drv["Rodzaj"] = "F";
                    // Records the logged-in name, from lanroVio.CommonInfo.LoginName, as the user
                    // for the new row.
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    // This is the local time when the new row was created, and it is saved by the
                    // insert as long as nothing changes it first.
                    drv["Aktualizacja"] = DateTime.Now;
                    // The flag columns get numeric starting values so that the Bit parameters have
                    // something to send. Aktualny starts at 1, and the other flags start at 0.
                    drv["PodmPow"] = 0;
                    drv["Aktualny"] = 1;
                    // NrNaTrasie (Int) and LiczTermOd (TinyInt) both start at 0, which is inside
                    // their parameter ranges.
                    drv["NrNaTrasie"] = 0;
                    drv["PobierzLimitZPlatnika"] = 0;
                    drv["LiczTermOd"] = 0;
                    drv["PodatnikUE"] = 0;
                    drv["MK"] = 0;

                    // Default values for StatusKlienta and Typ_Klienta
                    if (tslStatusKlienta.Rows.Count > 0)
                    {
                        // Takes the Symbol value from the first row of tslStatusKlienta. If that
                        // lookup table is empty, StatusKlienta is left unset.
                        drv["StatusKlienta"] = tslStatusKlienta.Rows[0]["Symbol"];
                    }
                    if (tslTypyKlientow.Rows.Count > 0)
                    {
                        // Takes Typ_Klienta from the first row of tslTypyKlientow. If the lookup
                        // table has no rows, the field is left unset.
                        drv["Typ_Klienta"] = tslTypyKlientow.Rows[0]["Typ_Klienta"];
                    }

                    // Default country selection
                    string countryCode = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                    // The current culture's two-letter language name is upper-cased and looked up
                    // in tslKraje. For a culture with the language "pl", the code is "PL", and it
                    // is used as IDKraju if tslKraje holds a row with that key.
                    if (tslKraje.Select($"IDKraju='{countryCode}'").Length > 0)
                    {
                        drv["IDKraju"] = countryCode;
                    }
                    else if (tslKraje.Rows.Count > 0)
                    {
                        // When tslKraje has no row with that code, the first country in the table
                        // is used instead. DataRow column names are matched without regard to case
                        // when no two columns differ only in case, so "IDKRaju" refers to the
                        // IDKraju column.
                        drv["IDKraju"] = tslKraje.Rows[0]["IDKRaju"];
                    }

                    // Shows lblAutonumInfo only while a new client is being created, and the edit
                    // branch hides it again.
                    lblAutonumInfo.Visible = true;
                    // The ID text box can be edited only in this mode. In edit mode it is disabled
                    // because UpdCmd finds the row by the Current value of IDOdbiorcy.
                    tbIDOdbiorcy.Enabled = true;

                    // The default values were written directly to drv, so ResetCurrentItem makes
                    // the bound controls read the current row again and show them.
                    this.tblKlienciBS.ResetCurrentItem();
                }
                else // update
                {
                    // In edit mode the bank and document group boxes are enabled, and their data
                    // is loaded by the calls below.
                    this.gbBankiKlienta.Enabled = true;
                    this.gbKlienciDocs.Enabled = true;
                    // The ID text box is disabled in edit mode, which keeps the key used by
                    // UpdCmd's WHERE clause equal to the value that was loaded.
                    lblAutonumInfo.Visible = false;
                    tbIDOdbiorcy.Enabled = false;

                    // drv points to the row loaded by Fill, which is Current because it is the
                    // table's only row.
                    drv = (System.Data.DataRowView)this.tblKlienciBS.Current;
                    // BeginEdit holds later changes as a proposed version of the row until the
                    // edit is ended or cancelled. Ending the edit is what marks the row Modified
                    // for UpdCmd.
                    drv.BeginEdit();

                    // The bank list and the client history are loaded whenever an existing client
                    // is opened, each with the argument -1.
                    LoadData_Banki(-1);
                    LoadData_KlienciHistoria(-1);
                    // The LK data is loaded now only if tabPlatnosc is the tab currently shown.
                    // When another tab is active at this point, it is not loaded here.
                    if (tabCtrl.SelectedTab == tabPlatnosc)
                    {
                        LoadData_LK(Guid.Empty);
                    }
                }

                // SprawdzStatusVAT is called twice, with 0 and then 1, after either branch, so it
                // runs for both new and edited rows.
                SprawdzStatusVAT(0);
                SprawdzStatusVAT(1);
                // A DBNull or non-text FormaPrawna becomes null through "as string", and the ??
                // operator turns that into an empty string. SprawdzFormePrawna therefore always
                // receives a non-null string.
                SprawdzFormePrawna(drv["FormaPrawna"] as string ?? string.Empty);
            }
        }
    }
}
