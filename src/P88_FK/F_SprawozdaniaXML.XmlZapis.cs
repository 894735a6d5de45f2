/*
 * Builds an electronic financial statement for the selected report type, `_TypSpr`, and then
 * either prints the selected tab or writes the whole statement to an XML file. `SaveXML` goes
 * through these steps in order. It checks the licence when saving, checks which sections are
 * ticked, and creates a new root object for the type. It then fills the header, introduction,
 * financial tables and notes, one per-type writer at a time, behind a progress window. In print
 * mode it hands the filled section for the current tab to a print form and stops there. Otherwise
 * it serializes the root object, optionally starts XML validation, and for the `xNIP` mode with
 * type `Inna` writes a metrics file with the size and hashes of the saved report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Entry point for both saving and printing. With `printOnly` true, the licence check, the
        /// section checks and the missing-file prompt are skipped, only the sections of
        /// `SF.SelectedTab` are filled, and the result goes to a print form instead of a file. With
        /// `printOnly` false, every ticked section is filled and serialized. `btnSave` is disabled
        /// during the work and re-enabled before every return that is reached normally.
        /// </summary>
        private void SaveXML(bool printOnly)
        {
            // Type `Budzet` is not supported here: the user gets a message and nothing is built,
            // printed or saved.
            if (_TypSpr == TypSpraw.Budzet)
            {
                MessageBox.Show("Jeszcze nie ma !!!");
                return;
            }
            // The licence is checked only for saving to XML. Printing goes ahead without it.
            if (!printOnly)
            {
                // The same key names the licensed function in both the check and the activation
                // dialog, so they must stay identical.
                string menuDescr = "SprFinExp2XML";

                LicForFunctions licF = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, menuDescr);
                // The activation number is read through the shared connection string and then
                // checked against the licence data passed to the constructor.
                string actNumber = licF.GetCurrentActivationNumber(CommonInfo.ConnectionString);
                bool licIsOk = licF.LicIsValid(actNumber);
                // An invalid licence does not stop the run by itself. The activation dialog is
                // shown, and only Cancel aborts. Any other dialog result continues with the save.
                if (!licIsOk)
                {
                    using (F_LicFunctionActivator activator = new F_LicFunctionActivator(menuDescr))
                    {
                        if (activator.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }
            // The required sections depend on the type. `Mala` needs at least one of balance,
            // calculation profit-and-loss or comparative profit-and-loss. The micro types need
            // balance or calculation profit-and-loss. `Emitent` needs nothing. All other types
            // need at least one of the six boxes. Every check is skipped in print mode.
            if (_TypSpr == TypSpraw.Mala)//małe
            {
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !printOnly)
                {
                    MessageBox.Show("Nie zostało zaznaczone odpowiednie sprawozdanie (Bilans, RZiS(kalk) Lub RZiS(por) !!!");
                    return;
                }
            }
            else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)//mikroPoz(4) lub mikroArt3
            {
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !printOnly)
                {
                    MessageBox.Show("Nie zostało zaznaczone odpowiednie sprawozdanie (Bilans, RZiS(kalk) ) !!!");
                    return;
                }
            }
            else if (_TypSpr == TypSpraw.Emitent)//emitent
                { }
            else
            {
                // With `printOnly` true this condition is always false, so the else branch runs.
                // Its prompts are also guarded by `printOnly`, so none of them appear when
                // printing.
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !chbRPPos.Checked && !chbRPBezp.Checked && !chbZWK.Checked && !printOnly)
                {
                    MessageBox.Show("Nie zostało zaznaczone żadne sprawozdanie !!!");
                    return;
                }
                else
                {
                    // The user is only warned here, not blocked: for example, ticking only the
                    // cash-flow box and the equity-changes box asks whether to go on without
                    // balance and profit-and-loss, and Yes continues.
                    if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !printOnly)
                    {
                        if (MessageBox.Show("Powinien być zaznaczony bilans i rachunek zysków. Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Equity changes ticked without either cash-flow variant triggers a yes/no
                    // warning. No cancels the whole run before anything is built.
                    if (chbZWK.Checked && !chbRPPos.Checked && !chbRPBezp.Checked && !printOnly)
                    {
                        if (MessageBox.Show("Przy zestawieniu zmian w kapitale powinien być zaznaczony rachunek przepływów . Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // This is the reverse pairing of the previous check: a cash-flow variant
                    // ticked without equity changes asks for confirmation. The `printOnly` test is
                    // inside the `if`, so no dialog appears when printing.
                    if (!chbZWK.Checked)
                    {
                        if (chbRPPos.Checked || chbRPBezp.Checked)
                        {
                            if (!printOnly && MessageBox.Show("Przy rachuneku przepływów  powinno być zaznaczone zestawinie zmian w kapitale. Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
            }

            // The button stays disabled until one of the re-enabling returns or the end of the
            // method, so a second click cannot start a parallel build.
            btnSave.Enabled = false;
            // A new root object is created on every run, so sections filled by an earlier run (for
            // example a balance that is no longer ticked) are not carried into this output. Only
            // the field for the current type is replaced. The later printing and serialization
            // read the same field.
            if (_TypSpr == TypSpraw.Inna)
            {
                jednostkaInna = new XMLSprFin.JednostkaInna();
            }
            else if (_TypSpr == TypSpraw.Skonsolidowane)
            {
                skonsolidowanaJednostkaInna = new XMLSprFinSk.SkonsolidowanaJednostkaInna();
            }
            else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
            {
                jednostkaMikro = new XMLSprFinMikro.JednostkaMikro();
            }
            else if (_TypSpr == TypSpraw.Mala)
            {
                jednostkaMala = new XMLSprFinMala.JednostkaMala();
            }
            else if (_TypSpr == TypSpraw.Emitent)
            {
                jednostkaEmitent = new XMLSprFinEmitent.JednostkaEmitent();
            }

            // The whole form is disabled while the progress window is up. The `finally` block
            // below turns it back on, even when a step throws or returns early.
            Enabled = false;
            F_ProgressForm progress = new F_ProgressForm();
            // Only the step text is shown in the progress window, because the number of steps
            // changes with the type and the ticked sections.
            progress.HideProgressBar = true;
            progress.InfoMsg = "Zapis sprawozdania";
            progress.Show();
            try
            {
                //zapisuje nagłówek

                progress.StepMsg = ">> Nagłówkek...";
                // `DoEvents` lets the progress window repaint the new step text before the
                // long-running writer blocks the UI thread. The same pattern is repeated before
                // each section.
                Application.DoEvents();
                // These four calls run for every type and in both modes, before any header or
                // section writer, and in this fixed order.
                SaveSJ();
                OpenSJ();
                SaveSW();
                OpenSW();

                //sprawdzić czy pliki informacji dodatkowej istnieja
                bool brakPlikowInfDod = false;
                // Before anything is written, every attached notes file is checked for existence.
                // The loop does not stop at the first missing file, but one missing file is enough
                // to set the flag.
                if (!printOnly)
                {
                    if (listaDodInf.DodInf != null)
                    {
                        for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                        {
                            // Each entry's folder and file name are joined. For example, folder
                            // `C:\Docs` and file `nota.pdf` give `C:\Docs\nota.pdf`, and that path
                            // is what gets tested.
                            if (!File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                            {
                                brakPlikowInfDod = true;
                            }
                        }
                    }

                    // The question appears only if at least one file is missing. Answering No ends
                    // the run here. This return passes through the `finally` block, so the form is
                    // re-enabled and the progress window closed.
                    if (brakPlikowInfDod && MessageBox.Show("Co najmniej jeden ze wskazanych plików infirmacji objaśniającej nie jest dostępny. Wskazane pliki są zapisane lokalnie, możliwe zatem, że zostały usunięte lub nie ma do nich dostępu, czy generować bez nich?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                }


                // Each supported type has its own header writer, chosen by the same type test used
                // for the root object above. The header is filled in both modes, because the print
                // form needs it for every tab.
                if (_TypSpr == TypSpraw.Inna)
                {
                    ZapiszNaglowek();
                }
                else if (_TypSpr == TypSpraw.Mala)
                {
                    ZapiszNaglowek2();
                }
                else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                {
                    ZapiszNaglowek3();
                }
                else if (_TypSpr == TypSpraw.Skonsolidowane)
                {
                    ZapiszNaglowek5();
                }
                else if (_TypSpr == TypSpraw.Emitent)
                {
                    ZapiszNaglowek7();
                }
                // The introduction is always filled when saving. When printing, it is filled only
                // if its tab is the selected one. The same rule, "always on save, only the
                // selected tab on print", applies to every section below.
                if (!printOnly || (printOnly && SF.SelectedTab == tabWprowadzenie))
                {
                    progress.StepMsg = ">> Wprowadzenie...";
                    Application.DoEvents();
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        // The introduction writers return a success flag, unlike the header
                        // writers. On false the run stops, the button is re-enabled, and `finally`
                        // closes the progress window.
                        if (!ZapiszWprowadzenie())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        if (!ZapiszWprowadzenie2())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        if (!ZapiszWprowadzenie3())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        if (!ZapiszWprowadzenie5())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        if (!ZapiszWprowadzenie7())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                }
                // `Emitent` has no balance, profit-and-loss, cash-flow or equity tables, so this
                // whole block is skipped for it.
                if (_TypSpr != TypSpraw.Emitent)
                {
                    //jezeli jestes za wydrukowniem wszystkiego to wchodzisz danego elementu a jesli nie to .checked
                    if (chbBilans.Checked && !printOnly || (printOnly && SF.SelectedTab == tabBilans))
                    {
                        progress.StepMsg = ">> Bilans...";
                        Application.DoEvents();
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            ZapiszBilans();
                        }
                        else if (_TypSpr == TypSpraw.Mala)
                        {
                            ZapiszBilans2();//mala
                        }
                        else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                        {
                            ZapiszBilans3();//mikro
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            ZapiszBilans5();
                        }
                    }
                    // Both profit-and-loss variants share one block, so only one variant is filled
                    // per run.
                    if ((chbRZISKalk.Checked || chbRZISPor.Checked) && !printOnly || 
                        (printOnly && (SF.SelectedTab == tabRZISKalk || SF.SelectedTab == tabRZISPor)))
                    {
                        // The variant starts as 0 (calculation). It becomes 1 (comparative) when
                        // the comparative box is ticked on save, or the comparative tab is
                        // selected on print. If both boxes are ticked when saving, comparative
                        // wins, and the calculation variant is not filled.
                        short wariantRZiS = 0;//kalkulacyjny
                        if (chbRZISPor.Checked && !printOnly || (printOnly && SF.SelectedTab == tabRZISPor))
                        {
                            wariantRZiS = 1;//porownawczy
                        }
                        progress.StepMsg = ">> Rach zysków i strat...";
                        Application.DoEvents();
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            ZapiszRZiS(wariantRZiS);
                        }
                        else if (_TypSpr == TypSpraw.Mala)
                        {
                            ZapiszRZiS2(wariantRZiS);
                        }
                        else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                        {
                            // The micro writer receives the report type instead of the variant
                            // number, so for micro reports the filled profit-and-loss depends on
                            // `MikroPoz` versus `MikroArt3`, not on which box is ticked.
                            ZapiszRZiS3(_TypSpr);
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            ZapiszRZiS5(wariantRZiS);
                        }
                    }

                    // Cash flow and equity changes are filled only for `Inna` and
                    // `Skonsolidowane`. For `Mala` and the micro types these blocks can be entered
                    // but call no writer.
                    if ((chbRPPos.Checked || chbRPBezp.Checked) && !printOnly || 
                        (printOnly && (SF.SelectedTab == tabRPPosr || SF.SelectedTab == tabRPBezp)))
                    {
                        // Cash flow starts as 0 (direct method) and becomes 1 (indirect method)
                        // when the indirect box or tab is chosen. As with profit-and-loss,
                        // indirect wins when both boxes are ticked on save.
                        short _typRP = 0;//bezposrednia
                        if (chbRPPos.Checked && !printOnly || (printOnly && SF.SelectedTab == tabRPPosr))
                        {
                            _typRP = 1;//posrednia
                        }

                        progress.StepMsg = ">> Rachunek przepływów...";
                        Application.DoEvents();

                        if (_TypSpr == TypSpraw.Inna)
                        {
                            ZapiszRPP(_typRP);
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            ZapiszRPP5(_typRP);
                        }
                    }

                    // Equity changes follow the same save-or-selected-tab rule, again only for
                    // `Inna` and `Skonsolidowane`.
                    if (chbZWK.Checked && !printOnly || (printOnly && SF.SelectedTab == tabZWK))
                    {
                        progress.StepMsg = ">> Zmiany w kapitale...";
                        Application.DoEvents();
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            ZapiszZWK();
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            ZapiszZWK5();
                        }
                    }
                }

                // The notes section is filled on every save. When printing, it is filled only when
                // either notes tab is selected, including the separate tab used for consolidated
                // statements.
                if (!printOnly || (printOnly && (SF.SelectedTab == tabPodatek || SF.SelectedTab == tabPodDochSk)))
                {
                    // For `Emitent` the same step fills report files instead of notes, so only the
                    // progress text differs.
                    if (_TypSpr == TypSpraw.Emitent)
                    {
                        progress.StepMsg = ">> Pliki raportów ESPI...";
                    }
                    else
                    {
                        progress.StepMsg = ">> Informacje i objaśnienia...";
                    }
                    Application.DoEvents();
                    // `printOnly` is passed on, so each notes writer can treat printing
                    // differently from saving.
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        ZapiszInformacjeiObjasnienia(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        ZapiszInformacjeiObjasnienia2(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        ZapiszInformacjeiObjasnienia3(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        ZapiszInformacjeiObjasnienia5(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        ZapiszInformacjeiObjasnienia7(printOnly);
                    }
                }
                Application.DoEvents();
            }
            finally
            {
                // This always runs, whether the steps finished, returned early or threw. It
                // restores the form and closes the progress window, so neither stays locked or
                // open.
                Enabled = true;
                progress.Close();
                progress = null;
            }
            // Print mode ends in this block and never reaches the file dialogs below.
            if (printOnly)
            {
                // Any print form that is already open is found by name and closed, so only one
                // print form, holding the newest data, is on screen.
                FRPrintingForm.F_PrintFR prForm = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                if (prForm != null)
                {
                    prForm.Close();
                }
                prForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.SprFin);
                // For each type, the header is wrapped in a one-element list and its list type is
                // passed with it. The selected tab then chooses which filled section goes to the
                // report and which report layout name is used.
                if (_TypSpr == TypSpraw.Inna)
                {
                    List<XMLSprFin.JednostkaInnaNaglowek> naglowek = new List<XMLSprFin.JednostkaInnaNaglowek>();
                    // This reads the root object filled above, so the header writer must have run
                    // before this point. It did run in print mode, because the header is filled
                    // unconditionally.
                    naglowek.Add(jednostkaInna.Naglowek);
                    prForm.ObjectHeaderToPrint = naglowek;
                    prForm.ObjectHeaderType = typeof(List<XMLSprFin.JednostkaInnaNaglowek>);
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFin.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego> wprowadzenie = new List<XMLSprFin.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>();
                        wprowadzenie.Add(jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego);
                        prForm.ObjectToPrint = wprowadzenie;
                        prForm.ObjectType = typeof(List<XMLSprFin.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>);
                        // The layout name is a fixed prefix plus `_v` plus the header's statement
                        // variant. For example, if the variant were 1, this would give
                        // `JednostkaInnaWprowadzenie_v1`, so each variant can have its own layout.
                        prForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        List<XMLSprFin.JednostkaInnaBilans> bilans = new List<XMLSprFin.JednostkaInnaBilans>();
                        bilans.Add(jednostkaInna.Bilans);
                        prForm.ObjectToPrint = bilans;
                        prForm.ObjectType = typeof(List<XMLSprFin.JednostkaInnaBilans>);
                        prForm.ReportFileName = "JednostkaInnaBilans_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        List<XMLSprFin.RZiSKalk> RZiSKalkLista = new List<XMLSprFin.RZiSKalk>();
                        // The calculation variant object is taken from the profit-and-loss
                        // container. On print it is the one filled above, because the selected
                        // calculation tab set the variant to 0.
                        RZiSKalkLista.Add(jednostkaInna.RZiS.RZiSKalk);
                        prForm.ObjectToPrint = RZiSKalkLista;
                        prForm.ObjectType = typeof(List<XMLSprFin.RZiSKalk>);
                        prForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        List<XMLSprFin.RZiSPor> RZiSPorLista = new List<XMLSprFin.RZiSPor>();
                        // The comparative tab set the variant to 1 above, so the comparative
                        // object is the one that was filled in this run.
                        RZiSPorLista.Add(jednostkaInna.RZiS.RZiSPor);
                        prForm.ObjectType = typeof(List<XMLSprFin.RZiSPor>);
                        prForm.ObjectToPrint = RZiSPorLista;
                        prForm.ReportFileName = "JednostkaInnaRZiSPor_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRPPosr)
                    {
                        List<XMLSprFin.PrzeplywyPosr> RPPosr = new List<XMLSprFin.PrzeplywyPosr>();
                        // The indirect tab set the cash-flow type to 1, so the indirect object
                        // matches what `ZapiszRPP` received.
                        RPPosr.Add(jednostkaInna.RPP.PrzeplywyPosr);
                        prForm.ObjectType = typeof(List<XMLSprFin.PrzeplywyPosr>);
                        prForm.ObjectToPrint = RPPosr;
                        prForm.ReportFileName = "JednostkaInnaRPPosr_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRPBezp)
                    {
                        List<XMLSprFin.PrzeplywyBezp> RPBezp = new List<XMLSprFin.PrzeplywyBezp>();
                        RPBezp.Add(jednostkaInna.RPP.PrzeplywyBezp);
                        prForm.ObjectType = typeof(List<XMLSprFin.PrzeplywyBezp>);
                        prForm.ObjectToPrint = RPBezp;
                        prForm.ReportFileName = "JednostkaInnaRPBezp_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabZWK)
                    {
                        List<XMLSprFin.ZestZmianWKapitaleJednostkaInna> zwk = new List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>();
                        zwk.Add(jednostkaInna.ZWK);
                        prForm.ObjectType = typeof(List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>);
                        prForm.ObjectToPrint = zwk;
                        prForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        List<XMLSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> podDochodowy = new List<XMLSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                        // The income-tax part sits inside the notes object, which was filled only
                        // because the tax tab was selected.
                        podDochodowy.Add(jednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                        prForm.ObjectType = typeof(List<XMLSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                        prForm.ObjectToPrint = podDochodowy;
                        prForm.ReportFileName = "JednostkaInnaPodDoch_v" + jednostkaInna.Naglowek.WariantSprawozdania;
                    }
                }
                else if (_TypSpr == TypSpraw.Mala)
                {
                    // Small-entity printing offers only the introduction, balance, both
                    // profit-and-loss variants and tax. The cash-flow and equity tabs have no
                    // branch here.
                    List<XMLSprFinMala.JednostkaMalaNaglowek> naglowek = new List<XMLSprFinMala.JednostkaMalaNaglowek>();
                    naglowek.Add(jednostkaMala.Naglowek);
                    prForm.ObjectHeaderToPrint = naglowek;
                    prForm.ObjectHeaderType = typeof(List<XMLSprFinMala.JednostkaMalaNaglowek>);
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> wprowadzenie = new List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>();
                        wprowadzenie.Add(jednostkaMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala);
                        prForm.ObjectToPrint = wprowadzenie;
                        prForm.ObjectType = typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                        prForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + jednostkaMala.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        List<XMLSprFinMala.BilansJM> bilansMala = new List<XMLSprFinMala.BilansJM>();
                        bilansMala.Add(jednostkaMala.BilansJednostkaMala);
                        prForm.ObjectToPrint = bilansMala;
                        prForm.ObjectType = typeof(List<XMLSprFinMala.BilansJM>);
                        prForm.ReportFileName = "JednostkaMalaBilans_v" + jednostkaMala.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        List<XMLSprFinMala.RZiSKalk> RZiSMalaKalk = new List<XMLSprFinMala.RZiSKalk>();
                        RZiSMalaKalk.Add(jednostkaMala.RZiSJednostkaMala.RZiSKalk);
                        prForm.ObjectToPrint = RZiSMalaKalk;
                        prForm.ObjectType = typeof(List<XMLSprFinMala.RZiSKalk>);
                        prForm.ReportFileName = "JednostkaMalaRZISKalk_v" + jednostkaMala.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        List<XMLSprFinMala.RZiSPor> RZiSMalaPor = new List<XMLSprFinMala.RZiSPor>();
                        RZiSMalaPor.Add(jednostkaMala.RZiSJednostkaMala.RZiSPor);
                        prForm.ObjectToPrint = RZiSMalaPor;
                        prForm.ObjectType = typeof(List<XMLSprFinMala.RZiSPor>);
                        prForm.ReportFileName = "JednostkaMalaRZISPor_v" + jednostkaMala.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> podDochodowy = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                        // The small and micro tax parts use the shared definitions type instead of
                        // a type from their own namespace.
                        podDochodowy.Add(jednostkaMala.DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                        prForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                        prForm.ObjectToPrint = podDochodowy;
                        prForm.ReportFileName = "JednostkaMalaPodDoch_v" + jednostkaMala.Naglowek.WariantSprawozdania;
                    }
                }
                else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                {
                    // Micro printing has a single profit-and-loss object, shown under the
                    // calculation tab, and its introduction is the general-information section.
                    List<XMLSprFinMikro.JednostkaMikroNaglowek> naglowek = new List<XMLSprFinMikro.JednostkaMikroNaglowek>();
                    naglowek.Add(jednostkaMikro.Naglowek);
                    prForm.ObjectHeaderToPrint = naglowek;
                    prForm.ObjectHeaderType = typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek>);
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro> wprowadzenie = new List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>();
                        wprowadzenie.Add(jednostkaMikro.InformacjeOgolneJednostkaMikro);
                        prForm.ObjectToPrint = wprowadzenie;
                        prForm.ObjectType = typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>);
                        prForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + jednostkaMikro.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        List<XMLSprFinMikro.BilansJM> bilansMikro = new List<XMLSprFinMikro.BilansJM>();
                        bilansMikro.Add(jednostkaMikro.BilansJednostkaMikro);
                        prForm.ObjectToPrint = bilansMikro;
                        prForm.ObjectType = typeof(List<XMLSprFinMikro.BilansJM>);
                        prForm.ReportFileName = "JednostkaMikroBilans_v" + jednostkaMikro.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        List<XMLSprFinMikro.RZiSJM> RZiSMikro = new List<XMLSprFinMikro.RZiSJM>();
                        // This prints the one micro profit-and-loss object, whose form was chosen
                        // by report type when it was filled, not by the ticked variant.
                        RZiSMikro.Add(jednostkaMikro.RZiSJednostkaMikro);
                        prForm.ObjectToPrint = RZiSMikro;
                        prForm.ObjectType = typeof(List<XMLSprFinMikro.RZiSJM>);
                        prForm.ReportFileName = "JednostkaMikroRZIS_v" + jednostkaMikro.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> podDochodowy = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                        podDochodowy.Add(jednostkaMikro.InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                        prForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                        prForm.ObjectToPrint = podDochodowy;
                        prForm.ReportFileName = "JednostkaMikroPodDoch_v" + jednostkaMikro.Naglowek.WariantSprawozdania;
                    }
                }
                else if (_TypSpr == TypSpraw.Skonsolidowane)
                {
                    // Consolidated printing covers the same tabs as `Inna`, but its notes come
                    // from a separate tab, matching the notes condition used when filling.
                    List<XMLSprFinSk.SkonsolidowanyNaglowek> naglowek = new List<XMLSprFinSk.SkonsolidowanyNaglowek>();
                    naglowek.Add(skonsolidowanaJednostkaInna.Naglowek);
                    prForm.ObjectHeaderToPrint = naglowek;
                    prForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek>);
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego> wprowadzenie = new List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>();
                        wprowadzenie.Add(skonsolidowanaJednostkaInna.WprowadzenieDoSprawozdaniaFinansowego);
                        prForm.ObjectToPrint = wprowadzenie;
                        prForm.ObjectType = typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>);
                        prForm.ReportFileName = "JednostkaSkonsolidowanaWprowadzenie_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna> bilans = new List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>();
                        bilans.Add(skonsolidowanaJednostkaInna.Bilans);
                        prForm.ObjectToPrint = bilans;
                        prForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>);
                        prForm.ReportFileName = "JednostkaSkonsolidowanaBilans_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        List<XMLSprFinSk.RZiSKalk> RZiSKalkLista = new List<XMLSprFinSk.RZiSKalk>();
                        RZiSKalkLista.Add(skonsolidowanaJednostkaInna.RZiS.RZiSKalk);
                        prForm.ObjectToPrint = RZiSKalkLista;
                        prForm.ObjectType = typeof(List<XMLSprFinSk.RZiSKalk>);
                        prForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        List<XMLSprFinSk.RZiSPor> RZiSPorLista = new List<XMLSprFinSk.RZiSPor>();
                        RZiSPorLista.Add(skonsolidowanaJednostkaInna.RZiS.RZiSPor);
                        prForm.ObjectType = typeof(List<XMLSprFinSk.RZiSPor>);
                        prForm.ObjectToPrint = RZiSPorLista;
                        prForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRPPosr)
                    {
                        List<XMLSprFinSk.PrzeplywyPosr> RPPosr = new List<XMLSprFinSk.PrzeplywyPosr>();
                        RPPosr.Add(skonsolidowanaJednostkaInna.RachPrzeplywow.PrzeplywyPosr);
                        prForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
                        prForm.ObjectToPrint = RPPosr;
                        prForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabRPBezp)
                    {
                        List<XMLSprFinSk.PrzeplywyBezp> RPBezp = new List<XMLSprFinSk.PrzeplywyBezp>();
                        RPBezp.Add(skonsolidowanaJednostkaInna.RachPrzeplywow.PrzeplywyBezp);
                        prForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyBezp>);
                        prForm.ObjectToPrint = RPBezp;
                        prForm.ReportFileName = "JednostkaSkonsolidowanaRPBezp_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabZWK)
                    {
                        List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna> zwk = new List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>();
                        zwk.Add(skonsolidowanaJednostkaInna.ZestZmianWKapitale);
                        prForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>);
                        prForm.ObjectToPrint = zwk;
                        prForm.ReportFileName = "JednostkaSkonsolidowanaZestZmWKap_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                    else if (SF.SelectedTab == tabPodDochSk)
                    {
                        // Unlike the other branches, the notes object is passed here without being
                        // wrapped in a list.
                        prForm.ObjectType = typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>);
                        prForm.ObjectToPrint = skonsolidowanaJednostkaInna.DodatkoweInformacjeIObjasnieniaJednostkaInna;
                        prForm.ReportFileName = "JednostkaSkonsolidowanaPodDoch_v" + skonsolidowanaJednostkaInna.Naglowek.WariantSprawozdania;
                    }
                }
                else if(_TypSpr==TypSpraw.Emitent)
                {
                    // `Emitent` printing offers only the introduction besides the header.
                    List<XMLSprFinEmitent.JednostkaEmitentNaglowek> naglowek = new List<XMLSprFinEmitent.JednostkaEmitentNaglowek>();
                    naglowek.Add(jednostkaEmitent.Naglowek);
                    prForm.ObjectHeaderToPrint = naglowek;
                    prForm.ObjectHeaderType = typeof(List<XMLSprFinEmitent.JednostkaEmitentNaglowek>);
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent> wprowadzenie = new List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent>();
                        wprowadzenie.Add(jednostkaEmitent.WprowadzenieDoSprawozdaniaFinansowego);
                        prForm.ObjectToPrint = wprowadzenie;
                        prForm.ObjectType = typeof(List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent>);
                        prForm.ReportFileName = "JednostkaEmitentWprowadzenie_v" + jednostkaEmitent.Naglowek.WariantSprawozdania;
                    }
                }
                // The print form opens as a child of the same MDI parent. Re-enabling the button
                // and returning keep the file-saving code from running in print mode.
                prForm.MdiParent = MdiParent;
                prForm.Show();
                btnSave.Enabled = true;
                return;
            }
            string fileName;
            // In `xNIP` mode the user picks only a folder. The report gets the fixed name
            // `eSPR_sprawozdanie.xml`, and the metrics file is written next to it later under its
            // own fixed name, so both files keep names that do not change.
            if (xNIP.Checked)
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.Description = "Wskaż lokalizację dla plików sprawozdania";
                folderBrowserDialog1.ShowNewFolderButton = true;
                // Cancelling the folder dialog re-enables the button and ends the run. The
                // statement stays built in memory but is not written.
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = System.IO.Path.Combine(folderBrowserDialog1.SelectedPath, "eSPR_sprawozdanie.xml");
                }
                else
                {
                    btnSave.Enabled = true;
                    return;
                }
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The suggested name comes from the enum member name. For type `Mala` it is
                // `SprFinMala.xml`, and for `MikroArt3` it is `SprFinMikroArt3.xml`.
                saveFileDialog.FileName =  "SprFin" + _TypSpr.ToString() + ".xml";
                saveFileDialog.Title = "Zapisz Sprawozdanie finansowe jako..";
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = "Pliki XML|*.xml";
                if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    btnSave.Enabled = true;
                    return;
                }
                fileName = saveFileDialog.FileName;
            }

            // From here on, any exception from creating the file, serializing, hashing or opening
            // the validator is caught below and shown as a message, instead of ending the method.
            try
            {
                // This `StreamWriter` overload creates or overwrites the file, so an existing
                // report of the same name is replaced without asking.
                using (StreamWriter sw = new StreamWriter(fileName))
                {
                    // Each type gets its own set of namespace prefixes for the serialized
                    // document. `Inna` binds every namespace to a named prefix, while the other
                    // types map their main namespace to the default, empty prefix.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        ns.Add("ns1", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych");
                        ns.Add("ns2", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury");
                        ns.Add("ns3", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        ns.Add("ns5", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        // The serializer is built for the concrete root type of the report, so it
                        // must match the object actually filled for `_TypSpr`.
                        XmlSerializer ser = new XmlSerializer(typeof(XMLSprFin.JednostkaInna));
                        ser.Serialize(sw, jednostkaInna, ns);
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        ns.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych");
                        ns.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury");
                        ns.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        ns.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        XmlSerializer ser = new XmlSerializer(typeof(XMLSprFinMala.JednostkaMala));
                        ser.Serialize(sw, jednostkaMala, ns);
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        ns.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych");
                        ns.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury");
                        ns.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        ns.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        XmlSerializer ser = new XmlSerializer(typeof(XMLSprFinMikro.JednostkaMikro));
                        ser.Serialize(sw, jednostkaMikro, ns);
                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        ns.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych");
                        ns.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury");
                        ns.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        ns.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        XmlSerializer ser = new XmlSerializer(typeof(XMLSprFinSk.SkonsolidowanaJednostkaInna));
                        ser.Serialize(sw, skonsolidowanaJednostkaInna, ns);
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        ns.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent");
                        ns.Add("dtsf", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        XmlSerializer ser = new XmlSerializer(typeof(XMLSprFinEmitent.JednostkaEmitent));
                        ser.Serialize(sw, jednostkaEmitent, ns);
                    }
                    // The written content is flushed to disk before the message and the validator,
                    // so the validator reads the complete document from `fileName`.
                    sw.Flush();
                    if (MessageBox.Show("Zapisano do pliku:" + Environment.NewLine + fileName + Environment.NewLine + Environment.NewLine + "Czy chcesz uruchomić walidację?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // As with printing, an open validator form is closed first and a new one
                        // is created for this file. The schema folder is the `XSD` subfolder next
                        // to the running executable.
                        GARRILIA.F_WalidatorXML validatorForm = (GARRILIA.F_WalidatorXML)CommonInfo.FindFormOpen("F_WalidatorXML");
                        if (validatorForm != null)
                        {
                            validatorForm.Close();
                        }
                        validatorForm = new GARRILIA.F_WalidatorXML(fileName, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "XSD"));
                        validatorForm.MdiParent = MdiParent;
                        validatorForm.Show();
                    }
                }//zapis sprawozdania

                // Metrics are written only in folder mode and only for `Inna`. The report writer
                // above has already been disposed, so the file size and hashes below describe the
                // finished file.
                if (xNIP.Checked && _TypSpr == TypSpraw.Inna)
                {
                    // If the user answers No, no metrics file is written, and the report written
                    // above stays as it is.
                    if (MessageBox.Show("Zapisać metrykę na potrzeby programu MF", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SprFinMetrics.Metryka metryka = new SprFinMetrics.Metryka();
                        SprFinMetrics.Firma firma = new SprFinMetrics.Firma();
                        SprFinMetrics.AdresPolski adres = new SprFinMetrics.AdresPolski();
                        List<SprFinMetrics.MetrykaPlikuXMLType> metrykaPliku = new List<SprFinMetrics.MetrykaPlikuXMLType>();
                        SprFinMetrics.MetrykaPlikuXMLType metrykaPlikuXMLType = new SprFinMetrics.MetrykaPlikuXMLType();
                        SprFinMetrics.ListaPlikowBase listaPlikow = new SprFinMetrics.ListaPlikowBase();
                        SprFinMetrics.SkrotPlikuType skrotPliku = new SprFinMetrics.SkrotPlikuType();
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            // Name, address and tax number are copied from the first part of the
                            // introduction, so the introduction must have been filled by
                            // `ZapiszWprowadzenie` in this run.
                            firma.NazwaFirmy = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy;
                            metryka.NazwaPodmiotu = firma;
                            adres.Gmina = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Gmina;
                            adres.Poczta = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Poczta;
                            adres.Powiat = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Powiat;
                            adres.Wojewodztwo = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Wojewodztwo;
                            adres.KodPocztowy = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodPocztowy;
                            adres.Miejscowosc = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc;
                            adres.Ulica = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Ulica;
                            adres.NrDomu = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrDomu;
                            adres.NrLokalu = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrLokalu;
                            adres.KodKraju = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodKraju;
                            metryka.Adres = adres;
                            // The reporting period and the preparation date come from the header,
                            // while the send date is the local clock at the moment of saving.
                            metryka.DataOd = jednostkaInna.Naglowek.OkresOd;
                            metryka.DataDo = jednostkaInna.Naglowek.OkresDo;
                            metryka.NumerIdentyfikacyjnyNIP = jednostkaInna.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
                            metryka.DataWyslania = DateTime.Now;
                            metryka.DataSporzadzenia = jednostkaInna.Naglowek.DataSporzadzenia;


                            // Code, system code and schema version are read from the header's
                            // report-code element. The file name keeps only the name part of the
                            // chosen path, for example `eSPR_sprawozdanie.xml`.
                            metrykaPlikuXMLType.KodSprawozdania = jednostkaInna.Naglowek.KodSprawozdania.Value;
                            metrykaPlikuXMLType.KodSystemowy = jednostkaInna.Naglowek.KodSprawozdania.kodSystemowy;
                            metrykaPlikuXMLType.NazwaPliku = System.IO.Path.GetFileName(fileName);
                            metrykaPlikuXMLType.NazwaSchemy = "JednostkaInnaWZlotych(1)_v1-0.xsd";
                            metrykaPlikuXMLType.PrzestrzenNazw = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych";
                            metrykaPlikuXMLType.WersjaSchemy = jednostkaInna.Naglowek.KodSprawozdania.wersjaSchemy;
                            metrykaPlikuXMLType.WariantSprawozdania = jednostkaInna.Naglowek.WariantSprawozdania;
                            metrykaPlikuXMLType.TypDokumentu = "SprawozdanieFinansowe";
                            // The file length is a `long`, and `Convert.ToInt32` throws
                            // `OverflowException` above `int.MaxValue` bytes. That exception would
                            // land in the catch below and no metrics file would be written.
                            skrotPliku.RozmiarPliku = Convert.ToInt32(new FileInfo(fileName).Length);
                            using (FileStream fs = System.IO.File.OpenRead(fileName))
                            {
                                byte[] hash;
                                using (var md5 = System.Security.Cryptography.MD5.Create())
                                {
                                    // The MD5 digest is 16 bytes, which Base64 encodes as 24
                                    // characters.
                                    hash = md5.ComputeHash(fs);
                                    skrotPliku.HashMD5 = Convert.ToBase64String(hash);
                                }
                                // The MD5 pass left the stream at its end. Resetting to 0 makes
                                // SHA-256 read the whole file again. Without it, SHA-256 would
                                // hash zero bytes.
                                fs.Position = 0;
                                using (var sha = new System.Security.Cryptography.SHA256Managed())
                                {
                                    // The SHA-256 digest is 32 bytes, which Base64 encodes as 44
                                    // characters.
                                    hash = sha.ComputeHash(fs);
                                    skrotPliku.HashSHA = Convert.ToBase64String(hash);
                                }
                            }
                            // The same digest object is assigned to both digest properties.
                            metrykaPlikuXMLType.SkrotPliku = skrotPliku;
                            metrykaPlikuXMLType.SkrotPodpisanegoPliku = skrotPliku;
                            // The list holds exactly one file entry, the report just written.
                            metrykaPliku.Add(metrykaPlikuXMLType);
                            listaPlikow.MetrykaPliku = metrykaPliku;
                            metryka.ListaPlikow = listaPlikow;
                        }
                        // The metrics file sits in the same folder as the report under a fixed
                        // name, so saving again to that folder overwrites it.
                        using (StreamWriter sw = new StreamWriter(Path.Combine(Path.GetDirectoryName(fileName), "eSPR_metrics.xml")))
                        {
                            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                            ns.Add("metaTypes", "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001");
                            ns.Add("meta", "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001");
                            XmlSerializer ser = new XmlSerializer(typeof(SprFinMetrics.Metryka));
                            ser.Serialize(sw, metryka, ns);
                            sw.Flush();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shows the exception text and, if there is one, the text of its
                // direct inner exception. Deeper inner exceptions are not shown.
                MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? (System.Environment.NewLine + "Szczegóły: " + ex.InnerException.Message) : string.Empty), "Błąd");
            }
            // This is reached after a successful save and after a caught error, so the button is
            // usable again in both cases.
            btnSave.Enabled = true;
        }
    }
}
