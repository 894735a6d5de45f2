namespace lanroVio
{
    using System;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Klasa służąca do obsługi odblokowywania dodatkowych funkcji za pomocą kodu aktywacyjnego.
    /// NazwaModułu + NrLicencji + DataLicencji + NAzwaFunkcji = KluczAktywacji
    /// </summary>
    internal class LicForFunctions
    {
        /// <summary>
        /// Nazwa modułu.
        /// </summary>
        private readonly string _nazwaMod;

        /// <summary>
        /// Numer aktywowanej licencji.
        /// </summary>
        private readonly string _nrLic;

        /// <summary>
        /// Data operacji w formacie YYYYMMDD.
        /// </summary>
        private readonly DateTime _dataLic;

        /// <summary>
        /// Nazwa funkcji.
        /// </summary>
        private readonly string _nazwaFunkcji;

        /// <summary>
        /// Inicjalizuje instancje klasy <see cref="LicForFunctions"/>.
        /// </summary>
        /// <param name="nazwaMod">Nazwa modułu.</param>
        /// <param name="nrLic">Numer aktywowanej licencji.</param>
        /// <param name="dataLic">Data operacji.</param>
        /// <param name="nazwaFunkcji">Nazwa funkcji.</param>
        public LicForFunctions(string nazwaMod, string nrLic, DateTime dataLic, string nazwaFunkcji)
        {
            // Values are stored unchecked. LicActivationNumber calls ToLower on nrLic, nazwaMod
            // and nazwaFunkcji, so a null there throws, while the database methods send null as an
            // empty string.
            _nazwaMod = nazwaMod;
            _nrLic = nrLic;
            _dataLic = dataLic;
            _nazwaFunkcji = nazwaFunkcji;
        }

        /// <summary>
        /// Metoda walidująca prawdziwość klucza aktywacyjnego.
        /// </summary>
        /// <param name="kluczAktywacyjny">Klucz aktywacyjny wprowadzony przez użytkownika.</param>
        /// <returns>Wartość <see langword="true"/> wskazuje na ważność klucza, w przeciwnym wypadku zwrócona zostanie wartość <see langword="false"/>.</returns>
        public bool LicIsValid(string kluczAktywacyjny)
        {
            // Only the exact empty string is rejected. A null key reaches Equals below and throws,
            // so callers must pass a non-null value; GetCurrentActivationNumber never returns
            // null.
            if (kluczAktywacyjny == string.Empty)
            {
                return false;
            }

            // Equals is ordinal and case-sensitive, and the generated key uses uppercase hex, so a
            // lowercase entry does not match.
            return kluczAktywacyjny.Equals(this.LicActivationNumber());
        }

        /// <summary>
        /// Generowanie klucza aktywacyjnego.
        /// </summary>
        /// <returns>Zwraca obliczony klucz aktywacyjny.</returns>
        private string LicActivationNumber()
        {
            string keyString = string.Empty;
            // yyyyMMdd always contributes 8 characters. After truncation to 14, the licence number
            // and module name together have 6 characters left, and the licence number takes them
            // first.
            string xActivationNumber = _nrLic.ToLower() + _dataLic.ToString("yyyyMMdd") + _nazwaMod.ToLower();
            string funName = _nazwaFunkcji.ToLower();

            // Names longer than 14 characters are kept whole. Their bytes past index 13 have no
            // code byte to XOR with, so they appear in the key as plain ASCII hex.
            if (funName.Length < 14)
            {
                funName = funName.PadLeft(14, '0');
            }

            // The code string is forced to exactly 14 characters, padded with '0' on the right or
            // cut below. Example: "7" + 8 date digits + "ab" is 11 characters and becomes that
            // plus "000".
            if (xActivationNumber.Length < 14)
            {
                xActivationNumber = xActivationNumber.PadRight(14, '0');
            }

            if (xActivationNumber.Length > 14)
            {
                xActivationNumber = xActivationNumber.Substring(0, 14);
            }

            // ASCII encoding turns every non-ASCII character into '?', so names that differ only
            // in Polish letters give the same key.
            byte[] bCode = Encoding.ASCII.GetBytes(xActivationNumber);
            byte[] bText = Encoding.ASCII.GetBytes(funName);

            for (int i = 0; i < bText.Length; i++)
            {
                if (i < bCode.Length)
                {
                    bText[i] = (byte)(bText[i] ^ bCode[i]);
                }
            }

            // Two uppercase hex digits per byte, with a dash after every 4 bytes. For 14 bytes
            // that gives 8-8-8-4 digits, 31 characters in all.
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

        /// <summary>
        /// Zapis klucza aktywacji w bazie danych.
        /// </summary>
        /// <param name="loginName">Login operatora zarządzającego licencjami.</param>
        /// <param name="kluczAktywacji">Wprowadzony kod zarejestrowania licencji.</param>
        /// <param name="_connString">String połączenia do Bazy Danych.</param>
        /// <returns>Zwraca true, jeżeli dane zostały zapisane w Bazie Danych, w przeciwnym wypadku false.</returns>
        public bool SaveActivationNoToDatabase(string loginName, string kluczAktywacji, string _connString)
        {
            bool result = false;
            StringBuilder xQueryBuilder = new StringBuilder();
            // The upsert is keyed on module plus function name. An existing row only gets a new
            // LicID; Aktualizacja and Uzytkownik keep their insert-time values.
            xQueryBuilder.AppendLine("IF EXISTS(select * from toolSysLicencjaFunkcje WHERE NazwaMod = @NazwaMod AND NazwaFunkcji=@NazwaFunkcji)");
            xQueryBuilder.AppendLine("UPDATE toolSysLicencjaFunkcje SET LicID = @LicID");
            xQueryBuilder.AppendLine("WHERE NazwaMod = @NazwaMod AND NazwaFunkcji=@NazwaFunkcji");
            xQueryBuilder.AppendLine("ELSE");
            xQueryBuilder.AppendLine("INSERT INTO toolSysLicencjaFunkcje (NazwaMod, NazwaFunkcji, LicID, Aktualizacja, Uzytkownik)");
            xQueryBuilder.AppendLine("VALUES (@NazwaMod,@NazwaFunkcji,@LicID,GETDATE(), @Uzytkownik)");

            try
            {
                using (SqlConnection xConn = new SqlConnection(_connString))
                {
                    xConn.Open();
                    SqlCommand xComm = new SqlCommand(xQueryBuilder.ToString(), xConn);
                    // Nulls are sent as empty strings so every parameter carries a value.
                    xComm.Parameters.AddWithValue("@NazwaMod", _nazwaMod ?? string.Empty);
                    xComm.Parameters.AddWithValue("@NazwaFunkcji", _nazwaFunkcji ?? string.Empty);
                    xComm.Parameters.AddWithValue("@LicID", kluczAktywacji ?? string.Empty);
                    xComm.Parameters.AddWithValue("@Uzytkownik", loginName ?? string.Empty);
                    xComm.ExecuteNonQuery();
                    // Set after the statement completes, without checking how many rows were
                    // affected. Any exception skips this and returns false with no detail.
                    result = true;
                    xConn.Close();
                }
            }
            catch
            {
                // Do nothing.
            }

            return result;
        }

        /// <summary>
        /// Pobieranie numeru aktywacyjnego z tabeli licencji funkcjonalnych.
        /// </summary>
        /// <param name="_connString">Tekst połączenia z bazą danych.</param>
        /// <returns>Zwraca numer aktywacujny odczytany z bazy danych.</returns>
        public string GetCurrentActivationNumber(string _connString)
        {
            // Despite its name, this holds the LicID value read back.
            string loginName = string.Empty;
            string xQuery = "SELECT LicID FROM toolsysLicencjaFunkcje WHERE NazwaMod=@NazwaMod AND NazwaFunkcji=@NazwaFunkcji";

            try
            {
                using (SqlConnection xConn = new SqlConnection(_connString))
                {
                    xConn.Open();
                    SqlCommand xComm = new SqlCommand(xQuery, xConn);
                    xComm.Parameters.AddWithValue("@NazwaMod", _nazwaMod ?? string.Empty);
                    xComm.Parameters.AddWithValue("@NazwaFunkcji", _nazwaFunkcji ?? string.Empty);
                    // No row gives null, and a DBNull or non-string column fails the cast. Both
                    // become an empty string, which LicIsValid treats as not activated. Connection
                    // or query errors also end with an empty string.
                    loginName = xComm.ExecuteScalar() as string ?? string.Empty;
                    xConn.Close();
                }
            }
            catch
            {
                // Do nothing.
            }

            return loginName;
        }
    }
}
