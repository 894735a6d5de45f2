/*
 * Takes a JPK XML string, shows its header data (form code, submission purpose, period, entity)
 * and control totals in labels, and builds a two-column table of name/value rows for printing. The
 * constructor parses the XML and records whether that succeeded. Load picks WyliczJPKV7 or
 * WyliczJPKVAT from the _Co prefix, and both read the shared xmlDoc and write the labels and
 * dtPodsumy. Shown then closes the form when that call returned false. btnPrint_Click hands the
 * finished dtPodsumy to a separate print form and closes this one, so printing relies on Load
 * having filled the table first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Data;

namespace TorsaTec
{
    public partial class F_GetInfoAboutJPK_VAT : Form
    {
        /// <summary>
        /// Set only after LoadXml succeeds; both compute methods return false at once while it is
        /// false, so a parse failure ends with the form closing in Shown.
        /// </summary>
        bool xmlLoaded;
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Starts with no columns; each compute method replaces it with a fresh two-column table,
        /// and btnPrint_Click passes that instance to the print form.
        /// </summary>
        DataTable dtPodsumy = new DataTable();
        /// <summary>
        /// Result of the compute method run in Load; Shown closes the form when it is false.
        /// </summary>
        bool daneWczytane;
        /// <summary>
        /// Selects the computation path: values starting with "JPK_V7" go to WyliczJPKV7, anything
        /// else to WyliczJPKVAT. The V7 path also shows this value as the form code.
        /// </summary>
        string _Co = "JPK_VAT";

        /// <summary>
        /// The member names, via ToString, are the column names of dtPodsumy ("Pole" for the field
        /// name, "Wartosc" for its text value).
        /// </summary>
        private enum dtFields
        {
            Pole,
            Wartosc
        }
        
        /// <summary>
        /// An empty Co keeps the default "JPK_VAT"; passing null explicitly throws on Co.Length.
        /// Parse errors do not escape the constructor: they are shown in a message box and leave
        /// xmlLoaded false.
        /// </summary>
        public F_GetInfoAboutJPK_VAT(string xml, string Co="")
        {
            InitializeComponent();
            if (Co.Length > 0)
            {
                _Co = Co;

            }

            // Any exception from LoadXml (malformed or empty text) is caught here so the form can
            // still be constructed and then close itself from Shown.
            try
            {
                xmlDoc.LoadXml(xml);
                xmlLoaded = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Shown fires after Load has finished, so daneWczytane already holds the compute result
        /// here.
        /// </summary>
        private void F_GetInfoAboutJPK_VAT_Shown(object sender, EventArgs e)
        {
            // Same "JPK_V7" prefix test as in Load, written with StartsWith, which needs no length
            // guard.
            if (_Co.StartsWith("JPK_V7", StringComparison.Ordinal))
            {
                this.Text = "Informacje o JPK-V7M/K";
            }
            // Closing here, after the form has appeared, ends the dialog when the XML failed to
            // parse or failed the form-code check.
            if (!daneWczytane) Close();
        }

        /// <summary>
        /// Runs the whole computation synchronously on the UI thread while a progress form with a
        /// message and no bar is visible.
        /// </summary>
        private void F_GetInfoAboutJPK_VAT_Load(object sender, EventArgs e)
        {
            lanroVio.F_ProgressForm progressForm = new lanroVio.F_ProgressForm
            {
                InfoMsg = "Obliczam dane w pliku JPK",
                HideProgressBar = true
            };
            // Refresh forces the progress form to paint now, before the long-running call below
            // blocks message processing.
            progressForm.Show();
            progressForm.Refresh();

            // The length guard keeps Substring(0, 6) from throwing on values shorter than six
            // characters; for example "JPK_V7M" takes the V7 path and "JPK_VAT" the other.
            if (_Co.Length > 5 && _Co.Substring(0, 6) == "JPK_V7")
            {
                daneWczytane = WyliczJPKV7();
            }
            else
            {
                daneWczytane = WyliczJPKVAT();
            }
            progressForm.Close();
        }

        /// <summary>
        /// Fills the labels from the first matching element of each tag, then builds dtPodsumy in a
        /// fixed order: four header rows, summed K_ columns of sales rows, summed K_ columns of
        /// purchase rows, and four control-total rows. Returns false only when the XML did not load
        /// or the form code check fails.
        /// </summary>
        private bool WyliczJPKVAT()
        {
            if (!xmlLoaded) return false;

            XmlElement root = xmlDoc.DocumentElement;

            // GetElementsByTagName matches qualified names, so element names are built with the
            // root's prefix; a root "tns:JPK" gives "tns:KodFormularza", an unprefixed root gives
            // "KodFormularza".
            string sPrefix = "";
            if (root.Prefix != "")
                sPrefix = root.Prefix + ":";



            // sprawdzam prawidlowość
            XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "KodFormularza");
            // Only the first KodFormularza is checked; its text must equal "JPK_VAT" exactly
            // (ordinal, case-sensitive), otherwise a message is shown, the UI thread pauses one
            // second and false is returned. A missing element is rejected the same way.
            if (xmlNodes.Count > 0)
            {
                if (!xmlNodes[0].InnerText.Equals("JPK_VAT"))
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_VAT, znaleziony " + xmlNodes[0].InnerText);
                    System.Threading.Thread.Sleep(1000);
                    return false;
                }
                else lblKodFormularzaInfo.Text = xmlNodes[0].InnerText;
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_VAT");
                System.Threading.Thread.Sleep(1000);
                return false;
            }

            // Defaults to "2" when WariantFormularza is absent, so a file without it is labelled
            // by the variant 1/2 rules below.
            string wariantFormularza= "2";
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "WariantFormularza");
            if (xmlNodes.Count > 0)
            {
                wariantFormularza = xmlNodes[0].InnerText;
            }

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "CelZlozenia");
            if (xmlNodes.Count > 0)
            {

                // Variants "1" and "2" treat CelZlozenia "1" as a first submission and anything
                // else as a correction; other variants treat "0" as first submission, e.g. variant
                // "3" with CelZlozenia "2" shows "korekta JPK nr 2".
                if (wariantFormularza == "1" ||
                    wariantFormularza =="2")
                {
                    lblCelZlozeniaInfo.Text = (xmlNodes[0].InnerText == "1") ? "złożenie JPK" : "korekta JPK";
                }
                else
                {
                    lblCelZlozeniaInfo.Text = (xmlNodes[0].InnerText == "0") ? "złożenie JPK" : "korekta JPK nr " + xmlNodes[0].InnerText;

                }
            }

            // The period label is assembled in two steps; if DataOd is missing, DataDo is appended
            // to the designer text "...", giving e.g. "... do: 2020-01-31".
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "DataOd");
            if (xmlNodes.Count > 0)
            {
                lblOkresInfo.Text = "od: " + xmlNodes[0].InnerText;
            }
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "DataDo");
            if (xmlNodes.Count > 0)
            {
                lblOkresInfo.Text += " do: " + xmlNodes[0].InnerText;
            }
            // For variants 1 and 2 the entity name is looked up under the fixed qualified name
            // "etd:PelnaNazwa" rather than the root prefix.
            if (wariantFormularza == "1" ||
                wariantFormularza == "2")
            {
                xmlNodes = xmlDoc.GetElementsByTagName("etd:PelnaNazwa");
            }
            else
            {
                xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PelnaNazwa");
            }
            if (xmlNodes.Count > 0)
            {
                lblPodmiotInfo.Text = xmlNodes[0].InnerText;
            }

            // Parsed again as an integer for the column ranges; a missing or non-numeric variant
            // leaves 0, which keeps the default ranges (sales K_10–K_36, purchases K_43–K_50),
            // unlike the string default of "2" used above.
            int wariantDeklaracji = 0;
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "WariantFormularza");
            if (xmlNodes.Count > 0)
            {
                int.TryParse(xmlNodes[0].InnerText, out wariantDeklaracji);
            }

            // przygotuj tablę podsumowującą
            dtPodsumy = new DataTable();
            // Both columns hold strings, so amounts are stored already formatted with "N2" and
            // counts as the raw XML text.
            dtPodsumy.Columns.Add(dtFields.Pole.ToString(), typeof(string));
            dtPodsumy.Columns.Add(dtFields.Wartosc.ToString(), typeof(string));

            // Header rows copy the label texts set above, so a tag missing from the XML yields the
            // label's designer text "..." in the table.
            DataRow podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Nazwa firmy";
            podsRow[dtFields.Wartosc.ToString()] = lblPodmiotInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Kod formularza";
            podsRow[dtFields.Wartosc.ToString()] = lblKodFormularzaInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Cel złożenia";
            podsRow[dtFields.Wartosc.ToString()] = lblCelZlozeniaInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Okres";
            podsRow[dtFields.Wartosc.ToString()] = lblOkresInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            //end przygotuj tablę podsumowującą
            
            // sumowanie sprzedaży
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "SprzedazWiersz");
            // Inclusive range of K_ column numbers summed over sales rows; wariantDeklaracji 1
            // widens it to K_10–K_38, 2 to K_10–K_39, any other value keeps K_10–K_36.
            int fromSprz = 10; int toSprz = 36;

            decimal sumKol = 0.00M; decimal kolValue = 0.00M;
            switch (wariantDeklaracji)
            {
                case 1:
                    {
                        fromSprz = 10; toSprz = 38;
                        break;
                    }
                case 2:
                    {
                        fromSprz = 10; toSprz = 39;
                        break;
                    }
            }

            bool columnExists = false;
            // For each column number, every sales row is scanned and its value, if present, added
            // to that column's total; this costs columns × rows child lookups.
            for (int kol = fromSprz; kol <= toSprz; kol++)
            {
                sumKol = 0.00M; columnExists = false;
                for (int wiersz = 0; wiersz < xmlNodes.Count; wiersz++)
                {
                    // The element indexer returns the first child element with the given qualified
                    // name, or null when the row has no such column.
                    if (xmlNodes[wiersz].HasChildNodes)
                    {
                        if (xmlNodes[wiersz][sPrefix + "K_" +  kol.ToString()] != null)
                        {
                            // Values are parsed with the invariant culture, so "." is the decimal
                            // separator; text that fails to parse makes TryParse set kolValue to
                            // 0, so it adds nothing. Example: K_19 values "100.50" and "20" in two
                            // rows give 120.50.
                            decimal.TryParse(xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out kolValue);
                            sumKol += kolValue;
                            columnExists = true;
                        }
                    }
                }
                // A column gets a row only if at least one sales row contained it, so a present
                // column summing to zero still appears as "0.00" (in current-culture N2
                // formatting), while an absent one is omitted.
                if (columnExists)
                {
                    podsRow = dtPodsumy.NewRow();
                    podsRow[dtFields.Pole.ToString()] = "K_" + kol.ToString();
                    podsRow[dtFields.Wartosc.ToString()] = sumKol.ToString("N2");
                    dtPodsumy.Rows.Add(podsRow);
                }
            }
            //end sumowanie sprzedaży

            //sumowanie zakupu
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "ZakupWiersz");
            // Purchase columns use the same summing pattern; wariantDeklaracji 1 gives K_42–K_48,
            // 2 and any other value K_43–K_50.
            fromSprz = 43; toSprz = 50;
            sumKol = 0.00M; kolValue = 0.00M;

            switch (wariantDeklaracji)
            {
                case 1:
                    {
                        fromSprz = 42; toSprz = 48;
                        break;
                    }
                case 2:
                    {
                        fromSprz = 43; toSprz = 50;
                        break;
                    }
            }

            for (int kol = fromSprz; kol <= toSprz; kol++)
            {
                sumKol = 0.00M; columnExists = false;
                for (int wiersz = 0; wiersz < xmlNodes.Count; wiersz++)
                {
                    if (xmlNodes[wiersz].HasChildNodes)
                    {
                        if (xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()] != null)
                        {
                            decimal.TryParse(xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out kolValue);
                            sumKol += kolValue;
                            columnExists = true;
                        }
                    }
                }
                if (columnExists)
                {
                    podsRow = dtPodsumy.NewRow();
                    podsRow[dtFields.Pole.ToString()] = "K_" + kol.ToString();
                    podsRow[dtFields.Wartosc.ToString()] = sumKol.ToString("N2");
                    dtPodsumy.Rows.Add(podsRow);
                }
            }
            //end sumowanie zakupu

            // pola podsumowania
            decimal sumCalSprzedaz = 0.00M;
            decimal sumCalZakup = 0.00M;

            // The row count is copied as raw text; when the tag is missing the label keeps its
            // designer text "0", and that text goes into the table.
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "LiczbaWierszySprzedazy");
            if (xmlNodes.Count > 0)
            {
                lblLiczbaWierszySprzedazy_Wartosc.Text = xmlNodes[0].InnerText;
            }

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PodatekNalezny");
            if (xmlNodes.Count > 0)
            {
                // The declared tax total is taken from the XML, not from the column sums above; if
                // the tag is missing the value stays 0 and the table row shows zero while the
                // label keeps its designer text "0,00".
                decimal.TryParse(xmlNodes[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sumCalSprzedaz);
                lblPodatekNalezny_Wartosc.Text = sumCalSprzedaz.ToString("N2");

            }

            // Control-total rows are added after the K_ rows, so they always come last in the
            // printed table.
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Liczba wierszy sprzedaży";
            podsRow[dtFields.Wartosc.ToString()] = lblLiczbaWierszySprzedazy_Wartosc.Text;
            dtPodsumy.Rows.Add(podsRow);
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Podatek należny";
            podsRow[dtFields.Wartosc.ToString()] = sumCalSprzedaz.ToString("N2");
            dtPodsumy.Rows.Add(podsRow);

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "LiczbaWierszyZakupow");
            if (xmlNodes.Count > 0)
            {
                lblLiczbaWierszyZakupow_Wartosc.Text = xmlNodes[0].InnerText;
            }

            // Purchase totals follow the same pattern as the sales totals: count as raw text, tax
            // parsed with the invariant culture and formatted with N2.
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PodatekNaliczony");
            if (xmlNodes.Count > 0)
            {
                decimal.TryParse(xmlNodes[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sumCalZakup);
                lblPodatekNaliczony_Wartosc.Text = sumCalZakup.ToString("N2");
            }

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Liczba wierszy zakupów";
            podsRow[dtFields.Wartosc.ToString()] = lblLiczbaWierszyZakupow_Wartosc.Text;
            dtPodsumy.Rows.Add(podsRow);
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Podatek naliczony";
            podsRow[dtFields.Wartosc.ToString()] = sumCalZakup.ToString("N2");
            dtPodsumy.Rows.Add(podsRow);
            // end fieldy podsumowania
            return true;
        }

        //JPK_V7M dodane 20230707
        private bool WyliczJPKV7()
        {
            // Variant of the computation for JPK_V7 files: the same form-code check, a period
            // built from year/month/quarter, a row for each child of PozycjeSzczegolowe under a
            // section row, then sales K_10–K_36 and purchases K_40–K_47 sums under a second
            // section row, then the same four control-total rows.
            if (!xmlLoaded) return false;

            XmlElement root = xmlDoc.DocumentElement;

            string sPrefix = "";
            if (root.Prefix != "")
                sPrefix = root.Prefix + ":";



            // sprawdzam prawidlowość
            XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "KodFormularza");
            if (xmlNodes.Count > 0)
            {
                // The first KodFormularza text must equal "JPK_VAT" here as well; on success the
                // label shows _Co (e.g. "JPK_V7M") instead of the element text.
                if (!xmlNodes[0].InnerText.Equals("JPK_VAT"))
                {
                    lblKodFormularzaInfo.Text = " błędny ";
                    MessageBox.Show("Błędny kod formularza, oczekiwany JPK_VAT, znaleziony " + xmlNodes[0].InnerText);
                    System.Threading.Thread.Sleep(1000);
                    return false;
                }
                else lblKodFormularzaInfo.Text = _Co;
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany JPK_VAT");
                System.Threading.Thread.Sleep(1000);
                return false;
            }

            string wariantFormularza = "2";
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "WariantFormularza");
            if (xmlNodes.Count > 0)
            {
                wariantFormularza = xmlNodes[0].InnerText;
            }

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "CelZlozenia");
            if (xmlNodes.Count > 0)
            {

                // Unlike the other path, no variant check: "1" shows a first submission and any
                // other value a correction, without a number.
                lblCelZlozeniaInfo.Text = (xmlNodes[0].InnerText == "1") ? "złożenie JPK" : "korekta JPK";
            }

            // Each of Rok, Miesiac and Kwartal that exists is appended to the period text; if Rok
            // is missing, the text starts from the designer "...".
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "Rok");
            if (xmlNodes.Count > 0)
            {
                lblOkresInfo.Text = "rok: " + xmlNodes[0].InnerText;
            }
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "Miesiac");
            if (xmlNodes.Count > 0)
            {
                lblOkresInfo.Text += "   miesiąc: " + xmlNodes[0].InnerText;
            }
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "Kwartal");
            if (xmlNodes.Count > 0)
            {
                lblOkresInfo.Text += "   kwartał: " + xmlNodes[0].InnerText;
            }

            // The entity name is looked up with the root prefix for every variant.
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PelnaNazwa");

            if (xmlNodes.Count > 0)
            {
                lblPodmiotInfo.Text = xmlNodes[0].InnerText;
            }

            int wariantDeklaracji = 0;
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "WariantFormularza");
            if (xmlNodes.Count > 0)
            {
                int.TryParse(xmlNodes[0].InnerText, out wariantDeklaracji);
            }

            // przygotuj tablę podsumowującą
            dtPodsumy = new DataTable();
            dtPodsumy.Columns.Add(dtFields.Pole.ToString(), typeof(string));
            dtPodsumy.Columns.Add(dtFields.Wartosc.ToString(), typeof(string));

            DataRow podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Nazwa firmy";
            podsRow[dtFields.Wartosc.ToString()] = lblPodmiotInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Kod formularza";
            podsRow[dtFields.Wartosc.ToString()] = lblKodFormularzaInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Cel złożenia";
            podsRow[dtFields.Wartosc.ToString()] = lblCelZlozeniaInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Okres";
            podsRow[dtFields.Wartosc.ToString()] = lblOkresInfo.Text;
            dtPodsumy.Rows.Add(podsRow);

            // Rows with an empty value act as section headings in the table; this one precedes the
            // declaration items.
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "CZĘŚĆ DEKLARACYJNA";
            podsRow[dtFields.Wartosc.ToString()] = "";
            dtPodsumy.Rows.Add(podsRow);

            //pozycje szczegolowe dodane 20230608
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PozycjeSzczegolowe");
            // Only the first PozycjeSzczegolowe element is read; each child node becomes one row
            // with its qualified Name (prefix included) and full InnerText, in document order.
            if (xmlNodes.Count > 0)
            {
                string tekst = "";
                for (int i = 0; i < xmlNodes[0].ChildNodes.Count; i++)
                {
                    tekst = xmlNodes[0].ChildNodes[i].InnerText;
                    podsRow = dtPodsumy.NewRow();
                    podsRow[dtFields.Pole.ToString()] = xmlNodes[0].ChildNodes[i].Name;
                    podsRow[dtFields.Wartosc.ToString()] = tekst;
                    dtPodsumy.Rows.Add(podsRow);
                }
            }

            // sumowanie sprzedaży
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "SprzedazWiersz");
            // Sales and purchase ranges are fixed on this path; wariantDeklaracji does not change
            // them.
            int fromSprz = 10, toSprz = 36;

            decimal sumKol = 0.00M; decimal kolValue = 0.00M;
            bool columnExists = false;
            
            // This heading row is added even when the file has no sales or purchase rows.
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "CZĘŚĆ EWIDENCYJNA";
            podsRow[dtFields.Wartosc.ToString()] = "";
            dtPodsumy.Rows.Add(podsRow);


            // Without any SprzedazWiersz the column loop is skipped entirely, so no K_ rows are
            // added for sales.
            if (xmlNodes.Count > 0)
            {
                for (int kol = fromSprz; kol <= toSprz; kol++)
                {
                    sumKol = 0.00M; columnExists = false;
                    for (int wiersz = 0; wiersz < xmlNodes.Count; wiersz++)
                    {
                        if (xmlNodes[wiersz].HasChildNodes)
                        {
                            if (xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()] != null)
                            {
                                decimal.TryParse(xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out kolValue);
                                sumKol += kolValue;
                                columnExists = true;
                            }
                        }
                    }
                    if (columnExists)
                    {
                        podsRow = dtPodsumy.NewRow();
                        podsRow[dtFields.Pole.ToString()] = "K_" + kol.ToString();
                        podsRow[dtFields.Wartosc.ToString()] = sumKol.ToString("N2");
                        dtPodsumy.Rows.Add(podsRow);
                    }
                }
            }
            //end sumowanie sprzedaży

            //sumowanie zakupu
            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "ZakupWiersz");
            // Purchase columns K_40–K_47 are summed with the same rules: invariant-culture
            // parsing, unparseable text counts as 0, and only columns found in at least one row
            // get a row.
            fromSprz = 40; toSprz = 47;

            if (xmlNodes.Count > 0)
            {
                for (int kol = fromSprz; kol <= toSprz; kol++)
                {
                    sumKol = 0.00M; columnExists = false;
                    for (int wiersz = 0; wiersz < xmlNodes.Count; wiersz++)
                    {
                        if (xmlNodes[wiersz].HasChildNodes)
                        {
                            if (xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()] != null)
                            {
                                decimal.TryParse(xmlNodes[wiersz][sPrefix + "K_" + kol.ToString()].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out kolValue);
                                sumKol += kolValue;
                                columnExists = true;
                            }
                        }
                    }
                    if (columnExists)
                    {
                        podsRow = dtPodsumy.NewRow();
                        podsRow[dtFields.Pole.ToString()] = "K_" + kol.ToString();
                        podsRow[dtFields.Wartosc.ToString()] = sumKol.ToString("N2");
                        dtPodsumy.Rows.Add(podsRow);
                    }
                }
            }
            //end sumowanie zakupu

            // pola podsumowania
            decimal sumCalSprzedaz = 0.00M;
            decimal sumCalZakup = 0.00M;

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "LiczbaWierszySprzedazy");
            if (xmlNodes.Count > 0)
            {
                lblLiczbaWierszySprzedazy_Wartosc.Text = xmlNodes[0].InnerText;
            }

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PodatekNalezny");
            if (xmlNodes.Count > 0)
            {
                decimal.TryParse(xmlNodes[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sumCalSprzedaz);
                lblPodatekNalezny_Wartosc.Text = sumCalSprzedaz.ToString("N2");

            }

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Liczba wierszy sprzedaży";
            podsRow[dtFields.Wartosc.ToString()] = lblLiczbaWierszySprzedazy_Wartosc.Text;
            dtPodsumy.Rows.Add(podsRow);
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Podatek należny";
            podsRow[dtFields.Wartosc.ToString()] = sumCalSprzedaz.ToString("N2");
            dtPodsumy.Rows.Add(podsRow);

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "LiczbaWierszyZakupow");
            if (xmlNodes.Count > 0)
            {
                lblLiczbaWierszyZakupow_Wartosc.Text = xmlNodes[0].InnerText;
            }

            xmlNodes = xmlDoc.GetElementsByTagName(sPrefix + "PodatekNaliczony");
            if (xmlNodes.Count > 0)
            {
                decimal.TryParse(xmlNodes[0].InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sumCalZakup);
                lblPodatekNaliczony_Wartosc.Text = sumCalZakup.ToString("N2");
            }

            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Liczba wierszy zakupów";
            podsRow[dtFields.Wartosc.ToString()] = lblLiczbaWierszyZakupow_Wartosc.Text;
            dtPodsumy.Rows.Add(podsRow);
            podsRow = dtPodsumy.NewRow();
            podsRow[dtFields.Pole.ToString()] = "Podatek naliczony";
            podsRow[dtFields.Wartosc.ToString()] = sumCalZakup.ToString("N2");
            dtPodsumy.Rows.Add(podsRow);
            // end fieldy podsumowania
            return true;
        }

        /// <summary>
        /// Closing without printing leaves dtPodsumy with this form only.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hands the computed table to a new print form opened as an MDI child of the main form,
        /// then closes this dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //End of running Form screen print.
            FRPrintingForm.F_PrintFR frPF = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
            // An already open F_PrintFR is closed before a new one is created with this report's
            // selector.
            if (frPF != null) frPF.Close();

            frPF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Wsp_SumaJPKVAT);
            // The table is assigned by reference, so the print form reads the rows exactly as the
            // compute method left them.
            frPF.DaneSzczegolowe = dtPodsumy;

            // The main form is looked up by its name; the print form becomes its MDI child.
            frPF.MdiParent = lanroVio.CommonInfo.FindFormOpen("F_Main");
            frPF.Show();
            // This form is closed only after the print form has been shown and holds the table.
            this.Close();
        }
    }

}
