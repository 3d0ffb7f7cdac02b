/*
 * Tests searching, detail lookup, add, update and delete against the live database reached through
 * MYSQLDB, and check that PdfCoa writes a PDF. Each test tags its rows with a fresh random string,
 * so a search on that tag sees only its own rows. AddRow inserts through AddCoa and reads the row
 * back by lot number. AddLabel writes straight to ExpFromLabels, which the detail query uses to
 * work out expiry.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using MySql.Data.MySqlClient;
using PdfSharp.Pdf.IO;
using Xunit;

namespace RaldaRen.Tests
{
    public class CoaTests
    {
        // Each test tags its rows with a value of its own, so no test depends on another's rows.
        internal static string NewTag()
        {
            // The "N" format gives 32 lowercase hex digits; keeping 10 still makes a clash between
            // runs unlikely, and lowercase matters for the upper-cased search below.
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        internal static DbBoomVar AddRow(string lot, string name, string lmknum, string preparationDate)
        {
            MYSQLDB.AddCoa("", lot, name, "Water", lmknum, "1000 ppm", "", "", "", preparationDate, "0.5%", "1", "UN1090", "", "");
            // Single fails the test unless exactly one row carries this lot number, so a lost
            // insert or a clashing tag shows up here.
            return MYSQLDB.SearchAlphaCoa(lot, "LotNumber").Single();
        }

        internal static void AddLabel(string labelCatNum, string labelExpDays)
        {
            using (MySqlConnection connection = MYSQLDB.GetConnection())
            {
                connection.Open();
                // The detail query matches LabelCatNum against a row's LMKNUM; the detail test
                // links them by using "K" plus the tag for both.
                MySqlCommand command = new MySqlCommand("INSERT INTO ExpFromLabels(LabelCatNum, LabelExpDays) VALUES(@LabelCatNum, @LabelExpDays)", connection);
                command.Parameters.AddWithValue("@LabelCatNum", labelCatNum);
                command.Parameters.AddWithValue("@LabelExpDays", labelExpDays);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void SearchMatchesNameBySubstringAndOtherColumnsExactlyNewestFirst()
        {
            string tag = NewTag();
            AddRow("L1" + tag, "Lead " + tag + " Standard", "K" + tag, "1/10/2020");
            AddRow("L2" + tag, "Lead " + tag + " Standard", "K" + tag, "3/5/2021");

            var byName = MYSQLDB.SearchAlphaCoa(tag.ToUpperInvariant(), "NAME");
            // The 2021 row comes before the 2020 row, so results are ordered newest preparation
            // date first.
            Assert.Equal(new[] { "L2" + tag, "L1" + tag }, byName.Select(c => c.LotNumber));
            Assert.Equal("3/5/2021 12:00:00 AM", byName[0].PreparationDate);

            Assert.Equal(2, MYSQLDB.SearchAlphaCoa("K" + tag, "LMKNUM").Count);
            // The bare tag does not find LMKNUM "K"+tag, showing that this column needs an exact
            // match.
            Assert.Empty(MYSQLDB.SearchAlphaCoa(tag, "LMKNUM"));
            Assert.Equal("L1" + tag, MYSQLDB.SearchAlphaCoa("L1" + tag, "LotNumber").Single().LotNumber);
        }

        [Fact]
        public void DetailAddsLabelDaysToPreparationDate()
        {
            string tag = NewTag();
            AddLabel("K" + tag, "365");
            DbBoomVar labelled = AddRow("L1" + tag, "Lead " + tag, "K" + tag, "1/10/2020");
            DbBoomVar unlabelled = AddRow("L2" + tag, "Lead " + tag, "X" + tag, "1/10/2020");

            DbBoomVar detail = MYSQLDB.SearchCoaDetail(labelled.PriKeyCust.ToString()).Single();
            Assert.Equal("Lead " + tag, detail.NAME);
            Assert.Equal("Water", detail.MATRIX);
            Assert.Equal(1, detail.LabSig);
            Assert.Equal("365", detail.LabelExpDays);
            // 2020 is a leap year, so 1/10/2020 plus 365 days is 1/9/2021, not 1/10/2021.
            Assert.Equal("1/9/2021 12:00:00 AM", detail.ExpirationDate);

            detail = MYSQLDB.SearchCoaDetail(unlabelled.PriKeyCust.ToString()).Single();
            // With no ExpFromLabels row for "X"+tag, the days read "0" and expiry equals the
            // preparation date.
            Assert.Equal("0", detail.LabelExpDays);
            Assert.Equal(detail.PreparationDate, detail.ExpirationDate);

            // A stored time with a one-digit hour, read on a machine with a non-US regional setting.
            using (MySqlConnection connection = MYSQLDB.GetConnection())
            {
                connection.Open();
                // AddCoa stores a date only, so SQL is used here to give the stored value a time
                // of day.
                MySqlCommand command = new MySqlCommand("UPDATE PELLALIO_CustomerCOA2016 SET PreparationDate='2020-01-10 09:30:00' WHERE PriKeyCust=@PriKeyCust", connection);
                command.Parameters.AddWithValue("@PriKeyCust", labelled.PriKeyCust);
                command.ExecuteNonQuery();
            }
            CultureInfo regional = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                detail = MYSQLDB.SearchCoaDetail(labelled.PriKeyCust.ToString()).Single();
            }
            finally
            {
                // The culture is restored in finally so that later tests on this thread run under
                // the usual setting.
                Thread.CurrentThread.CurrentCulture = regional;
            }
            // Even under de-DE the text stays in en-US form with a one-digit hour, and the added
            // days keep the time of day.
            Assert.Equal("1/9/2021 9:30:00 AM", detail.ExpirationDate);
            Assert.Equal("1/10/2020 9:30:00 AM", detail.PreparationDate);
        }

        [Fact]
        public void AddStoresTwoDigitYearDate()
        {
            string tag = NewTag();
            // The two-digit year "21" is stored as 2021.
            DbBoomVar added = AddRow("L" + tag, "Lead " + tag, "K" + tag, "3/5/21");

            Assert.Equal("Lead " + tag, added.NAME);
            Assert.Equal("1000 ppm", added.ReportedValue);
            Assert.Equal("3/5/2021 12:00:00 AM", added.PreparationDate);
        }

        [Fact]
        public void UpdateOverwritesTheSelectedRowOnly()
        {
            string tag = NewTag();
            DbBoomVar kept = AddRow("L1" + tag, "Lead " + tag, "K" + tag, "1/10/2020");
            DbBoomVar changed = AddRow("L2" + tag, "Lead " + tag, "K" + tag, "1/10/2020");

            MYSQLDB.UpdateCoa(changed.PriKeyCust.ToString(), "L3" + tag, "Zinc " + tag, "Oil", "K" + tag, "5 ppm", "6 ppm", "", "",
                              "12/31/2022", "1%", "3", "UN1993", "", "");

            DbBoomVar detail = MYSQLDB.SearchCoaDetail(changed.PriKeyCust.ToString()).Single();
            Assert.Equal("L3" + tag, detail.LotNumber);
            Assert.Equal("Zinc " + tag, detail.NAME);
            Assert.Equal("6 ppm", detail.ReportedValue02);
            Assert.Equal("12/31/2022 12:00:00 AM", detail.PreparationDate);
            // The LabSig text "3" is stored and read back as the number 3.
            Assert.Equal(3, detail.LabSig);
            // The other row with the same tag keeps its name, so the update touches only the row
            // with the given PriKeyCust.
            Assert.Equal("Lead " + tag, MYSQLDB.SearchCoaDetail(kept.PriKeyCust.ToString()).Single().NAME);
        }

        [Fact]
        public void DeleteRemovesTheRow()
        {
            string tag = NewTag();
            DbBoomVar added = AddRow("L" + tag, "Lead " + tag, "K" + tag, "1/10/2020");

            MYSQLDB.DeleteCoa(added.PriKeyCust.ToString());

            // Looking up a deleted key gives an empty result rather than an exception.
            Assert.Empty(MYSQLDB.SearchCoaDetail(added.PriKeyCust.ToString()));
        }

        [Fact]
        public void BadPreparationDateThrowsAndStoresNothing()
        {
            string badDate = "2020-01-10";
            string tag = NewTag();
            DbBoomVar stored = AddRow("L1" + tag, "Lead " + tag, "K" + tag, "1/10/2020");

            Assert.Throws<FormatException>(() =>
                MYSQLDB.AddCoa("", "L2" + tag, "Lead " + tag, "", "K" + tag, "", "", "", "", badDate, "", "1", "", "", ""));
            Assert.Throws<FormatException>(() =>
                MYSQLDB.UpdateCoa(stored.PriKeyCust.ToString(), "L1" + tag, "Zinc " + tag, "", "K" + tag, "", "", "", "", badDate, "", "1", "", "", ""));

            // Single shows that the failed add stored no second row; the name "Lead" shows that
            // the failed update changed nothing.
            DbBoomVar only = MYSQLDB.SearchAlphaCoa("K" + tag, "LMKNUM").Single();
            Assert.Equal("Lead " + tag, only.NAME);
        }

        [Fact]
        public void PdfMainWritesOnePageCertificate()
        {
            // Deleting first makes sure the file checked below was written by this run;
            // File.Delete does not throw when the file is absent.
            File.Delete("RaldaRen.pdf");
            try
            {
                PdfCoa.PdfMain("L100", "Lead Standard", "Water", "K100", "1000 ppm", "", "", "", "1/10/2020",
                               "0.5%", "1", "UN1090", "365", "1/9/2021");
            }
            catch (Win32Exception)
            {
                // Mono cannot open the saved file with a viewer.
            }

            // Opening in Import mode is enough to count pages; the certificate must fit on exactly
            // one page.
            using (var document = PdfReader.Open("RaldaRen.pdf", PdfDocumentOpenMode.Import))
            {
                Assert.Equal(1, document.PageCount);
            }
        }
    }
}
