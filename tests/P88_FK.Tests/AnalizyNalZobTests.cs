// Analizy - Należności i zobowiązania (issue 8), which opens the balance confirmations kept on the
// main window's last partner search (F_Main._ParKontr): apart from AnalizyZestawieniaTests so that
// the rest builds while F_Main is out.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using P88_FK;
using Xunit;

namespace P88_FK.Tests
{
    [Collection("SqlServer stand-in")]
    public class AnalizyNalZobTests
    {
        public AnalizyNalZobTests(SqlServerStandIn standIn) { new AnalizyZestawieniaJobsTests(standIn); }

        [Fact]
        public void NalZob_shows_each_partner_with_its_overdue_balance()
        {
            using (F_NalZob f = new F_NalZob("", -1))
            {
                f.Show(); Application.DoEvents();
                AnalizyZestawieniaJobsTests.Pole<norneVia.gnDateTimePicker>(f, "dtpNaDzien").Value = new DateTime(2001, 3, 31);
                f.LoadData();
                DataTable dt = (DataTable)AnalizyZestawieniaJobsTests.Pole<BindingSource>(f, "bs").DataSource;
                Assert.Equal(330m, (decimal)dt.Select("IDKontrahenta = 8101").Single()["PrzetermN"]);
                Assert.Empty(dt.Select("IDKontrahenta = 8102"));
            }
        }
    }
}
