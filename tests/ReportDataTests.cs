/*
 * Runs one set of report tests against both report solutions. The abstract base builds the request
 * from saved report 1 and holds the checks; each subclass only picks which
 * CounterReportDataHandler computes the result. Expected values follow from the rows in
 * ReportData.sql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EquationBuilderTest.Solutions.Solution1;
using Xunit;
using Service = EquationBuilderTest.Solutions.Solution1.Service.Service;

namespace EquationBuilderTest.Tests
{
    // The report data of the saved report 1 for user 7 (sites CAI001 and ALX002), as each solution computes it.
    public abstract class ReportDataTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so the seed data is reloaded before each one.
        /// </summary>
        protected ReportDataTests()
        {
            Database.Load();
        }

        protected abstract Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> GetReportData(ReportMainInfoViewModel reportMainInfoViewModel);

        /// <summary>
        /// Starts from the saved report's key attribute, date option, date range and column list,
        /// with ten rows a page and ten page links a group. change runs last, so a test can
        /// override any of these values.
        /// </summary>
        private Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> Run(Action<ReportMainInfoViewModel> change = null)
        {
            Service service = new Service();
            Model.CounterReportExport report = service.GetReport(1);
            ReportMainInfoViewModel reportMainInfoViewModel = new ReportMainInfoViewModel
            {
                KeyAttributeId = report.KeyAttributeId,
                CounterReportDateTimeOptionId = report.CounterReportDateTimeOptionId,
                DateFrom = report.DateFrom,
                DateTo = report.DateTo,
                UserId = 7,
                Column = service.GetColumnList(1),
                AllowPaging = true,
                RowCount = 10,
                PaggingGroupCount = 10,
                PageNo = 1
            };
            if (change != null)
                change(reportMainInfoViewModel);
            return GetReportData(reportMainInfoViewModel);
        }

        private static string[] Rows(Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> reportData)
        {
            // Keeps only valid rows and prints each as key, start time, end time with
            // milliseconds, and its values joined by |. For example: CAI001 00:00-03:00:00.000
            // Cairo 1|2|1.5000000000000000.
            return reportData.Item1.Where(s => s.IsValidRow).Select(s => s.Key + " " + s.ReportDateTime.ToString("HH:mm") + "-" + s.EndReportDateTime.ToString("HH:mm:ss.fff") + " " + string.Join("|", s.ReportValues)).ToArray();
        }

        [Fact]
        public void GetReportDataFillsEachKeysRowOverThePeriod()
        {
            var reportData = Run();

            // The saved option 6 makes the whole range, 00:00 to 03:00, one interval per key.
            Assert.Equal(new[] { "ALX002 00:00-03:00:00.000 Alex 2|1|3.0000000000000000", "CAI001 00:00-03:00:00.000 Cairo 1|2|1.5000000000000000" }, Rows(reportData));
            Assert.Equal("1-2 Out Of 2", reportData.Item2.PagingDescription);
        }

        [Fact]
        public void GetReportDataPerHourCountsEachHour()
        {
            var reportData = Run(s => s.CounterReportDateTimeOptionId = 4);

            // Option 4 is per hour. Three hours times two keys gives six rows, each ending at
            // :59:59.997, and each counter counts only that hour's interventions.
            Assert.Equal(new[] {
                "ALX002 00:00-00:59:59.997 Alex 2|0|0", "CAI001 00:00-00:59:59.997 Cairo 1|0|0",
                "ALX002 01:00-01:59:59.997 Alex 2|1|3.0000000000000000", "CAI001 01:00-01:59:59.997 Cairo 1|1|1.00000000000000000000",
                "ALX002 02:00-02:59:59.997 Alex 2|0|0", "CAI001 02:00-02:59:59.997 Cairo 1|1|2.0000000000000000" }, Rows(reportData));
        }

        [Fact]
        public void GetReportDataKeepsTheKeysMatchingTheKeyFilter()
        {
            // The key filter CAI keeps CAI001 and drops ALX002.
            Assert.Equal(new[] { "CAI001" }, Run(s => s.keyFilterValue = "CAI").Item1.Select(s => s.Key));
        }

        /// <summary>
        /// Each case replaces the columns with one filtered attribute column: a text filter on
        /// attribute 6, a numeric filter on attribute 3, or a date filter on attribute 2 after site
        /// 2's alarm is moved to 5 January. Only one key survives, and paging counts just that row.
        /// </summary>
        [Theory]
        [InlineData(6, 2, "Cairo", "", "CAI001")]
        [InlineData(3, 1, "3", "", "ALX002")]
        [InlineData(2, 3, "01/01/2026 13:00", @"UPDATE dbo.""Intervention"" SET ""AlarmStartDate"" = '2026-01-05 01:20' WHERE ""SiteId"" = 2", "CAI001")]
        public void GetReportDataDropsTheRowsThatAnAttributeFilterRejects(int entityAttributeId, int dataTypeId, string filterValue, string sql, string validKey)
        {
            Database.Load(sql);

            var reportData = Run(s => s.Column = new List<CounterReportColumnViewModel> {
                new CounterReportColumnViewModel { OptionID = 3, EntityAttributeID = entityAttributeId, DataTypeId = dataTypeId, FilterValue = filterValue } });

            Assert.Equal(new[] { validKey }, reportData.Item1.Select(s => s.Key));
            Assert.Equal("1-1 Out Of 1", reportData.Item2.PagingDescription);
        }

        [Fact]
        public void GetReportDataDropsTheRowsThatACounterFilterRejects()
        {
            // Column 1 is the interventions counter, and filtering it to 2 keeps only CAI001. One
            // page at one row a page shows that paging counts only the rows left after the filter.
            var reportData = Run(s => { s.Column[1].FilterValue = "2"; s.RowCount = 1; });

            Assert.Equal(new[] { "CAI001 00:00-03:00:00.000 Cairo 1|2|1.5000000000000000" }, Rows(reportData));
            Assert.Equal(1, reportData.Item2.TotalPages);
        }

        [Fact]
        public void GetReportDataWithoutAColumnListFails()
        {
            // With no columns the handler throws ArgumentNullException instead of returning an
            // empty report.
            Assert.Throws<ArgumentNullException>(() => Run(s => s.Column = null));
        }

        /// <summary>
        /// Rows equal keys times intervals, with two keys here. CurrentShot over 0 s gives 2,
        /// Second over 3 s gives 6, Minute over 120 s gives 4, and Day over two days gives 4. The
        /// unknown option 0 gives none.
        /// </summary>
        [Theory]
        [InlineData(1, 0, 2)]
        [InlineData(2, 3, 6)]
        [InlineData(3, 120, 4)]
        [InlineData(5, 172800, 4)]
        [InlineData(0, 3600, 0)]
        public void GetReportDataMakesARowPerKeyAndInterval(int dateTimeOptionId, int seconds, int rows)
        {
            var reportData = Run(s =>
            {
                s.CounterReportDateTimeOptionId = dateTimeOptionId;
                s.DateTo = s.DateFrom.Value.AddSeconds(seconds);
            });

            Assert.Equal(rows, reportData.Item1.Count);
        }

        [Fact]
        public void GetReportDataKeepsTheIntervalsStartingOnTheDateFilter()
        {
            // Hourly intervals start at 22:00 the day before, but the date filter keeps only those
            // starting on 1 January, so 22:00 and 23:00 drop out.
            var reportData = Run(s =>
            {
                s.CounterReportDateTimeOptionId = 4;
                s.DateFrom = new DateTime(2025, 12, 31, 22, 0, 0);
                s.DateFilterValue = "01/01/2026 13:00";
            });

            Assert.Equal(new[] { "00:00", "01:00", "02:00" }, reportData.Item1.Select(s => s.ReportDateTime.ToString("HH:mm")).Distinct());
        }

        [Fact]
        public void GetReportDataPagesTheRows()
        {
            // At one row a page over two rows, page 2 holds CAI001. A value of 0 for the previous
            // and next group means no other group of page links exists.
            var reportData = Run(s => { s.RowCount = 1; s.PageNo = 2; });

            Assert.Equal(new[] { "CAI001" }, reportData.Item1.Select(s => s.Key));
            Assert.Equal(2, reportData.Item2.CurrentPage);
            Assert.Equal(2, reportData.Item2.TotalPages);
            Assert.Equal(new[] { "1", "2" }, reportData.Item2.PagingList);
            Assert.Equal(0, reportData.Item2.PreviousPage);
            Assert.Equal(0, reportData.Item2.NextPage);
            Assert.Equal("2-2 Out Of 2", reportData.Item2.PagingDescription);
        }

        /// <summary>
        /// Six hourly intervals times two keys, at one row a page, make 12 pages. Page 3 in groups
        /// of 10 lists 1-10 with next group 11. Page 11 lists 11-12 with previous group 10. Page 13
        /// is past the last page, so it falls back to page 1. Page 7 in groups of 5 lists 6-10,
        /// with previous 5 and next 11.
        /// </summary>
        [Theory]
        [InlineData(3, 10, 3, "1,2,3,4,5,6,7,8,9,10", 0, 11)]
        [InlineData(11, 10, 11, "11,12", 10, 0)]
        [InlineData(13, 10, 1, "1,2,3,4,5,6,7,8,9,10", 0, 11)]
        [InlineData(7, 5, 7, "6,7,8,9,10", 5, 11)]
        public void GetReportDataGroupsThePageLinks(int pageNo, int pagingGroupCount, int currentPage, string pagingList, int previousPage, int nextPage)
        {
            var reportData = Run(s =>
            {
                s.CounterReportDateTimeOptionId = 4;
                s.DateTo = s.DateFrom.Value.AddHours(6);
                s.RowCount = 1;
                s.PaggingGroupCount = pagingGroupCount;
                s.PageNo = pageNo;
            });

            Assert.Equal(currentPage, reportData.Item2.CurrentPage);
            Assert.Equal(12, reportData.Item2.TotalPages);
            Assert.Equal(pagingList, string.Join(",", reportData.Item2.PagingList));
            Assert.Equal(previousPage, reportData.Item2.PreviousPage);
            Assert.Equal(nextPage, reportData.Item2.NextPage);
        }
    }

    /// <summary>
    /// Runs the shared report tests against the Solution1 handler.
    /// </summary>
    public class Solution1ReportDataTests : ReportDataTests
    {
        protected override Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> GetReportData(ReportMainInfoViewModel reportMainInfoViewModel)
        {
            return new Solutions.Solution1.CounterReportDataHandler { ReportMainInfoViewModel = reportMainInfoViewModel }.GetReportData();
        }
    }

    /// <summary>
    /// Runs the shared report tests against the Solution2 handler.
    /// </summary>
    public class Solution2ReportDataTests : ReportDataTests
    {
        protected override Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> GetReportData(ReportMainInfoViewModel reportMainInfoViewModel)
        {
            return new Solutions.Solution2.CounterReportDataHandler { ReportMainInfoViewModel = reportMainInfoViewModel }.GetReportData();
        }
    }
}
