/*
 * Builds one page of a counter report by listing the report's keys, expanding them into one row
 * per key and time interval, filling each row with one value per column through service calls, and
 * optionally building pager links. GetReportData drives the flow: GetReportKeys makes the empty
 * rows, MakePaging cuts out a page, ComplateData fills rows in batches of LoopCount, and
 * CreatePagingModel describes the page. Every step reads the settings in the
 * ReportMainInfoViewModel property, which must be set before the first call, and MakePaging may
 * write a corrected PageNo back into it. When any column carries a filter, rows are filled before
 * paging, so only matching rows are counted and paged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EquationBuilderTest.Model;
using EquationBuilderTest.Solutions.Solution1;
using EquationBuilderTest.Solutions.Solution1.Service;
using Newtonsoft.Json;
using System.Globalization;
using EquationBuilderTest.RedisModel;

namespace EquationBuilderTest.Solutions.Solution2
{
    public class CounterReportDataHandler
    {
        /// <summary>
        /// Passed to every service call and used as the Entity Framework command timeout, which is
        /// measured in seconds.
        /// </summary>
        private int CommandTimeout = 500;
        /// <summary>
        /// Batch size: GetReportData advances its start index by this many rows, and ComplateData
        /// fills at most this many rows per call.
        /// </summary>
        private int LoopCount = 100;
        private Service _service = new Service();
        public ReportMainInfoViewModel ReportMainInfoViewModel { get; set; }
        /// <summary>
        /// Returns the rows of the requested page and, only when AllowPaging is set, the pager
        /// model; otherwise the second item of the tuple is null.
        /// </summary>
        public Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> GetReportData()
        {
            List<CounterReportDataViewModel> reportData = null;
            CounterReportPagingViewModel info = null;
            try
            {
                reportData = new List<CounterReportDataViewModel>();
                
                // The user's sites and pool users are joined with commas, so sites 3 and 7 become
                // "3,7", and the strings are passed unchanged to every later service call.
                string siteIds = string.Join(",", _service.GetAvailableUserSites(ReportMainInfoViewModel.UserId).Select(s => s.SiteId).ToArray());
                string userIds = string.Join(",", _service.GetAllUsersInPoolByUserID(ReportMainInfoViewModel.UserId).ToArray());
                int totalRecordCount = 0;
                int pageNumber = 0;
                // totalRecordCount is the row count after the key and date filters but before any
                // column filter, and it is the total shown when no column filter is set.
                reportData = GetReportKeys(siteIds, userIds, out totalRecordCount, CommandTimeout);
                bool filtered = ReportMainInfoViewModel.Column.Any(s => s.FilterValue != null); // filters need every row's values before paging
                // Without column filters only the current page's rows are filled, so the number of
                // service calls grows with RowCount rather than with the full row count.
                if (!filtered)
                    reportData = MakePaging(reportData, out pageNumber);



                // Calls start at 0, 100, 200 and so on. With 250 rows they start at 0, 100 and
                // 200; with exactly 200 rows the call at 200 finds no row and returns at once.
                for (int i = 0; i <= reportData.Count; i += LoopCount)
                {
                    // reportData is passed by ref, but ComplateData only changes each row's values
                    // and IsValidRow flag and never replaces the list.
                    ComplateData(i, ReportMainInfoViewModel, siteIds, userIds, ref reportData, CommandTimeout);
                }

                if (filtered)
                {
                    // Rows that failed any column filter are dropped, and the total is recounted
                    // so the pager counts only matching rows.
                    reportData = reportData.Where(s => s.IsValidRow).ToList();
                    totalRecordCount = reportData.Count;
                    reportData = MakePaging(reportData, out pageNumber);
                }

                if (ReportMainInfoViewModel.AllowPaging)
                {
                    // The last argument is the number of rows on this page, which sets the upper
                    // bound in the description text.
                    info = CreatePagingModel(totalRecordCount, pageNumber, reportData.Count());
                }
            }
            catch (Exception ex)
            { throw; }
            return new Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel>(reportData, info);
        }
        #region GetReportKeys
        /// <summary>
        /// Builds an empty row for every key, or for every key in every interval. It applies the
        /// key text filter in all modes and the date filter in interval modes; no column values are
        /// read here.
        /// </summary>
        private List<CounterReportDataViewModel> GetReportKeys(string siteIds, string userIds, out int totalRecordCount, int commandTimeout)
        {
            List<CounterReportDataViewModel> reportData = new List<CounterReportDataViewModel>();
            totalRecordCount = 0;
            try
            {

                CultureInfo cultureInfo = new CultureInfo("en-US", true);
                DateTime dateValue;
                // DateFilterValue must match MM/dd/yyyy HH:mm in US format. If it is missing or
                // does not match, dateValue stays DateTime.MinValue, which later means no date
                // filter.
                DateTime.TryParseExact(ReportMainInfoViewModel.DateFilterValue, "MM/dd/yyyy HH:mm", cultureInfo, DateTimeStyles.None, out dateValue);

                List<CounterReportColumnViewModel> columns = ReportMainInfoViewModel.Column;
                // A missing DateFrom or DateTo falls back to the current time.
                DateTime dateFrom = ReportMainInfoViewModel.DateFrom ?? DateTime.Now;
                DateTime dateTo = ReportMainInfoViewModel.DateTo ?? DateTime.Now;

                string keyFilterValue = ReportMainInfoViewModel.keyFilterValue;

                string conterValuesColumnIds = string.Empty;
                string attributeColumnIds = string.Empty;
                string dtAttributeColumnIds = string.Empty;
                bool isValidRow = false;
                // Counter-value and attribute columns contribute their CounterEntityID, and
                // date-time attribute columns contribute their EntityAttributeID. Each list is
                // comma-joined, and a kind with no columns gives an empty string.
                conterValuesColumnIds = string.Join(",", columns.Where(s => s.OptionID == (int)HeaderColumnsOptionEnum.CounterValues).Select(s => s.CounterEntityID.ToString()).ToArray());
                attributeColumnIds = string.Join(",", columns.Where(s => s.OptionID == (int)HeaderColumnsOptionEnum.Attribute).Select(s => s.CounterEntityID.ToString()).ToArray());
                dtAttributeColumnIds = string.Join(",", columns.Where(s => s.OptionID == (int)HeaderColumnsOptionEnum.DateTimeAttribute).Select(s => s.EntityAttributeID.ToString()).ToArray());



                List<string> keyAttributeValue = new List<string>();
                // Each key value returned here becomes one row, or one row per interval in the
                // interval modes below.
                keyAttributeValue = _service.GetAllKeyValuesFromCounterReport(ReportMainInfoViewModel.KeyAttributeId, conterValuesColumnIds, attributeColumnIds, dtAttributeColumnIds, siteIds, userIds, commandTimeout);

                // CurrentShot gives one row per key, stamped with the current time as both its
                // start and its end.
                if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.CurrentShot)
                {

                    foreach (string key in keyAttributeValue)
                    {
                        CounterReportDataViewModel counterReportDataViewModel = new CounterReportDataViewModel()
                        {
                            Key = key,
                            ReportDateTime = DateTime.Now,
                            EndReportDateTime = DateTime.Now,
                            ReportValues = new List<string>()
                        };
                        // The key filter is a substring match through string.Contains, which is
                        // case-sensitive; a blank filter keeps every key.
                        if (!string.IsNullOrWhiteSpace(keyFilterValue))
                        {
                            if (key.Contains(keyFilterValue))
                                reportData.Add(counterReportDataViewModel);
                        }
                        else
                        {
                            reportData.Add(counterReportDataViewModel);
                        }

                    }
                }
                else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.KeyDateTime)
                {
                    // KeyDateTime gives one row per key covering the whole DateFrom to DateTo
                    // range.
                    foreach (string key in keyAttributeValue)
                    {
                        CounterReportDataViewModel counterReportDataViewModel = new CounterReportDataViewModel()
                        {
                            Key = key,
                            ReportDateTime = dateFrom,
                            EndReportDateTime = dateTo,
                            ReportValues = new List<string>()
                        };
                        if (!string.IsNullOrWhiteSpace(keyFilterValue))
                        {
                            if (key.Contains(keyFilterValue))
                                reportData.Add(counterReportDataViewModel);
                        }
                        else
                        {
                            reportData.Add(counterReportDataViewModel);
                        }
                    }
                }
                else
                {
                    // Interval modes step from DateFrom in whole Second, Minute, Hour or Day
                    // units, and the last step may pass DateTo. For example, Hour from 10:00 to
                    // 12:30 gives starts at 10:00, 11:00 and 12:00, so 4 keys give up to 12 rows.
                    while (dateFrom < dateTo)
                    {
                        DateTime startDateTime = dateFrom;
                        if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.Second)
                        {
                            dateFrom = dateFrom.AddSeconds(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.Minute)
                        {
                            dateFrom = dateFrom.AddMinutes(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.Hour)
                        {
                            dateFrom = dateFrom.AddHours(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)CounterReportDateTimeOptionEnum.Day)
                        {
                            dateFrom = dateFrom.AddDays(1);
                        }
                        else
                        {
                            break; // an unknown option has no intervals
                        }
                        // Each interval ends 3 ms before the next one begins, for example 10:00 to
                        // 10:59:59.997, so adjacent intervals never share an end point.
                        DateTime endDateTime = dateFrom.AddMilliseconds(-3);
                        foreach (string key in keyAttributeValue)
                        {
                            isValidRow = false;
                            CounterReportDataViewModel counterReportDataViewModel = new CounterReportDataViewModel()
                            {
                                Key = key,
                                ReportDateTime = startDateTime,
                                EndReportDateTime = endDateTime,
                                ReportValues = new List<string>()
                            };
                            if (!string.IsNullOrWhiteSpace(keyFilterValue))
                            {
                                if (key.Contains(keyFilterValue))
                                    isValidRow = true;
                                else
                                    isValidRow = false;
                            }
                            else
                            {
                                isValidRow = true;
                            }
                            if (isValidRow)
                            {
                                // The date filter keeps only intervals that start on the same
                                // calendar day as DateFilterValue; the filter's time part is
                                // ignored.
                                if (dateValue != DateTime.MinValue)
                                {
                                    if (startDateTime.Date == dateValue.Date) isValidRow = true;
                                    else isValidRow = false;
                                }
                                else
                                {
                                    isValidRow = true;
                                }
                            }
                            if (isValidRow)
                                reportData.Add(counterReportDataViewModel);
                        }

                    }
                }

                // Counts rows after the key and date filters but before paging and column filters.
                totalRecordCount = reportData.Count();
            }
            catch (Exception ex)
            { throw; }
            return reportData;
        }
        #endregion
        #region MakePaging
        /// <summary>
        /// Returns the slice for PageNo when AllowPaging is set; otherwise it returns the list
        /// unchanged and sets pageNumber to 0.
        /// </summary>
        private List<CounterReportDataViewModel> MakePaging(List<CounterReportDataViewModel> reportData, out int pageNumber)
        {
            pageNumber = 0;
            try
            {
                int totalRecord = reportData.Count();
                if (ReportMainInfoViewModel.AllowPaging)
                {
                    // The page count rounds up: 45 rows with RowCount 10 give 4, and since 4 < 4.5
                    // the count becomes 5. RowCount must be positive, because integer division by
                    // zero throws.
                    int pagingCount = totalRecord / ReportMainInfoViewModel.RowCount;
                    if (pagingCount < ((float)totalRecord / ReportMainInfoViewModel.RowCount))
                    {
                        pagingCount++;
                    }
                    // A PageNo past the last page is reset to 1 on the shared view model, so the
                    // caller sees the corrected page. With 5 pages, PageNo 7 becomes 1, and with
                    // no rows PageNo becomes 1 and the slice is empty.
                    if (pagingCount < ReportMainInfoViewModel.PageNo)
                        ReportMainInfoViewModel.PageNo = 1;
                    // PageNo 3 with RowCount 10 skips 20 rows and takes rows 21 to 30; the last
                    // page may be shorter.
                    reportData = reportData.Skip(ReportMainInfoViewModel.RowCount * (ReportMainInfoViewModel.PageNo - 1))
                                              .Take(ReportMainInfoViewModel.RowCount).ToList();
                    pageNumber = ReportMainInfoViewModel.PageNo;
                }

            }
            catch (Exception ex)
            { throw; }
            return reportData;
        }
        #endregion
        #region Complate Report Data
        private void ComplateDataSolution2(ReportMainInfoViewModel reportMainInfoViewModel, string columnsXML, string reportDataXML, string siteIds, string userIds, ref List<CounterReportDataViewModel> reportDataList, int commandTimeout)
        {

            Service _service = new Service();

            try
            {

                int iFilter = 0;
                int iTempValue = 0;
                DateTime dtFilter = DateTime.MinValue;
                DateTime dtTempValue = DateTime.MinValue;

                int paggerStart = 0;
                int pagerEnd = 0;

            }
            catch (Exception ex)
            {
            }
            finally
            {
                _service = null;

            }
        }
        /// <summary>
        /// Fills rows start through start + LoopCount - 1. For each still-valid row it walks the
        /// columns in ReportOrder, fetches one value per column from the service, appends it to
        /// ReportValues, and clears IsValidRow when a column filter does not match.
        /// </summary>
        private void ComplateData(int start, ReportMainInfoViewModel reportMainInfoViewModel, string siteIds, string userIds, ref List<CounterReportDataViewModel> reportDataList, int commandTimeout)
        {

            // This local instance hides the _service field for the rest of the method.
            Service _service = new Service();

            try
            {
                int iFilter = 0;
                int iTempValue = 0;
                DateTime dtFilter = DateTime.MinValue;
                DateTime dtTempValue = DateTime.MinValue;

                int currentCount = 0;
                for (int i = 0; i < LoopCount; i++)
                {
                    currentCount = i + start;
                    // Stops at the end of the list, so the last batch may be partial.
                    if (reportDataList.Count > currentCount)
                    {
                        foreach (CounterReportColumnViewModel columnItem in reportMainInfoViewModel.Column.OrderBy(s => s.ReportOrder))
                        {
                            // Once a row fails a filter, its remaining columns are skipped, so its
                            // ReportValues holds fewer entries than there are columns.
                            // GetReportData drops such rows only when filtering.
                            if (reportDataList[currentCount].IsValidRow)
                            {
                                // Date-time attribute columns read an attribute value. Every other
                                // option, attribute columns included, reads a counter value by
                                // CounterEntityID.
                                if (columnItem.OptionID == (int)HeaderColumnsOptionEnum.DateTimeAttribute)
                                {
                                    string entityName = "";
                                    string attributeName = string.Empty;
                                    string columnName = string.Empty;
                                    string mainSetName = string.Empty;
                                    string mappingSetName = string.Empty;

                                    using (BRANODOR_ReportBuilderEntities entity = new BRANODOR_ReportBuilderEntities())
                                    {
                                        entity.Database.CommandTimeout = commandTimeout;
                                        // Requires an EntityAttributeEnum row for KeyAttributeId
                                        // whose ColumnName has the form entity.attribute. Without
                                        // such a row, or without a dot, the lookup or the split
                                        // throws, and the exception is rethrown to the caller.
                                        columnName = entity.EntityAttributeEnum.Where(x => x.AttributeId == reportMainInfoViewModel.KeyAttributeId).FirstOrDefault().ColumnName;
                                        entityName = columnName.Split('.')[0];
                                        attributeName = columnName.Split('.')[1];
                                    }
                                    using (new RedisModel.RedisModel().GetInstance())
                                    {
                                        mainSetName = Extensions.GetMainSetName(entityName);
                                        mappingSetName = Extensions.GetMappingSetName(attributeName, entityName);
                                    }
                                    // The value is read for this row's key and interval; a null
                                    // DateTimeAttributeID is sent as 0.
                                    string attributeValue = _service.GetAttributeValue(reportMainInfoViewModel.KeyAttributeId, reportDataList[currentCount].Key, columnItem.EntityAttributeID, (columnItem.DateTimeAttributeID ?? 0), reportDataList[currentCount].ReportDateTime, reportDataList[currentCount].EndReportDateTime, siteIds, userIds, commandTimeout);
                                    reportDataList[currentCount].ReportValues.Add(attributeValue);

                                    if (columnItem.FilterValue != null)
                                    {
                                        string filterValue = columnItem.FilterValue;
                                        if (filterValue != null)
                                        {
                                            // Numeric filters compare parsed integers, and text
                                            // that fails to parse counts as 0. A value of 12
                                            // passes filter 12, while 12.5 parses as 0 and fails
                                            // it.
                                            if (columnItem.DataTypeId == (int)AttributeTypeEnum.Numeric)
                                            {
                                                iFilter = 0;
                                                iTempValue = 0;
                                                int.TryParse(attributeValue, out iTempValue);
                                                int.TryParse(filterValue, out iFilter);
                                                if (iFilter != iTempValue)
                                                {
                                                    reportDataList[currentCount].IsValidRow = false;
                                                }
                                            }
                                            else if (columnItem.DataTypeId == (int)AttributeTypeEnum.Date)
                                            {
                                                // Only the calendar dates are compared. The value is
                                                // parsed with the current culture and the filter
                                                // with the exact US MM/dd/yyyy HH:mm format; either
                                                // one that fails to parse becomes DateTime.MinValue.
                                                CultureInfo cultureInfo = new CultureInfo("en-US", true);
                                                dtFilter = DateTime.MinValue;
                                                dtTempValue = DateTime.MinValue;
                                                DateTime.TryParse(attributeValue, out dtTempValue);
                                                DateTime.TryParseExact(filterValue, "MM/dd/yyyy HH:mm", cultureInfo, DateTimeStyles.None, out dtFilter);
                                                if (dtTempValue.Date != dtFilter.Date)
                                                {
                                                    reportDataList[currentCount].IsValidRow = false;
                                                }
                                            }
                                            else if (columnItem.DataTypeId == (int)AttributeTypeEnum.Text)
                                            {
                                                // Text filters keep rows whose value contains the
                                                // filter text, compared case-sensitively.
                                                if (!attributeValue.Contains(filterValue))
                                                {
                                                    reportDataList[currentCount].IsValidRow = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    string counterValue = _service.CounterValue(columnItem.CounterEntityID, reportDataList[currentCount].Key, columnItem.DateTimeAttributeID ?? 0, reportDataList[currentCount].ReportDateTime, reportDataList[currentCount].EndReportDateTime, siteIds, userIds, commandTimeout);
                                    reportDataList[currentCount].ReportValues.Add(counterValue);
                                    if (columnItem.FilterValue != null)
                                    {
                                        string filterValue = columnItem.FilterValue;
                                        if (filterValue != null)
                                        {
                                            // Counter columns always compare as integers, whatever
                                            // their DataTypeId, using the same rule that
                                            // unparsable text counts as 0.
                                            iFilter = 0;
                                            iTempValue = 0;
                                            int.TryParse(counterValue, out iTempValue);
                                            int.TryParse(filterValue, out iFilter);
                                            if (iFilter != iTempValue)
                                            {
                                                reportDataList[currentCount].IsValidRow = false;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                _service = null;

            }
        }
        #endregion
        #region Create Paging Model
        /// <summary>
        /// Builds the pager for the current page: the total page count, a group of
        /// PaggingGroupCount page links that contains CurrentPage, previous and next links just
        /// outside that group, and a text such as 31-35 Out Of 45.
        /// </summary>
        private CounterReportPagingViewModel CreatePagingModel(int totalRecord, int CurrentPage, int currentPageRowsCount)
        {
            CounterReportPagingViewModel pagingModel = new CounterReportPagingViewModel()
            {
                CurrentPage = CurrentPage,
                PagingList = new List<string>()
            };
            try
            {
                int pagingGroupCount = ReportMainInfoViewModel.PaggingGroupCount;
                int recordCountPerPage = ReportMainInfoViewModel.RowCount;
                // Total pages round up the same way as in MakePaging.
                int totalPages = totalRecord / recordCountPerPage;
                if (((float)totalRecord / recordCountPerPage) > totalPages)
                {
                    totalPages++;
                }
                // calcPage is the zero-based group index of CurrentPage, and the decrement keeps a
                // page that ends a group inside that group. With a group size of 3, page 4 gives
                // 1, and page 3 first gives 1 and then 0.
                int calcPage = CurrentPage / pagingGroupCount;
                if ((CurrentPage / pagingGroupCount) == ((float)CurrentPage / pagingGroupCount))
                {
                    calcPage--;
                }
                // itemText starts at the last page of the previous group, and on the final pass it
                // is raised by one from the link before it.
                string itemText = (calcPage * pagingGroupCount).ToString();
                // Tracing 5 pages, group size 3 and CurrentPage 4: the links come out as 4, 5 and
                // then 6. Since 6 exceeds 5 it is left out, so the list is 4, 5.
                for (int itemsPerPage = 1; itemsPerPage <= pagingGroupCount; itemsPerPage++)
                {
                    if (pagingGroupCount == itemsPerPage)
                    {
                        itemText = (int.Parse(itemText) + 1).ToString();
                    }
                    else
                    {
                        itemText = calcPage > 0 ? (calcPage * pagingGroupCount + itemsPerPage).ToString() : itemsPerPage.ToString();
                    }
                    if (int.Parse(itemText) <= totalPages)
                    {
                        pagingModel.PagingList.Add(itemText);
                    }
                }
                if (pagingModel.PagingList.Any())
                {
                    int firstItem = 0;
                    int lastItem = 0;
                    int.TryParse(pagingModel.PagingList.First(), out firstItem);
                    int.TryParse(pagingModel.PagingList.Last(), out lastItem);
                    // In that trace, the first link 4 gives PreviousPage 3, and NextPage stays
                    // unset because 6 is past the last page.
                    if (firstItem - 1 > 0)
                        pagingModel.PreviousPage = firstItem - 1;
                    if ((lastItem + 1) <= totalPages)
                        pagingModel.NextPage = lastItem + 1;
                }
                // With RowCount 10, CurrentPage 4 and 5 rows on the page, this reads 31-35 Out Of
                // 45.
                pagingModel.PagingDescription = ((CurrentPage - 1) * recordCountPerPage + 1).ToString() + "-" + ((CurrentPage - 1) * recordCountPerPage + currentPageRowsCount).ToString() + " Out Of " + totalRecord.ToString();
                pagingModel.TotalPages = totalPages;
            }
            catch (Exception ex)
            { }
            return pagingModel;
        }
        #endregion


    }
}
