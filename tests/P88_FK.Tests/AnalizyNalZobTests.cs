// Analizy - Należności i zobowiązania and Ewidencja pozabilansowa kosztów, which keep the
// main window's last partner search (F_Main._ParKontr).
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FRPrintingForm;
using lanroVio;
using P88_FK;
using Xunit;

namespace P88_FK.Tests
{
    [Collection("SqlServer stand-in")]
    public class AnalizyNalZobTests : IDisposable
    {
        /// <summary>
        /// The instance is created only for its constructor, which logs in to unit 81, year 2001,
        /// and seeds that ledger again, so each test here starts from the same data; this class's
        /// own Dispose removes the shared periods.
        /// </summary>
        public AnalizyNalZobTests(SqlServerStandIn standIn) { new AnalizyZestawieniaJobsTests(standIn); }

        public void Dispose() { AnalizyZestawieniaJobsTests.UsunOkresy(); }

        [Fact]
        public void NalZob_shows_each_partner_with_its_overdue_balance()
        {
            using (F_NalZob f = new F_NalZob("", -1))
            {
                f.Show(); Application.DoEvents();
                // 31 March 2001 lies after every due date in the seeded ledger, so all open
                // amounts count as overdue.
                DokumentyDane.Pole<norneVia.gnDateTimePicker>(f, "dtpNaDzien").Value = new DateTime(2001, 3, 31);
                f.LoadData();
                DataTable dt = (DataTable)DokumentyDane.Pole<BindingSource>(f, "bs").DataSource;
                // 330 is partner 8101's open balance: BO/1 100 plus FV/1 1230, less the payment of
                // 1000 booked on 5 February.
                Assert.Equal(330m, (decimal)dt.Select("IDKontrahenta = 8101").Single()["PrzetermN"]);
                // Partner 8102's only invoice, FZ/7 of 615, was paid in full on 20 February, so
                // that partner gets no row.
                Assert.Empty(dt.Select("IDKontrahenta = 8102"));
            }
        }

        [Fact]
        public void NalZob_opens_the_balance_confirmations_of_the_partner_with_one_saved_there()
        {
            // Earlier confirmations of unit 81 are removed, so the one saved below is the only one
            // the window can show.
            using (var c = new System.Data.SqlClient.SqlCommand("DELETE FROM fktPotwSald WHERE JK = 81", CommonInfo.Conn)) c.ExecuteNonQuery();
            using (F_PotwSaldK_Add add = new F_PotwSaldK_Add(-1, 81, 8101))
            {
                add.Show(); Application.DoEvents();
                DokumentyDane.Pole<norneVia.gnTextBoxCtrl>(add, "tbKwotaP").Text = "330";
                DokumentyDane.Pole<Button>(add, "btnSave").PerformClick();
                // DialogResult.OK shows that the save went through; any validation that blocks it
                // fails the test here.
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (F_NalZob f = new F_NalZob("", -1))
            {
                f.Show(); Application.DoEvents();
                DokumentyDane.Pole<norneVia.gnDateTimePicker>(f, "dtpNaDzien").Value = new DateTime(2001, 3, 31);
                f.LoadData();
                BindingSource bs = DokumentyDane.Pole<BindingSource>(f, "bs");
                // The grid's position is moved to partner 8101, because PotwierdzeniaSald is
                // invoked through reflection on whichever row is current.
                bs.Position = bs.Find("IDKontrahenta", 8101);
                typeof(F_NalZob).GetMethod("PotwierdzeniaSald", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, null);
                Application.DoEvents();
                // Single requires exactly one confirmation window to be open; the using block
                // disposes it after the check.
                using (F_PotwSaldK p = Application.OpenForms.OfType<F_PotwSaldK>().Single())
                    Assert.Equal(330m, (decimal)((DataRowView)DokumentyDane.Pole<BindingSource>(p, "bs").Current)["KwotaP"]);
            }
        }

        [Fact]
        public void PotwSaldK_finds_no_partner_for_the_number_0_and_reports_no_error()
        {
            // Stop runs in finally, so message collection ends even when an assertion throws.
            Komunikaty.Start();
            try
            {
                using (F_PotwSaldK f = new F_PotwSaldK(81, 8101))
                {
                    f.Show(); Application.DoEvents();
                    DokumentyDane.Pole<norneVia.gnTextBoxCtrl>(f, "tbKontr").Text = "0";
                    // Setting Text does not raise Leave in WinForms, so the handler is called by
                    // name to run the partner lookup.
                    DokumentyDane.Wywolaj(f, "tbKontr_Leave", f, EventArgs.Empty);
                    Application.DoEvents();
                    // "???" is the label text when no partner matches the number, and the empty
                    // Teksty shows that the lookup reported no error.
                    Assert.Equal("???", DokumentyDane.Pole<Label>(f, "lblKontr").Text);
                    Assert.Empty(Komunikaty.Teksty);
                }
            }
            finally { Komunikaty.Stop(); }
        }

        [Fact]
        public void KosztyPozab_lists_the_cost_allocations_and_prints_them_by_partner()
        {
            // The batch first removes earlier allocations and cost type K8, then allocates to K8
            // every posting of account 401 of unit 81 for partner 8102; in the seeded ledger only
            // FZ/7 posts to 401, with 500 zł.
            using (var c = new System.Data.SqlClient.SqlCommand(@"DELETE FROM fktRozksiegowanie WHERE JK = 81; DELETE FROM fksRozksiegowanie WHERE Koszt = 'K8';
                INSERT INTO fksRozksiegowanie (Koszt, Nazwa) VALUES ('K8', 'Reklama');
                INSERT INTO fktRozksiegowanie (UID, UID_fktDowodyKsSzcz, Koszt, Kwota, IDKontrahenta, JK)
                SELECT NEWID(), ds.UID, 'K8', ds.Kwota, 8102, 81 FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
                WHERE k.JK = 81 AND k.Konto = '401'", CommonInfo.Conn))
                c.ExecuteNonQuery();
            // The window reads the current period from this context, and FZ/7 is booked in
            // January's package.
            CommonInfo.CurrentStringContext = "01/2001";
            using (F_KosztyPozab f = new F_KosztyPozab("", "", -1))
            {
                f.Show(); Application.DoEvents();
                DataRowView r = (DataRowView)DokumentyDane.Pole<BindingSource>(f, "bs").Current;
                // One allocation row is expected: cost K8, the 500 zł of the 401 posting, on
                // document FZ/7.
                Assert.Equal("K8 500 FZ/7", $"{r["Koszt"]} {(decimal)r["Kwota"]:0} {r["NrDow"]}");
            }
            using (F_PrintFR f = new F_PrintFR(F_PrintFR.zest.fk_KosztyPozabK))
            {
                f.Show(); Application.DoEvents();
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // The print groups by partner, so the single row carries partner 8102 with its
                // name from tblKlienci.
                Assert.Equal("8102 Dostawca B K8 500", $"{r["IDKontrahenta"]} {r["Kontrahent"]} {r["Koszt"]} {(decimal)r["Kwota"]:0}");
            }
        }
    }
}
