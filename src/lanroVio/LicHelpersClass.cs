namespace lanroVio
{
    using System;

    /// <summary>
    /// Klasa służąca do obsługi aktywowania modułów wykupionych w ramach licencji globalnej.
    /// </summary>
    internal class LicHelpersClass
    {
        /// <summary>
        /// Weryfikuje licencje dla danej funkcji.
        /// </summary>
        /// <param name="functionName">Nazwa funkcji, która aktulanie wykonuje walidacje.</param>
        /// <param name="tylkoSprawdz">Opcjonalny parametr eliminuje wyświetlenie komunikatu o potrzebie aktywacji modułu.</param>
        /// <returns>Zwraca wartość true, jeżeli moduł posiada aktywację, w przeciwnym razie zwraca false.</returns>
        public static bool CheckLic4Function(string functionName, bool tylkoSprawdz = false)
        {
            // Stays true when the stored key matches, and also when the activation dialog closes
            // with anything other than Cancel.
            bool result = true;
            // The expected key is derived from these values, so changing the module name, licence
            // number or date makes every stored function key stop matching.
            LicForFunctions xLicForFunctions = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, functionName);
            string licAktNo = xLicForFunctions.GetCurrentActivationNumber(CommonInfo.ConnectionString);
            if (!xLicForFunctions.LicIsValid(licAktNo))
            {
                // Check-only mode: report the missing activation without showing any dialog.
                if (tylkoSprawdz)
                {
                    return false;
                }

                using (F_LicFunctionActivator form = new F_LicFunctionActivator(functionName))
                {
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wykonuje sprawdzenie czy wskazany moduł posiada nadaną licencje oraz czy jest w ważności.
        /// </summary>
        /// <param name="moduleName">Nazwa modułu, która ma zostać sprawdzona.</param>
        /// <returns>Zwraca wartość true, jeżeli moduł został zidentyfikowany, inaczej zwraca false.</returns>
        public static bool CheckIfModuleHasActiveLic(string moduleName)
        {
            // Single quotes are doubled so the name stays inside the literal; a null name becomes
            // ''. Type D rows count for 30 days from DataLic, L for 90 days, U always, and any
            // other type never.
            string query = $"select COUNT(*) from toolsysLicencja WHERE NazwaMod = '{moduleName?.Replace("'", "''")}' AND CASE WHEN TypLic = 'D' AND DATEADD(d, 30, DataLic)>= GETDATE() THEN 1\r\nWHEN TypLic = 'L' AND DATEADD(d, 90, DataLic)>= GETDATE() THEN 1\r\nWHEN TypLic = 'U' THEN 1\r\nELSE 0 END = 1";
            int result = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(query));
            if (result > 0)
            {
                return true;
            }

            return false;
        }
    }
}
