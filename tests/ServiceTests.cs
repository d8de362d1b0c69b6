/*
 * Checks the Solution1 Service's database reads against the seeded rows. It covers saved reports
 * and their columns, the sites a user may see, pool membership, key lists, attribute values and
 * counter values. Each test reloads the seed data, and some first add or change rows through
 * Database.Run. SiteIds and UserIds are passed as comma-separated lists to the calls that take
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EquationBuilderTest.Model;
using EquationBuilderTest.Solutions.Solution1;
using Xunit;
using Service = EquationBuilderTest.Solutions.Solution1.Service.Service;

namespace EquationBuilderTest.Tests
{
    public class ServiceTests
    {
        private const string SiteIds = "1,2";
        private const string UserIds = "7,8";
        private readonly Service service = new Service();

        public ServiceTests()
        {
            Database.Load();
        }

        [Fact]
        public void GetReportReadsTheSavedReportOrNull()
        {
            CounterReportExport report = service.GetReport(1);

            Assert.Equal("Interventions per site", report.ReportName);
            Assert.Equal(6, report.CounterReportDateTimeOptionId);
            Assert.Equal(new DateTime(2026, 1, 1, 3, 0, 0), report.DateTo);
            // An unknown report id gives null rather than throwing.
            Assert.Null(service.GetReport(99));
        }

        [Fact]
        public void GetColumnListListsCountersAndAttributesInReportOrder()
        {
            // Adds a filter value to the report's only attribute and points that attribute at
            // date-time attribute 2, so the column list must carry both.
            Database.Run(@"INSERT INTO dbo.""CounterReportExportAttributeFilteration""(""CounterReportExportAttributeFilterationId"", ""CounterReportExportAttributeId"", ""FilterationValue"") VALUES (1, 1, 'Cairo');
                UPDATE dbo.""CounterReportExportAttribute"" SET ""EntityAttributeDateTimeId"" = 2;");

            List<CounterReportColumnViewModel> columns = service.GetColumnList(1);

            // Columns come back in ReportOrder, and only the attribute column carries the filter
            // value added above.
            Assert.Equal(new[] { 1, 2, 3 }, columns.Select(s => s.ReportOrder));
            Assert.Equal(new[] { 3, 1, 2 }, columns.Select(s => s.OptionID));
            Assert.Equal(new[] { "Attribute", "SimpleCounter", "ComplexCounter" }, columns.Select(s => s.TypeName));
            Assert.Equal(new[] { "Site", "Interventions", "Mean status" }, columns.Select(s => s.CounterEntityName));
            Assert.Equal(new[] { 2, 1, 3 }, columns.Select(s => s.CounterEntityID));
            Assert.Equal(new[] { "Cairo", null, null }, columns.Select(s => s.FilterValue));
            Assert.Equal("Site name", columns[0].EntityAttributeName);
            Assert.Equal(6, columns[0].EntityAttributeID);
            Assert.Equal(2, columns[0].DateTimeAttributeID);
            Assert.Equal(2, columns[0].DataTypeId);
            Assert.Equal(1, columns[0].CounterReportAttributeId);
            Assert.Equal(2, columns[2].CounterReportCounterId);
        }

        [Fact]
        public void GetCounterReportCounterAndAttributeReadTheReportsRows()
        {
            // Report 1 uses counters 1 and 3 and attribute 6; an unknown report has no counters.
            Assert.Equal(new[] { 1, 3 }, service.GetCounterReportCounter(1).Select(s => s.CounterId).OrderBy(s => s));
            Assert.Equal(new[] { 6 }, service.GetCounterReportAttribute(1).Select(s => s.EntityAttributeId));
            Assert.Empty(service.GetCounterReportCounter(99));
        }

        [Fact]
        public void GetAvailableUserSitesGrantsBySiteBscAndBrand()
        {
            Assert.Equal(new[] { "CAI001", "ALX002" }, service.GetAvailableUserSites(7).Select(s => s.SiteCode));
            Assert.Equal(new[] { "GIZ003" }, service.GetAvailableUserSites(8).Select(s => s.SiteCode));

            // User 8's only site comes through its PoolRoleBrand row: once that row is marked
            // deleted, the user sees no sites.
            Database.Run(@"UPDATE dbo.""PoolRoleBrand"" SET ""DeleteStatus"" = 1");

            Assert.Empty(service.GetAvailableUserSites(8));
        }

        [Fact]
        public void GetAllUsersInPoolByUserIdListsThePoolsUsers()
        {
            // User 8 gets both users of its pool, itself included, while user 9 gets only itself.
            Assert.Equal(new long[] { 7, 8 }, service.GetAllUsersInPoolByUserID(8));
            Assert.Equal(new long[] { 9 }, service.GetAllUsersInPoolByUserID(9));
        }

        [Fact]
        public void GetAllKeyValuesFromCounterReportListsTheKeysOfTheGivenSites()
        {
            // Keys are limited to the given sites. Sites 1 and 3 give CAI001 and GIZ003, and an
            // empty site list gives no keys.
            Assert.Equal(new[] { "ALX002", "CAI001" }, service.GetAllKeyValuesFromCounterReport(1, "1", "", "", SiteIds, UserIds, 30));
            Assert.Equal(new[] { "CAI001", "GIZ003" }, service.GetAllKeyValuesFromCounterReport(1, "", "3", "6", "1,3", UserIds, 30));
            Assert.Empty(service.GetAllKeyValuesFromCounterReport(1, "1", "", "", "", UserIds, 30));
        }

        [Fact]
        public void GetAttributeValueReadsTheKeysRowInTheWindow()
        {
            // Attribute 6 is read with default dates. Attribute 3, read through date-time
            // attribute 2, gives 2 in the window 02:00-03:00 and an empty string on 2 January. An
            // unknown key also gives an empty string.
            Assert.Equal("Cairo 1", service.GetAttributeValue(1, "CAI001", 6, 0, default(DateTime), default(DateTime), SiteIds, UserIds, 30));
            Assert.Equal("2", service.GetAttributeValue(1, "CAI001", 3, 2, new DateTime(2026, 1, 1, 2, 0, 0), new DateTime(2026, 1, 1, 3, 0, 0), SiteIds, UserIds, 30));
            Assert.Equal("", service.GetAttributeValue(1, "CAI001", 3, 2, new DateTime(2026, 1, 2), new DateTime(2026, 1, 3), SiteIds, UserIds, 30));
            Assert.Equal("", service.GetAttributeValue(1, "NONE", 6, 0, default(DateTime), default(DateTime), SiteIds, UserIds, 30));
        }

        [Fact]
        public void CounterValueComputesSimpleAndComplexCounters()
        {
            DateTime from = new DateTime(2026, 1, 1), to = new DateTime(2026, 1, 1, 3, 0, 0);
            // Counter 4's expression {3} * 2 doubles counter 3, so for CAI001 it gives 1.5 × 2 =
            // 3.0000000000000000.
            Database.Run(@"INSERT INTO dbo.""Counter""(""CounterId"", ""Name"", ""EntityId"", ""KeyAttributeId"", ""CounterTypeId"", ""CounterVal"") VALUES (4, 'Twice', NULL, 1, 2, '{3} * 2')");

            Assert.Equal("2", service.CounterValue(1, "CAI001", 0, from, to, SiteIds, UserIds, 30));
            Assert.Equal("3", service.CounterValue(2, "CAI001", 0, from, to, SiteIds, UserIds, 30));
            // Ending the window at 02:00 lowers counter 1's value for CAI001 from 2 to 1.
            Assert.Equal("1", service.CounterValue(1, "CAI001", 0, from, new DateTime(2026, 1, 1, 2, 0, 0), SiteIds, UserIds, 30));
            Assert.Equal("1.5000000000000000", service.CounterValue(3, "CAI001", 0, from, to, SiteIds, UserIds, 30));
            Assert.Equal("3.0000000000000000", service.CounterValue(4, "CAI001", 0, from, to, SiteIds, UserIds, 30));
            // GIZ003 is outside the site list 1,2, so both simple counters give 0.
            Assert.Equal("0", service.CounterValue(1, "GIZ003", 0, from, to, SiteIds, UserIds, 30));
            Assert.Equal("0", service.CounterValue(2, "GIZ003", 0, from, to, SiteIds, UserIds, 30));
        }

        [Fact]
        public void CounterValueOfAnUnknownCounterIsADash()
        {
            // An unknown counter id gives a dash, even with null dates.
            Assert.Equal("-", service.CounterValue(99, "CAI001", 0, null, null, SiteIds, UserIds, 30));
        }
    }
}
