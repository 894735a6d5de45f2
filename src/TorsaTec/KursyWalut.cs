/*
 * Fetches the NBP table A exchange rates for one day over HTTP and inserts the mid rates of
 * selected currencies into tslKursyWalut. The selected currency codes are read from tslWaluta once
 * per instance and reused by later calls. A progress window stays open for the whole call and is
 * closed in finally. Any network or parsing failure is shown briefly in that window and then
 * swallowed, so callers get no signal that the fetch failed.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using lanroVio;

namespace TorsaTec
{
    // Pobieranie kursów walut z tabeli A NBP
    internal class KursyWalut
    {
        // ***************************
        // * Zmienne
        // ***************************
        private bool otwartoWaluty = false;
        private string nbpLink = "https://api.nbp.pl/api/exchangerates/tables/a/";
        private DataTable waluty = new DataTable();

        // *******************************
        // * Pobierz kursy na dzień
        // *******************************
        public void PobierzKurs(DateTime naDzien)
        {
            // Because of this flag, the currency list loads once per instance, and later changes
            // to tslWaluta are not seen by the same instance.
            if (!otwartoWaluty)
            {
                CommonInfo.OpenSQLDataTable("SELECT IDWaluty FROM tslWaluta WHERE Pobierac=1", out waluty);
                otwartoWaluty = true;
            }
            // With no currencies to fetch, no request is sent and no progress window appears.
            if (waluty.Rows.Count == 0) return;

            CultureInfo ci = CultureInfo.InvariantCulture;
            F_ProgressForm progress = new F_ProgressForm();
            progress.InfoMsg = "Wyszukiwanie kursów z dnia: " + naDzien.ToShortDateString();
            progress.HideProgressBar = true;
            progress.Show();
            try
            {
                // The requested day goes into the URL path in yyyy-MM-dd form, and the response is
                // parsed as XML below.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(nbpLink + "/" + naDzien.ToString("yyyy-MM-dd") + "/");
                request.Method = "GET";
                request.ContentType = "application/xml";
                using (StreamReader sr = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    string response = sr.ReadToEnd();
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response);
                    XmlNode node;
                    string nrTabeli = string.Empty;
                    XmlNodeList nodes = doc.GetElementsByTagName("ExchangeRatesTable");
                    // This placeholder never matches a real requested day, so a response without
                    // an ExchangeRatesTable element inserts nothing. A failed TryParseExact also
                    // sets a non-matching value.
                    DateTime dzienTabeli = new DateTime(1800, 1, 1);
                    if (nodes.Count > 0)
                    {
                        node = nodes[0];
                        nrTabeli = node["No"].InnerText;
                        progress.StepMsg = "Tabela  nr " + nrTabeli;
                        // A table whose effective date differs from the requested day means no
                        // rates were published that day. The date check below then skips every
                        // insert.
                        if (DateTime.TryParseExact(node["EffectiveDate"].InnerText, "yyyy-MM-dd", ci, DateTimeStyles.None, out dzienTabeli) && dzienTabeli.Date != naDzien.Date)
                            progress.StepMsg = "W tym dniu nie ogłoszono kursu";
                    }

                    if (dzienTabeli.Date == naDzien.Date)
                    {
                        nodes = doc.GetElementsByTagName("Rate");
                        for (int i = 0; i < nodes.Count; i++)
                        {
                            node = nodes[i];
                            for (int j = 0; j < waluty.Rows.Count; j++)
                            {
                                // Each Rate is compared with every selected code, ignoring case,
                                // and codes not selected in tslWaluta are skipped.
                                if (((string)waluty.Rows[j]["IDWaluty"]).Equals(node["Code"].InnerText, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    progress.StepMsg = "Dopisuję " + node["Code"].InnerText;
                                    decimal kurs;
                                    // Commas become dots so the invariant-culture parse accepts
                                    // either separator; for example, "4,0123" parses as 4.0123. An
                                    // unparsable rate skips only that currency.
                                    if (!decimal.TryParse(node["Mid"].InnerText.Replace(",", "."), NumberStyles.Number, ci, out kurs))
                                        continue;
                                    // The IF NOT EXISTS guard on currency, day and table number
                                    // makes repeated calls for the same day insert each rate only
                                    // once. Przelicznik is always 1, and the day is written as
                                    // yyyyMMdd text.
                                    CommonInfo.ExecuteNonQuerySQL(string.Format(
                                        "IF NOT EXISTS (SELECT * FROM tslKursyWalut WHERE IDWaluty='{0}' AND Dzien='{4}' AND NrTabeli='{3}')\r\n" +
                                        "insert into tslKursyWalut (IDWaluty, Kurs, Przelicznik, NrTabeli, Dzien, Rok, Aktualizacja, Uzytkownik)\r\n" +
                                        "VALUES ('{0}', {1}, {2}, '{3}', '{4}', {5}, GETDATE(), '{6}')",
                                        SqlText(node["Code"].InnerText), kurs.ToString(ci), 1, SqlText(nrTabeli),
                                        dzienTabeli.ToString("yyyyMMdd"), dzienTabeli.Year, SqlText(CommonInfo.LoginName)));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                progress.StepMsg = ex.Message;
                // The pause keeps the error message visible before finally closes the window.
                Thread.Sleep(500);
            }
            finally
            {
                progress.Close();
                progress.Dispose();
            }
        }

        private static string SqlText(string value)
        {
            // Null becomes an empty string, and each single quote is doubled, so O'X becomes O''X.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
