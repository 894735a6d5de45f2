/*
 * Reads this module's licence row from toolSysLicencja, checks its two byte-sum checksums and its
 * expiry rules, and then claims or refreshes a seat for this workstation in toolSysLicencjaWyk,
 * capped by the licensed seat count. The constructor has to run first, because it loads the fields
 * that every other member reads. LicenceIsValid then fills LicError, LicErrorNo and LicMachineId.
 * The class also turns licence lines into hex text and back with a repeating XOR key. It can write
 * demo or free licences back to the same table, answers access and rights queries for a login, and
 * derives the activation number that LicenceIsActivated compares against.
 */
namespace lanroVio
{
    using System;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.IO;
    using System.Management;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Klasa do obsługi licencji
    /// </summary>
    internal class Licence
    {
        /// <summary>
        /// Tekst połączenia z bazą
        /// </summary>
        private readonly string _connString;

        /// <summary>
        /// Ewentualny tekst błędu
        /// </summary>
        private string _licError;

        /// <summary>
        /// Kod ewentulanego błędu
        /// </summary>
        private int _licErrorNo;

        /// <summary>
        /// Flaga informująca o tym, czy nie ma licencji
        /// </summary>
        private bool _noLicence;

        /// <summary>
        /// Nazwa modułu
        /// </summary>
        private string _licNazwaMod;

        /// <summary>
        /// Liczba stanowisk na których można pracować z aplikacją
        /// </summary>
        private int _licLiczba;

        /// <summary>
        /// Numer licencji
        /// </summary>
        private string _licNumer;

        /// <summary>
        /// Data wygaśnięcia licencji
        /// </summary>
        private DateTime _licData;

        /// <summary>
        /// Typ licencji D - demo, L - limitowana czasowo, U - nieograniczona czasowo
        /// </summary>
        private string _licTyp;

        /// <summary>
        /// Nazwa właściciela licencji
        /// </summary>
        private string _licNazwaWlasc;

        /// <summary>
        /// Adres własciciela licencji
        /// </summary>
        private string _licAdresWlasc;

        /// <summary>
        /// Suma kontrolna dla licencji. Suma kontrolna ="Nazwa modułu" + "Liczba stanowisk" + "Numer licencji" + "Data wygaśnięcia" + "Typ licencji"
        /// </summary>
        private int _licSumaKontrLic;

        /// <summary>
        /// Suma kontrolna dla właściciela licencji. Suma kontrolna = ("Nazwa modułu" + "Nazwa właściciela" + "Adres wlasciciela") bez firmy
        /// </summary>
        private int _licSumaKontrWl;

        /// <summary>
        /// Numer wersji
        /// </summary>
        private string _licNumerWersji;

        /// <summary>
        /// Identyfikator maszyny
        /// </summary>
        private string _machineid;

        /// <summary>
        /// Dotyczyć będzie żadań serwisowych. Ma na celu ukierunkowanie produktu na szczególne wersje dla klientów
        /// </summary>
        private int _licTypSzczLic;

        /// <summary>
        /// Activation identifier read from the IDAktywacji column; stays empty when no row is found
        /// or the value is not a string (including DBNull), and is compared with
        /// LicActivationNumber in LicenceIsActivated.
        /// </summary>
        private readonly string _licIDAktywacji;

        /// <summary>
        /// Last write time of the entry assembly's file, used in place of a build date by the
        /// expiry rule for licence types other than D and L.
        /// </summary>
        private readonly DateTime _appBuildDate;

        #region Parametry licencji

        /// <summary>
        /// Liczba stanowisk licencjonowanych
        /// </summary>
        public int LicLiczba
        {
            get
            {
                return _licLiczba;
            }

            set
            {
                _licLiczba = value;
            }
        }

        /// <summary>
        /// Numer licencji
        /// </summary>
        public string LicNumer
        {
            get
            {
                return _licNumer;
            }

            set
            {
                _licNumer = value;
            }
        }

        /// <summary>
        /// Typ licencji
        /// </summary>
        public string LicTyp
        {
            get
            {
                return _licTyp;
            }

            set
            {
                _licTyp = value;
            }
        }

        /// <summary>
        /// Nazwa modułu
        /// </summary>
        public string LicNazwaMod
        {
            get
            {
                return _licNazwaMod;
            }

            set
            {
                _licNazwaMod = value;
            }
        }

        /// <summary>
        /// Nazwa właściciela licencji
        /// </summary>
        public string LicNazwaWlasc
        {
            get
            {
                return _licNazwaWlasc;
            }

            set
            {
                _licNazwaWlasc = value;
            }
        }

        /// <summary>
        /// Adres właściciela licencji
        /// </summary>
        public string LicAdresWlasc
        {
            get
            {
                return _licAdresWlasc;
            }

            set
            {
                _licAdresWlasc = value;
            }
        }

        /// <summary>
        /// Identyfikator maszyny
        /// </summary>
        public string LicMachineId
        {
            // Empty until LicenceIsValid gets past the checksum and expiry checks and computes the
            // workstation identifier.
            get
            {
                return _machineid;
            }
        }

        /// <summary>
        /// Data wygaśnięcia licencji
        /// </summary>
        public DateTime LicData
        {
            // Returns the expiry date derived from the stored issue date rather than the stored
            // value itself: type D adds 30 days, L adds 90, and any other type adds 365. For
            // example, a type L licence issued on day 100 reports expiry on day 190.
            get
            {
                DateTime xRet;
                switch (_licTyp)
                {
                    case "D":
                        xRet = _licData.AddDays(30);
                        break;
                    case "L":
                        xRet = _licData.AddDays(90);
                        break;
                    default:
                        xRet = _licData.AddDays(365);
                        break;
                }

                return xRet;
            }

            // Writes the issue date, which is the same field that LicDataWyst exposes, so setting
            // either property changes both.
            set
            {
                _licData = value;
            }
        }

        /// <summary>
        /// Data wystawienia licencji
        /// </summary>
        public DateTime LicDataWyst
        {
            // Raw issue date as read from DataLic; LicData's getter adds the type-dependent period
            // on top of this value.
            get
            {
                return _licData;
            }

            set
            {
                _licData = value;
            }
        }

        public DateTime LicAppBuildDate
        {
            get
            {
                return _appBuildDate;
            }
        }

        /// <summary>
        /// Słowny tekst błędu
        /// </summary>
        public string LicError
        {
            // Text set by LicenceIsValid; it is reset to empty at the start of each call and stays
            // empty when validation succeeds.
            get
            {
                return _licError;
            }
        }

        /// <summary>
        /// Typ licencji szczególnej
        /// </summary>
        public int LicTypSzczLic
        {
            get
            {
                return _licTypSzczLic;
            }

            set
            {
                _licTypSzczLic = value;
            }
        }
        #endregion

        #region Metody i kody błędów

        /// <summary>
        /// Kod błędu
        /// </summary>
        public int LicErrorNo
        {
            // Codes set by LicenceIsValid: 0 success, 1 no licence row, 2 owner checksum mismatch,
            // 3 licence checksum mismatch, 4 database error during seat registration, 5 all seats
            // taken, 6 expired or build too new.
            get
            {
                return _licErrorNo;
            }
        }

        /// <summary>
        /// ID aktywacji modułu
        /// </summary>
        public string LicIDAktywacji
        {
            get
            {
                return _licIDAktywacji;
            }
        }

        /// <summary>
        /// Metoda zakodowuje linię licencji - z czytelnej dla człowieka na zniekształconą
        /// </summary>
        /// <param name="line2Code">Linia bez zakodowania</param>
        /// <returns>Zwraca zakodowaną linię licencji gotową do zapisania w pliku</returns>
        public string CodeLicLine(string line2Code)
        {
            // XORs the text with the repeating key and then writes each byte as two uppercase hex
            // digits with no separators, so a 5-character line becomes 10 hex characters.
            return Byte2HexStr(Code2ByteArray(line2Code));
        }

        /// <summary>
        /// Metoda razworzy kilknie licencji - z zakodowanej na w miarę czytelną
        /// </summary>
        /// <param name="codedLine">Zakodowana linia licencji pobrana z pliku</param>
        /// <returns>Zwraca rozkodowaną linię licencji</returns>
        public string DecodeLicLine(string codedLine)
        {
            // Reverses CodeLicLine: the hex is parsed into bytes and XORed with the same key
            // stream, which restores the original bytes because XOR applied twice cancels out.
            // Odd-length input throws ArgumentException, and non-hex pairs make byte.Parse throw.
            return Code2String(HexStr2ByteArray(codedLine));
        }

        /// <summary>
        /// Metoda obliczająca sumę kontrolną licnecji
        /// </summary>
        /// <returns>Zwraca obliczoną sumę kontrolną</returns>
        public int SumaKontrLic()
        {
            // Fixed base date; the issue date enters the checksum as a whole number of days since
            // this point, not as formatted text.
            DateTime startDate = new DateTime(1899, 12, 30);
            // Concatenation order is module name, day count, seat count, type, then number; any
            // stored SumaKontrolnaLic only matches if it was produced with this exact order and
            // these exact values.
            string temp = _licNazwaMod + (_licData.Subtract(startDate)).Days + _licLiczba + _licTyp + _licNumer;
            int sumaKontr = 0;
            // Bytes come from code page 1250, so Polish letters count as single bytes. For
            // example, the text "AB" sums to 65 + 66 = 131.
            foreach (byte c in Encoding.GetEncoding(1250).GetBytes(temp))
            {
                sumaKontr += c;
            }

            // The special-licence type is mixed in last with XOR. Continuing the example, a sum of
            // 131 with type 1 gives 130, and with type 0 it stays 131.
            sumaKontr = sumaKontr ^ _licTypSzczLic;
            return sumaKontr;
        }

        /// <summary>
        /// Metoda obliczająca sumę kontrolną dla właściciela licnecji
        /// </summary>
        /// <returns>Zwraca obliczoną sumę kontrolną</returns>
        public int SumaKontrWl()
        {
            // Owner checksum covers module name, owner name and owner address, and unlike
            // SumaKontrLic applies no XOR afterwards.
            string temp = _licNazwaMod + _licNazwaWlasc + _licAdresWlasc;
            // Spaces become hyphens before summing, so each space adds 45 instead of 32; "A B"
            // sums to 65 + 45 + 66 = 176.
            temp = temp.Replace(' ', '-');
            int sumaKontr = 0;
            foreach (byte c in Encoding.GetEncoding(1250).GetBytes(temp))
            {
                sumaKontr += c;
            }

            return sumaKontr;
        }
        #endregion

        /// <summary>
        /// Metoda wczytuje datę kompilacji z assembly programu
        /// </summary>
        /// <returns>Datę kompilacji</returns>
        private DateTime RetrieveLinkerTimestamp()
        {
            // Uses the file's last write time on disk as the build date, so the unlimited-licence
            // rule depends on the timestamp of the installed executable.
            FileInfo fileInfo = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            return fileInfo.LastWriteTime;
        }

        /// <summary>
        /// Metoda koduje napis na tablicę bajtów (hasło = "WsTaŃuNiE")
        /// </summary>
        /// <param name="str2Code">Napis do zakodowania</param>
        /// <returns></returns>
        private byte[] Code2ByteArray(string str2Code)
        {
            Encoding ec = Encoding.GetEncoding(1250);
            // The fixed key string, encoded in code page 1250; its byte length sets the period
            // after which the key repeats.
            byte[] kod = ec.GetBytes("WsTaŃuNiE");
            byte[] znaki = ec.GetBytes(str2Code);
            int j = 0;
            // Byte i of the input is XORed with key byte i modulo the key length; j walks the key
            // and wraps back to 0 when it reaches the end.
            for (int i = 0; i < znaki.Length; i++)
            {
                znaki[i] = (byte)(kod[j] ^ znaki[i]);
                j++;
                if (j >= kod.Length)
                {
                    j = 0;
                }
            }

            return znaki;
        }

        /// <summary>
        /// Metoda zwraca napis na podstawie zakodowanego algorytmem napisu
        /// </summary>
        /// <param name="code">Zakodowany napis</param>
        /// <returns>Napis - odkodowany</returns>
        private string Code2String(byte[] code)
        {
            // Same keyed XOR as Code2ByteArray, applied to the bytes produced by HexStr2ByteArray.
            Encoding ec = Encoding.GetEncoding(1250);
            byte[] kod = ec.GetBytes("WsTaŃuNiE");
            int j = 0;
            for (int i = 0; i < code.Length; i++)
            {
                // Overwrites the passed array in place, so after the call the caller's array holds
                // decoded bytes.
                code[i] = (byte)(kod[j] ^ code[i]);
                j++;
                if (j >= kod.Length)
                {
                    j = 0;
                }
            }

            // Decodes with code page 1250, matching the encoding Code2ByteArray used, so non-ASCII
            // letters come back unchanged.
            return ec.GetString(code);
        }

        /// <summary>
        /// Metoda konwertuje tablicę bajtów w napis z liczby szestnastkowych
        /// </summary>
        /// <param name="bInput">Tablica bajtów</param>
        /// <returns>Zwraca napis z liczbami szesnastkowymi</returns>
        private string Byte2HexStr(byte[] bInput)
        {
            // BitConverter gives pairs like "4A-0F"; removing the hyphens yields "4A0F", which is
            // exactly two characters per byte, as HexStr2ByteArray expects.
            return BitConverter.ToString(bInput).Replace("-", string.Empty);
        }

        /// <summary>
        /// Metoda konwertuje napis z liczbami sześnastkowymi na tablicę bajtów
        /// </summary>
        /// <param name="hexString">Napis z liczbami szesnastkowymi</param>
        /// <returns>Zwraca tablicę z bajtami</returns>
        private byte[] HexStr2ByteArray(string hexString)
        {
            // Each byte needs exactly two hex characters, so an odd length cannot be split into
            // pairs.
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, "Klucz binarny nie może posiadać nieparzystą liczbę elementów: {0}", hexString));
            }

            var xRet = new byte[hexString.Length / 2];
            for (var i = 0; i < xRet.Length; i++)
            {
                // Pair i covers characters 2i and 2i+1; for example, "4A0F" yields the bytes 0x4A
                // and 0x0F.
                var sTemp = hexString.Substring(i * 2, 2);
                xRet[i] = byte.Parse(sTemp, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return xRet;
        }

        /// <summary>
        /// Konstruktor klasy Licence
        /// </summary>
        /// <param name="ConnString">Tekst połączenia SQL</param>
        public Licence(string ConnString)
        {
            /*
            LineNo:1 Nazwa modułu
            LineNo:2 Liczba stanowisk
            LineNo:3 Numer licencji
            LineNo:4 Data wygaśnięcia
            LineNo:5 Typ licencji
            LineNo:6 Właściciel licencji
            LineNo:7 Adres właściciela
            LineNo:8 Suma kontrolna licencji
            LineNo:9 Suma kontrolna właściciela
            LineNo:10 Numer wersji
            */

            _licError = "";
            // Defaults keep every string non-null even when no licence row is read, so the
            // checksum and activation methods can still concatenate them.
            _licNazwaMod = "";
            _licNumer = "";
            _licData = default(DateTime).Date;
            _licTyp = "";
            _licNazwaWlasc = "";
            _licAdresWlasc = "";
            _licNumerWersji = "";
            _machineid = "";
            _licIDAktywacji = string.Empty;
            // The build timestamp is read before the database is touched, so it is set even when
            // the licence query fails.
            _appBuildDate = RetrieveLinkerTimestamp();
            // Stays true unless a licence row is actually read; LicenceIsValid reports error 1 in
            // that case.
            _noLicence = true;
            object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            // Without a product attribute nothing is read, and _connString stays unset, so later
            // database methods cannot open a connection.
            if (attributes.Length > 0)
            {
                // The product name is uppercased before lookup, so the query depends on NazwaMod
                // being stored in a form the database collation matches.
                _licNazwaMod = ((AssemblyProductAttribute)attributes[0]).Product.ToUpper();
                _connString = ConnString;
                // Połączenie z bazą danych
                SqlConnection xConn = new SqlConnection(_connString);
                try
                {
                    xConn.Open();
                    // Odczytanie licencji na podstawie nazwy modułu
                    SqlCommand xComm = new SqlCommand("select * FROM toolSysLicencja WHERE NazwaMod = @NazwaMod", xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod);
                    SqlDataReader xDR = xComm.ExecuteReader();
                    // Only the first matching row is used; any further rows for the same module
                    // are ignored.
                    if (xDR.Read())
                    {
                        _noLicence = false;
                        // The module name is replaced by the trimmed stored value, and that value
                        // is what the checksums and seat queries use afterwards.
                        _licNazwaMod = Convert.ToString(xDR["NazwaMod"]).Trim();
                        _licLiczba = Convert.ToInt32(xDR["LiczbaLic"]);
                        _licNumer = Convert.ToString(xDR["NrLicencji"]).Trim();
                        _licData = Convert.ToDateTime(xDR["DataLic"]);
                        _licTyp = Convert.ToString(xDR["TypLic"]).Trim();
                        _licNazwaWlasc = Convert.ToString(xDR["NazwaWlasc"]).Trim();
                        _licAdresWlasc = Convert.ToString(xDR["AdresWlasc"]).Trim();
                        _licSumaKontrLic = Convert.ToInt32(xDR["SumaKontrolnaLic"]);
                        _licSumaKontrWl = Convert.ToInt32(xDR["SumaKontrolnaWl"]);
                        _licNumerWersji = Convert.ToString(xDR["NumerWersji"]).Trim();
                        _licTypSzczLic = Convert.ToInt32(xDR["TypLicencji"]);
                        // An "as string" cast maps DBNull or a non-string value to empty, which
                        // LicenceIsActivated treats as not activated.
                        _licIDAktywacji = xDR["IDAktywacji"] as string ?? string.Empty;
                    }

                    xConn.Close();
                    xConn = null;
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Metoda sprawdza czy licencja jest ważna i przypisuje do licencji identyfikator komputera
        /// </summary>
        /// <returns>Zwraca true jeżeli licencja jest ważna, false - nie ważna</returns>
        public bool LicenceIsValid()
        {
            // Result and error state are reset on every call, so LicError and LicErrorNo always
            // describe only the latest validation.
            bool xRet = false;
            _licError = "";
            _licErrorNo = 0;
            if (_noLicence)
            {
                _licError = "Brak licencji, lub problem z odczytem!!!";
                _licErrorNo = 1;
                return xRet;
            }

            // Sumy kontrolne
            if (_licSumaKontrLic == SumaKontrLic())
            {
                // The licence checksum is tested before the owner checksum, so a row with both
                // wrong reports code 3, not 2.
                if (_licSumaKontrWl == SumaKontrWl())
                {
                    switch (_licTyp)
                    {
                        case "D":
                            // Demo licences stop working on day 30 after issue: issued on day 0,
                            // on day 30 the sum equals today and the <= test fails the licence.
                            if (_licData.AddDays(30) <= DateTime.Today.Date)
                            {
                                _licError = "Minął okres używania wersji demonstracyjnej";
                                _licErrorNo = 6;
                            }

                            break;
                        case "L":
                            // Time-limited licences follow the same rule with 90 days, matching
                            // the period that LicData reports.
                            if (_licData.AddDays(90) <= DateTime.Today.Date)
                            {
                                _licError = "Minął okres używania wersji ograniczonej czasowo, zakup pełną wersję licencji";
                                _licErrorNo = 6;
                            }

                            break;
                        default:
                            // Jeżeli wersja programu jest większa niż 1 rok od wygaznięcia licencji itd
                            if (_licData.AddDays(365) <= _appBuildDate)
                            {
                                _licError = "Wersja programu zbyt nowa. Zakup przedłużenie licencji";
                                _licErrorNo = 6;
                            }

                            break;
                    }

                    // A true result here only means the checks passed; the seat registration below
                    // decides the final return value.
                    if (_licErrorNo == 0)
                    {
                        xRet = true;
                    }
                }
                else
                {
                    _licError = "Błędna suma kontrolna właściciela licencji!!!";
                    _licErrorNo = 2;
                }
            }
            else
            {
                _licError = "Błędna suma kontrolna licencji!!!";
                _licErrorNo = 3;
            }

            if (_licErrorNo == 0)
            {
                // Reset to false so that only a successful update or insert of the seat row can
                // make the method return true.
                xRet = false;

                // Obliczenie ID maszyny
                string sHostName = Environment.MachineName;
                // Host name is cut to at most 15 characters before it is stored or compared in the
                // seat table.
                sHostName = sHostName.Substring(0, sHostName.Length < 15 ? sHostName.Length : 15);
                // In a remote session each Windows identity gets its own identifier, so several
                // users on one terminal server take separate seats.
                if (SystemInformation.TerminalServerSession)
                {
                    // Jeżeli jesteśmy w sesji terminala wykonywana jest metoda dla terminala                
                    using (System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create())
                    {
                        byte[] bytz = Encoding.UTF8.GetBytes(System.Security.Principal.WindowsIdentity.GetCurrent().Name);
                        byte[] hashBytes = md5Hasher.ComputeHash(bytz);
                        // Builds "R:" plus hex of hash bytes 0, 7 and 15 (six hex digits in
                        // total), then ":" and the user name, e.g. "R:1A2B3C:user".
                        _machineid = "R:" + hashBytes[0].ToString("X2") + hashBytes[7].ToString("X2") + hashBytes[15].ToString("X2") + ":" + Environment.UserName;
                    }
                }
                else
                {
                    try
                    {
                        // Jeżeli nie oblicz ID CPU
                        ManagementObjectSearcher mSearcher = new ManagementObjectSearcher("Select * From Win32_processor");
                        ManagementObjectCollection myCollection = mSearcher.Get();
                        _machineid = string.Empty;
                        foreach (ManagementObject obj in myCollection)
                        {
                            // With several processors, the loop keeps the ID of the last one
                            // enumerated.
                            _machineid = obj["ProcessorID"] as string ?? string.Empty;
                        }

                        // Sprawdz ID płyty głównej
                        if (_machineid == string.Empty || _machineid.Replace("0", string.Empty).Trim() == string.Empty)
                        {
                            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                            foreach (ManagementObject share in searcher.Get())
                            {
                                _machineid = share["SerialNumber"] as string ?? string.Empty;
                            }

                            // Jezeli nie znaleziono ID CPU i ID płyty głównej, spreparuj ID na podstawie NAZWY HOSTA
                            if (_machineid == string.Empty || _machineid.Replace("0", string.Empty).Trim() == string.Empty)
                            {
                                // Last fallback is the host name's code page 1250 bytes in hex;
                                // for example, "PC" becomes "5043".
                                string sHostNamwidth1250 = BitConverter.ToString(Encoding.GetEncoding(1250).GetBytes(sHostName));
                                _machineid = sHostNamwidth1250.Replace("-", string.Empty);
                            }
                            // Left-padding with '0' to 15 characters happens only on this fallback
                            // path; a usable processor ID is kept at its own length.
                            _machineid = _machineid.PadLeft(15, '0');
                        }
                    }
                    catch
                    {
                        // Jeżeli nie oblicz ID CPU i konwersja na nazwę hosta nie powiodła się, sprepaoruj ID bezpośrednio na
                        // podstawie HOSTA
                        string sHostNamewidthwidth1250 = BitConverter.ToString(Encoding.GetEncoding(1250).GetBytes(sHostName));
                        // Any WMI failure falls back directly to the hex host name, padded the
                        // same way.
                        _machineid = sHostNamewidthwidth1250.Replace("-", string.Empty);
                        _machineid = _machineid.PadLeft(15, '0');
                    }
                }
                try
                {
                    // Zapis hosta i ID w bazie danych
                    _machineid = _machineid.Substring(0, _machineid.Length < 20 ? _machineid.Length : 20);
                    SqlConnection xConn = new SqlConnection(_connString);
                    xConn.Open();

                    // Sprawdź czy ID maszyny nie zostało już wykorzystane
                    SqlCommand xComm = new SqlCommand("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod AND IDMaszyny = @IDMaszyny AND HostName=@HostName", xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod);
                    xComm.Parameters.AddWithValue("@IDMaszyny", _machineid);
                    xComm.Parameters.AddWithValue("@HostName", sHostName);
                    // If no row matches, Convert.ToInt32 of a null scalar gives 0; if the query
                    // throws, the value stays -1. Both take the new-seat path.
                    int xIDExist = -1;
                    try
                    {
                        xIDExist = Convert.ToInt32(xComm.ExecuteScalar());
                    }
                    catch
                    {
                        // ignored
                    }

                    if (xIDExist > 0)
                    {
                        // A known workstation only refreshes its last-login date (as yyyyMMdd
                        // text) and host name, and never counts against the seat limit.
                        xComm = new SqlCommand("UPDATE toolSysLicencjaWyk SET DataOstLog = @DataOstLog, HostName =@HostName  WHERE ID=@ID", xConn);
                        xComm.Parameters.AddWithValue("@DataOstLog", DateTime.Today.Date.ToString("yyyyMMdd"));
                        xComm.Parameters.AddWithValue("@HostName", sHostName);
                        xComm.Parameters.AddWithValue("@ID", xIDExist);
                        xComm.ExecuteNonQuery();
                        xRet = true;
                    }
                    else
                    {
                        // Sprawdź czy licencja nie jest wyczerpana
                        xComm = new SqlCommand("SELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod", xConn);
                        xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod);
                        // Counts every seat row for the module, whichever workstation holds it.
                        int iCount = Convert.ToInt32(xComm.ExecuteScalar());

                        if (iCount >= _licLiczba)
                        {
                            // When all seats are taken, the single oldest row whose last login is
                            // at least one day old is deleted, and the remaining rows are
                            // recounted. For example, with 5 seats, 5 rows and one unused since
                            // yesterday, the count drops to 4 and this workstation is inserted. At
                            // most one row is freed per call.
                            xComm = new SqlCommand("SET NOCOUNT ON\r\nDECLARE @ID INT\r\nselect TOP 1 @ID=ID from toolSysLicencjaWyk WHERE NazwaMod=@NazwaMod AND DATEDIFF(d,DataOstLog,GETDATE())>=1 ORDER BY DataOstLog \r\nIF (@ID IS NOT NULL)\r\n\tDELETE FROM toolSysLicencjaWyk  WHERE ID=@ID\r\nSET NOCOUNT OFF\r\nSELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod", xConn);
                            xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod);
                            iCount = Convert.ToInt32(xComm.ExecuteScalar());
                        }

                        // A seat is still unavailable, so code 5 is set and the result stays
                        // false.
                        if (iCount >= _licLiczba)
                        {
                            _licErrorNo = 5;
                            _licError = string.Format("Przypisano już wszystkie licencje ({0})", _licLiczba);
                        }
                        else
                        {
                            // A new seat records today as both the assignment date and the
                            // last-login date, so it cannot be reclaimed by the cleanup above on
                            // the same day.
                            xComm = new SqlCommand("INSERT INTO toolSysLicencjaWyk (NazwaMod, HostName, DataPrzypisania, DataOstLog, IDMaszyny) VALUES (@NazwaMod, @HostName, @Data, @Data, @IDMaszyny)", xConn);
                            xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod);
                            xComm.Parameters.AddWithValue("@HostName", sHostName);
                            xComm.Parameters.AddWithValue("@Data", DateTime.Today.Date.ToString("yyyyMMdd"));
                            xComm.Parameters.AddWithValue("@IDMaszyny", _machineid);
                            xComm.ExecuteNonQuery();
                            xRet = true;
                        }
                    }

                    xConn.Close();
                    xConn = null;
                }
                catch (Exception ex)
                {
                    // Any database failure during registration becomes code 4, with the provider's
                    // message appended, and the method returns false.
                    _licError = "Brak możliwości wykorzystania tabeli licencji, oryginalny błąd: " + ex.Message;
                    _licErrorNo = 4;
                }
            }

            return xRet;
        }

        /// <summary>
        /// Metoda sprawdza czy moduł jest aktywowany
        /// </summary>
        /// <returns>Prawda - aktywowany, Fałsz - nie aktywowany</returns>
        public bool LicenceIsActivated()
        {
            // Demo and time-limited licences need no activation number and always count as
            // activated.
            if ((_licTyp == "D") || (_licTyp == "L"))
            {
                return true;
            }

            if (_licIDAktywacji == string.Empty)
            {
                return false;
            }

            // For other types, the stored identifier must equal the number derived from the
            // current issue date, seat count and licence number.
            return LicActivationNumber() == _licIDAktywacji;
        }

        /// <summary>
        /// Replaces the in-memory licence with a one-seat demo of type D issued today, then upserts
        /// it. The returned value reflects only whether the save succeeded, while the error state
        /// and _noLicence are cleared either way, so LicenceIsValid on this instance then accepts
        /// it for 30 days.
        /// </summary>
        public bool CreateDemoLic()
        {
            bool xRet = false;
            object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length > 0)
            {
                try
                {
                    _licNazwaMod = ((AssemblyProductAttribute)attributes[0]).Product.ToUpper();
                    _licLiczba = 1;
                    _licNumer = "DEMO";
                    _licData = DateTime.Today.Date;
                    _licTyp = "D";
                    _licNazwaWlasc = "Wersja demonstracyjna";
                    _licAdresWlasc = "Wersja posiada ograniczenia czasowe";
                    // Version comes from the executing assembly; it is written only when
                    // SaveLicToDatabase inserts a new row.
                    _licNumerWersji = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    _licTypSzczLic = 0;
                    _licSumaKontrLic = SumaKontrLic();
                    _licSumaKontrWl = SumaKontrWl();
                    xRet = SaveLicToDatabase();
                    _licErrorNo = 0;
                    _licError = string.Empty;
                    _noLicence = false;
                }
                catch
                {
                    // ignored
                }
            }

            return xRet;
        }

        /// <summary>
        /// Builds a five-seat type L licence from todayDate's year and upserts it, with the same
        /// return and state handling as CreateDemoLic.
        /// </summary>
        public bool CreateFreeLic(DateTime todayDate)
        {
            bool xRet = false;
            object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length > 0)
            {
                try
                {
                    _licNazwaMod = ((AssemblyProductAttribute)attributes[0]).Product.ToUpper();
                    _licLiczba = 5;
                    _licNumer = "DARMOWA";
                    // Issue date is the last day of the year minus 90 days, so the 90-day rule
                    // puts expiry on that last day, which is also the first day LicenceIsValid
                    // rejects it.
                    _licData = (new DateTime(todayDate.Year, 12, 31)).AddDays(-90);
                    _licTyp = "L";
                    _licNazwaWlasc = "Licencja darmowa";
                    _licAdresWlasc = string.Format("Ważna do końca roku {0}", todayDate.Year);
                    _licNumerWersji = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    _licTypSzczLic = 0;
                    _licSumaKontrLic = SumaKontrLic();
                    _licSumaKontrWl = SumaKontrWl();
                    xRet = SaveLicToDatabase();
                    _licErrorNo = 0;
                    _licError = string.Empty;
                    _noLicence = false;
                }
                catch
                {
                    // ignored
                }
            }

            return xRet;
        }

        public bool SaveLicToDatabase()
        {
            bool result = false;
            StringBuilder xQuery = new StringBuilder();
            // Upsert keyed on NazwaMod: an existing row is updated, otherwise a new row is
            // inserted.
            xQuery.AppendLine("IF EXISTS(select * from toolSysLicencja WHERE NazwaMod = @NazwaMod)");
            // The update branch does not touch NumerWersji or IDAktywacji, so both keep their
            // stored values.
            xQuery.AppendLine("UPDATE toolSysLicencja SET LiczbaLic = @LiczbaLic, NrLicencji = @NrLicencji, DataLic = @DataLic, TypLic = @TypLic, NazwaWlasc=@NazwaWlasc, AdresWlasc = @AdresWlasc, SumaKontrolnaLic = @SumaKontrolnaLic, SumaKontrolnaWl = @SumaKontrolnaWl, TypLicencji = @TypLicencji");
            xQuery.AppendLine("WHERE NazwaMod = @NazwaMod");
            xQuery.AppendLine("ELSE");
            xQuery.AppendLine("INSERT INTO toolSysLicencja (NazwaMod, LiczbaLic, NrLicencji, DataLic, TypLic, NazwaWlasc, AdresWlasc, SumaKontrolnaLic,SumaKontrolnaWl, TypLicencji, NumerWersji)");
            xQuery.AppendLine("VALUES (@NazwaMod,@LiczbaLic,@NrLicencji,@DataLic, @TypLic,@NazwaWlasc,@AdresWlasc, @SumaKontrolnaLic, @SumaKontrolnaWl, @TypLicencji, @NumerWersji)");
            // Both checksums are recomputed from the current fields, so the stored sums always
            // match what LicenceIsValid will compute from the same values.
            _licSumaKontrWl = SumaKontrWl();
            _licSumaKontrLic = SumaKontrLic();
            try
            {
                using (SqlConnection xConn = new SqlConnection(_connString))
                {
                    xConn.Open();
                    SqlCommand xComm = new SqlCommand(xQuery.ToString(), xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod ?? string.Empty);
                    xComm.Parameters.AddWithValue("@LiczbaLic", _licLiczba);
                    xComm.Parameters.AddWithValue("@NrLicencji", _licNumer ?? string.Empty);
                    // Issue date is sent as yyyyMMdd text; the constructor reads it back through
                    // Convert.ToDateTime.
                    xComm.Parameters.AddWithValue("@DataLic", _licData.ToString("yyyyMMdd"));
                    xComm.Parameters.AddWithValue("@TypLic", _licTyp ?? string.Empty);
                    xComm.Parameters.AddWithValue("@NazwaWlasc", _licNazwaWlasc);
                    xComm.Parameters.AddWithValue("@AdresWlasc", _licAdresWlasc);
                    xComm.Parameters.AddWithValue("@SumaKontrolnaLic", _licSumaKontrLic);
                    xComm.Parameters.AddWithValue("@SumaKontrolnaWl", _licSumaKontrWl);
                    xComm.Parameters.AddWithValue("@TypLicencji", _licTypSzczLic);
                    xComm.Parameters.AddWithValue("@NumerWersji", _licNumerWersji ?? string.Empty);
                    xComm.ExecuteNonQuery();
                    result = true;
                    xConn.Close();
                }
            }
            catch
            {
                // ignored
            }

            // True only when the statement ran without an exception; any failure, including an
            // unset connection string, returns false.
            return result;
        }

        public bool CheckDefaultAccess(string login)
        {
            bool xRet = false;
            // Counts access rows joined to the user by login and to the licence by IDMod where
            // DOSTEP = 1; one or more rows grant access.
            string xQuery = "SELECT COUNT(*) AS Ilosc" + "  from toolSysAppsAccess sap" + " INNER JOIN toolSysUzytkownicy suz ON SUZ.ID = sap.IDLog" + " INNER JOIN toolSysLicencja sli ON SLI.IDMod = sap.IDMod" + " WHERE SLI.NazwaMod = @NazwaMod AND SUZ.login = @Login AND DOSTEP = 1";
            try
            {
                using (SqlConnection xConn = new SqlConnection(_connString))
                {
                    xConn.Open();
                    SqlCommand xComm = new SqlCommand(xQuery, xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod ?? string.Empty);
                    xComm.Parameters.AddWithValue("@Login", login ?? string.Empty);
                    int xResult = Convert.ToInt32(xComm.ExecuteScalar());
                    if (xResult > 0)
                    {
                        xRet = true;
                    }

                    xConn.Close();
                }
            }
            catch
            {
                // ignored
            }

            // Any query or connection failure yields false, the same as having no access row.
            return xRet;
        }

        public string GetAppRights(string login)
        {
            string xRet = string.Empty;
            // Selects Prawo rows of Typ 1 for this login and module; ExecuteScalar returns only
            // the first column of the first row.
            string xQuery = "select Prawo from toolSysAppsRights sap" + " INNER JOIN toolSysUzytkownicy suz ON SUZ.ID = sap.IDLog" + " INNER JOIN toolSysLicencja sli ON SLI.IDMod = sap.IDMod" + " WHERE SLI.NazwaMod = @NazwaMod AND SUZ.login = @Login AND sap.Typ = 1";
            try
            {
                using (SqlConnection xConn = new SqlConnection(_connString))
                {
                    xConn.Open();
                    SqlCommand xComm = new SqlCommand(xQuery, xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _licNazwaMod ?? string.Empty);
                    xComm.Parameters.AddWithValue("@Login", login ?? string.Empty);
                    // Convert.ToString turns a missing row or a DBNull into an empty string, so
                    // the caller gets empty text rather than null.
                    xRet = Convert.ToString(xComm.ExecuteScalar());
                    xConn.Close();
                }
            }
            catch
            {
                // ignored
            }

            return xRet;
        }

        /// <summary>
        /// Generuje numer aktywacji modułu
        /// </summary>
        /// <returns>Numer aktywacji modułu</returns>
        public string LicActivationNumber()
        {
            string keyString = string.Empty;
            // Source text is the issue date as yyMMdd, then the seat count, then the licence
            // number; changing any of these changes the activation number.
            string xActivationNumber = _licData.ToString("yyMMdd") + _licLiczba.ToString() + _licNumer;
            if (xActivationNumber.Length == 0)
            {
                return keyString;
            }

            // ASCII encoding maps non-ASCII characters in the licence number to '?' (0x3F) before
            // mixing.
            byte[] bCode = Encoding.ASCII.GetBytes(xActivationNumber);
            // Fixed 16-byte base: only the first 16 source bytes are XORed into it, later bytes
            // are ignored, and a shorter source leaves the remaining base bytes unchanged.
            byte[] bText = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 0, 1, 2, 3, 4, 5 };

            for (int i = 0; i < bText.Length; i++)
            {
                if (i < bCode.Length)
                {
                    // For example, a source character '5' (0x35) at position 3 gives 0x35 XOR 0x03
                    // = 0x36.
                    bText[i] = (byte)(bText[i] ^ bCode[i]);
                }
            }

            // Output is always 16 bytes as uppercase hex in four groups of eight characters joined
            // by hyphens, 35 characters in total, since a hyphen goes before bytes 4, 8 and 12.
            for (int i = 0; i < bText.Length; i++)
            {
                if (i % 4 == 0 && i > 0)
                {
                    keyString += "-";
                }

                keyString += string.Format("{0:X2}", bText[i]);
            }

            return keyString;
        }
    }
}
