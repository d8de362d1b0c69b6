/*
 * Builds a counter report as rows of values, with optional filtering and paging. GetReportData
 * gets the user's site ids and pool user ids from the service and calls GetReportKeys to turn key
 * values into rows: one row per key, or one per key per time slot. ComplateData then fills each
 * row's column values with one service call per cell and marks rows that fail a column filter, and
 * MakePaging cuts the rows down to the requested page. When any column filter is set, paging runs
 * only after every row is filled, so counts reflect only the rows that match.
 * ReportMainInfoViewModel must be assigned before GetReportData runs, and MakePaging may rewrite
 * its PageNo.
 */
using EquationBuilderTest.Solutions.Solution1.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Globalization;

namespace EquationBuilderTest.Solutions.Solution1
{
    public class CounterReportDataHandler  
    {
        /// <summary>
        /// Passed as commandTimeout to every service call made while building the report.
        /// </summary>
        private int CommandTimeout = 500;
        /// <summary>
        /// Batch size: GetReportData steps the start index by this amount, and ComplateData fills
        /// at most this many rows from that start.
        /// </summary>
        private int LoopCount = 100;
        
        #region "Private Variables"
      

        /// <summary>
        /// Used for the site, user-pool and key-value lookups; ComplateData creates its own
        /// instance for value lookups.
        /// </summary>
        Service.Service _service = new Service.Service();
        #endregion
        /// <summary>
        /// Request settings read by every method here; MakePaging may write PageNo back into it.
        /// </summary>
        public ReportMainInfoViewModel ReportMainInfoViewModel { get; set; }
       
        /// <summary>
        /// Returns the rows for the requested page and the paging links; the second item stays null
        /// when AllowPaging is false.
        /// </summary>
        public Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> GetReportData()
        {

            List<CounterReportDataViewModel> reportData = null;
            CounterReportPagingViewModel pagingModel = null;
            
            try
            {
                reportData = new List<CounterReportDataViewModel>();
                // Ids are joined comma-separated, so sites 3 and 7 become "3,7"; the same lists go
                // to every later service call.
                string siteIds = string.Join(",", _service.GetAvailableUserSites(ReportMainInfoViewModel.UserId).Select(s => s.SiteId).ToArray());
                string userIds = string.Join(",", _service.GetAllUsersInPoolByUserID(ReportMainInfoViewModel.UserId).ToArray());

                // pageNumber stays 0 when paging is off, because MakePaging only sets it inside
                // its AllowPaging branch.
                int totalRecordCount = 0, pageNumber = 0;

                // totalRecordCount here counts every key row before any column filter is applied.
                reportData = GetReportKeys(siteIds, userIds, out totalRecordCount, CommandTimeout);
                bool filtered = ReportMainInfoViewModel.Column.Any(s => s.FilterValue != null);//filters need every row's values before paging
                // Without filters only the current page's rows are filled, so at most RowCount
                // rows need service calls.
                if (!filtered)
                    reportData = MakePaging(reportData, out pageNumber);



                List<Task> taskList = new List<Task>();

                // Rows are filled batch by batch in sequence; for 250 rows the starts are 0, 100
                // and 200. For exactly 200 rows a start of 200 also runs, but ComplateData stops
                // at once because no row exists there.
                for (var i = 0; i <= reportData.Count; i = i + LoopCount)
                {
                    ComplateData(i, ReportMainInfoViewModel, siteIds, userIds, ref reportData, CommandTimeout);

                }
                Task.WaitAll(taskList.ToArray());

                // After filling, rows marked invalid are dropped and the total is recounted, so
                // the paging model reports the filtered total.
                if (filtered)
                {
                    reportData = reportData.Where(s => s.IsValidRow).ToList();
                    totalRecordCount = reportData.Count;
                    reportData = MakePaging(reportData, out pageNumber);
                }

                // The row count of this page is passed so the description can show a partial last
                // page, for example "41-45".
                if (ReportMainInfoViewModel.AllowPaging)
                    pagingModel = CreatePagingModel(totalRecordCount, pageNumber, reportData.Count());


            }catch(Exception ex)
            {
                // The bare throw rethrows with the original stack trace.
                throw;
            }
         
            var resultPair = new Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel>(reportData, pagingModel);
            return resultPair;
        }
        

        /// <summary>
        /// Creates rows with empty ReportValues for ComplateData to fill, and sets totalRecordCount
        /// to the number of rows created.
        /// </summary>
        private List<CounterReportDataViewModel> GetReportKeys(string siteIds, string userIds, out int totalRecordCount, int commandTimeout)
        {
            List<CounterReportDataViewModel> keyList = new List<CounterReportDataViewModel>();

            totalRecordCount = 0;
            try
            {
                CultureInfo enUS = new CultureInfo("en-US");
                DateTime filterDateOnly = new DateTime();
                // The filter must match "MM/dd/yyyy HH:mm" exactly; if parsing fails,
                // filterDateOnly stays default(DateTime), which turns off the date check further
                // down.
                DateTime.TryParseExact(ReportMainInfoViewModel.DateFilterValue, "MM/dd/yyyy HH:mm", enUS, DateTimeStyles.None, out filterDateOnly);
                List<CounterReportColumnViewModel> columnList = ReportMainInfoViewModel.Column;
                // A missing DateFrom or DateTo falls back to the current time.
                DateTime dateFrom = ReportMainInfoViewModel.DateFrom.GetValueOrDefault(DateTime.Now);
                DateTime dateTo = ReportMainInfoViewModel.DateTo.GetValueOrDefault(DateTime.Now);
                string keyFilter = ReportMainInfoViewModel.keyFilterValue; //if provided(not null) accept only matching values in the key
                string attributesCsvIDs = string.Empty;
                string simpleCountersCsvIDs = string.Empty;
                string complexCountersCsvIDs = string.Empty;
                bool add = false;
                // Counter columns contribute CounterEntityID and attribute columns contribute
                // EntityAttributeID, each as its own comma list for the key query.
                simpleCountersCsvIDs = string.Join(",", columnList.Where(s => s.OptionID == (int)EquationBuilderEnum.CounterReportOption.SimpleCounter).Select(s => s.CounterEntityID.ToString()).ToArray());

                complexCountersCsvIDs = string.Join(",", columnList.Where(s => s.OptionID == (int)EquationBuilderEnum.CounterReportOption.ComplexCounter).Select(s => s.CounterEntityID.ToString()).ToArray());

                attributesCsvIDs = string.Join(",", columnList.Where(s => s.OptionID == (int)EquationBuilderEnum.CounterReportOption.Attribute).Select(s => s.EntityAttributeID.ToString()).ToArray());

                List<string> keyValues = new List<string>();
                keyValues = _service.GetAllKeyValuesFromCounterReport(ReportMainInfoViewModel.KeyAttributeId, simpleCountersCsvIDs, complexCountersCsvIDs, attributesCsvIDs, siteIds, userIds,commandTimeout);

                // NoDateTime gives one row per key stamped with the current time;
                // EndReportDateTime keeps its default value.
                if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.NoDateTime)
                {
                    foreach (string key in keyValues)
                    {
                        CounterReportDataViewModel model = new CounterReportDataViewModel { Key = key, ReportDateTime = DateTime.Now, ReportValues = new List<string>() };

                        // The key filter is a case-sensitive substring test, and a blank filter
                        // accepts every key.
                        if (!string.IsNullOrWhiteSpace(keyFilter))
                        {
                            if (key.Contains(keyFilter))//accept only values matching the key filter value
                                keyList.Add(model);
                        }
                        else
                        {
                            keyList.Add(model);
                        }
                    }
                }
                else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.AllThePeriod)
                {
                    foreach (string key in keyValues)
                    {
                        CounterReportDataViewModel model = new CounterReportDataViewModel { Key = key,
                            ReportDateTime = dateFrom,
                            EndReportDateTime = dateTo,
                            
                            ReportValues = new List<string>() };

                        if (!string.IsNullOrWhiteSpace(keyFilter))
                        {
                            if (key.Contains(keyFilter))//accept only values matching the key filter value
                                keyList.Add(model);
                        }
                        else
                        {
                            keyList.Add(model);
                        }
                    }
                }
                else
                {
                    // Each slot starts where the previous one ended, and rows are grouped by slot
                    // and then by key. Per hour from 08:00 to 10:30 gives slots starting 08:00,
                    // 09:00 and 10:00, and the last slot runs past DateTo to 10:59:59.997.
                    while (dateFrom < dateTo)
                    {
                        DateTime fromTime = dateFrom;
                        if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.DateTimePerSecond)
                        {
                            dateFrom = dateFrom.AddSeconds(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.DateTimePerMinute)
                        {
                            dateFrom = dateFrom.AddMinutes(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.DateTimePerHour)
                        {
                            dateFrom = dateFrom.AddHours(1);
                        }
                        else if (ReportMainInfoViewModel.CounterReportDateTimeOptionId == (int)EquationBuilderEnum.CounterReportDateTimeOption.DateTimePerDay)
                        {
                            dateFrom = dateFrom.AddDays(1);
                        }
                        else
                        {
                            break;//an unknown option has no intervals
                        }

                        // Slot end is the next slot's start minus 3 ms, so the 09:00 hourly slot
                        // ends at 09:59:59.997.
                        DateTime toTime = dateFrom.AddMilliseconds(-3);
                        foreach (string key in keyValues)
                        {
                            add = false;
                            CounterReportDataViewModel model = new CounterReportDataViewModel
                            {
                                Key = key,
                                ReportDateTime = fromTime,
                                EndReportDateTime = toTime,
                                ReportValues = new List<string>()
                            };

                            if (!string.IsNullOrWhiteSpace(keyFilter))
                            {
                                if (key.Contains(keyFilter))//accept only values matching the key filter value
                                    add = true;
                                else
                                    add = false;
                            }
                            else
                            {
                                add = true;
                            }
                            if (add)
                            {
                                // The date filter applies only in these slotted modes and compares
                                // just the calendar date of the slot start, so a per-hour report
                                // keeps the 24 slots of that day.
                                if (filterDateOnly != default(DateTime))
                                {
                                    if (fromTime.Date == filterDateOnly.Date)//accept only values with matching date
                                        add = true;
                                    else
                                        add = false;
                                }
                                else
                                {
                                    add = true;
                                }
                            }

                            if (add)
                                keyList.Add(model);
                        }

                    }
                }
                // Counts rows after the key and date filters, not the raw key values.
                totalRecordCount = keyList.Count();
            }catch(Exception ex)
            {
                throw;
            }

            return keyList;
        }

        /// <summary>
        /// Returns the page slice and sets pageNumber to the page used; it returns the list
        /// unchanged, with pageNumber 0, when paging is off.
        /// </summary>
        private List<CounterReportDataViewModel> MakePaging(List<CounterReportDataViewModel> reportData,out int pageNumber)
        {

            pageNumber = 0;
            try
            {
                int totalRecord = reportData.Count();
                if (ReportMainInfoViewModel.AllowPaging)
                {
                    // Ceiling division: 45 rows at 20 per page gives 45/20 = 2, and since 2 < 2.25
                    // the count becomes 3. A RowCount of zero makes the integer division throw.
                    int pageCount = totalRecord / ReportMainInfoViewModel.RowCount;

                    if (pageCount < ((float)totalRecord / ReportMainInfoViewModel.RowCount))
                    {
                        pageCount = pageCount + 1;
                    }

                    // A requested page past the last one falls back to page 1, and the reset is
                    // stored in the settings object.
                    if (pageCount < ReportMainInfoViewModel.PageNo)
                        ReportMainInfoViewModel.PageNo = 1;

                    reportData = reportData.Skip(ReportMainInfoViewModel.RowCount * (ReportMainInfoViewModel.PageNo - 1))
                     .Take(ReportMainInfoViewModel.RowCount).ToList();

                    pageNumber = ReportMainInfoViewModel.PageNo;
                }
            }
            catch(Exception ex)
            {
                throw;
            }
            return reportData;
        }

        /// <summary>
        /// Fills rows start to start + LoopCount - 1 in place, taking columns in ReportOrder, so
        /// each row's ReportValues follows that order. A row marked invalid skips its remaining
        /// columns, leaving it with fewer values; GetReportData removes such rows when filtering.
        /// </summary>
        private void ComplateData(int start, ReportMainInfoViewModel reportMainInfoViewModel, string siteIds, string userIds, ref List<CounterReportDataViewModel> reportDataList, int commandTimeout)
        {
            // A separate service instance, dropped in the finally block.
            Service.Service _service = new Service.Service();

            try
            {
                int filterValue = 0;
                int value = 0;
                DateTime dateFilterValue = new DateTime();
                DateTime dateValue = new DateTime();
                int I = 0;
                for (int i = 0; i < LoopCount; i++)
                {
                    I = i + start;
                    // The first index past the end stops the batch, because later indexes are also
                    // out of range.
                    if (reportDataList.Count > I)
                    {
                        foreach (CounterReportColumnViewModel column in reportMainInfoViewModel.Column.OrderBy(s => s.ReportOrder))
                        {
                            if (reportDataList[I].IsValidRow)
                            {
                                if (column.OptionID == (int)EquationBuilderEnum.CounterReportOption.Attribute)//attribute case
                                {
                                    // Attribute values are looked up by key attribute, row key and
                                    // the row's time range; a missing DateTimeAttributeID is sent
                                    // as 0.
                                    string attrValue = _service.GetAttributeValue(reportMainInfoViewModel.KeyAttributeId, reportDataList[I].Key
                                        , column.EntityAttributeID, column.DateTimeAttributeID.GetValueOrDefault(0), reportDataList[I].ReportDateTime, reportDataList[I].EndReportDateTime, siteIds, userIds, commandTimeout);
                                    reportDataList[I].ReportValues.Add(attrValue);

                                    #region "Filtering"
                                    if (column.FilterValue != null)
                                    {
                                        string filterValueString = column.FilterValue;
                                        if (filterValueString != null)
                                        {
                                            if (column.DataTypeId == (int)EquationBuilderEnum.DataType.Integer)
                                            {
                                                filterValue = 0;
                                                value = 0;
                                                // Text that fails to parse becomes 0 on either side,
                                                // so a non-numeric value such as "abc" passes a
                                                // filter of "0".
                                                int.TryParse(attrValue, out value);
                                                int.TryParse(filterValueString, out filterValue);
                                                if (filterValue != value)
                                                {
                                                    reportDataList[I].IsValidRow = false;
                                                }
                                            }
                                            else if (column.DataTypeId == (int)EquationBuilderEnum.DataType.DateTime)
                                            {
                                                CultureInfo enUS = new CultureInfo("en-US");
                                                dateValue = new DateTime();
                                                dateFilterValue = new DateTime();
                                                // The value is parsed with the current culture and
                                                // the filter with the fixed en-US format; only the
                                                // dates are compared, and a failed parse yields
                                                // DateTime.MinValue.
                                                DateTime.TryParse(attrValue, out dateValue);
                                                DateTime.TryParseExact(filterValueString, "MM/dd/yyyy HH:mm", enUS, DateTimeStyles.None, out dateFilterValue);
                                                if (dateValue.Date != dateFilterValue.Date)
                                                {
                                                    reportDataList[I].IsValidRow = false;
                                                }
                                            }
                                            else if (column.DataTypeId == (int)EquationBuilderEnum.DataType.String)
                                            {
                                                // String filters keep a row when the value contains
                                                // the filter text, matching case-sensitively.
                                                if (!attrValue.Contains(filterValueString))
                                                {
                                                    reportDataList[I].IsValidRow = false;
                                                }
                                            }
                                        }
                                    }
                                    #endregion    
                                }
                                else
                                {
                                    // Counter columns, simple or complex, are fetched by
                                    // CounterEntityID for the row's key and time range.
                                    string counterValue = _service.CounterValue(column.CounterEntityID,
                                        reportDataList[I].Key
                                        , column.DateTimeAttributeID.GetValueOrDefault(0),
                                        reportDataList[I].ReportDateTime,
                                        reportDataList[I].EndReportDateTime, siteIds, userIds, commandTimeout);
                                    reportDataList[I].ReportValues.Add(counterValue);

                                    #region "Filtering"
                                    if (column.FilterValue != null)
                                    {
                                        string filterValueString = column.FilterValue;
                                        if (filterValueString != null)
                                        {
                                            // Counter filters always compare as integers, whatever
                                            // the column's DataTypeId.
                                            filterValue = 0;
                                            value = 0;
                                            int.TryParse(counterValue, out value);
                                            int.TryParse(filterValueString, out filterValue);
                                            if (filterValue != value)
                                            {
                                                reportDataList[I].IsValidRow = false;
                                            }
                                        }
                                    }
                                    #endregion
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
            }catch(Exception ex)
            {
                throw;
            }
            finally
            {
                _service = null;
            }

        }

        /// <summary>
        /// Builds one group of page links around CurrentPage, plus previous and next group targets
        /// and a range description. Any exception is caught and the partly filled model is
        /// returned; for example, a RowCount or group size of zero throws on division and leaves
        /// PagingList empty.
        /// </summary>
        private CounterReportPagingViewModel CreatePagingModel(int totalRecord, int CurrentPage, int currentPageRowsCount)
        {

            CounterReportPagingViewModel paging = new CounterReportPagingViewModel() { CurrentPage = CurrentPage, PagingList = new List<string>() };

            try
            {
                int pagingGroup = ReportMainInfoViewModel.PaggingGroupCount;
                int rowCount = ReportMainInfoViewModel.RowCount;
                // Ceiling division again: 95 rows at 10 per page gives 9, then 9.5 > 9 raises it
                // to 10 pages.
                int PagingLinkNO = totalRecord / rowCount;

                if (((float)totalRecord / rowCount) > PagingLinkNO)
                {
                    PagingLinkNO = PagingLinkNO + 1;
                }

                // Zero-based group index. With a group size of 5, page 7 gives 1 (7/5 = 1 ≠ 1.4),
                // while page 5 divides exactly and is pulled back to group 0 so it stays in the
                // 1-5 group.
                int pagingCircle = CurrentPage / pagingGroup;
                if (CurrentPage / pagingGroup == ((float)CurrentPage / pagingGroup))
                {
                    pagingCircle = pagingCircle - 1;
                }

                string pagingNO = (pagingCircle * pagingGroup).ToString();
                for (int j = 1; j <= pagingGroup; j++)
                {
                    // The last link is the previous link plus one, which equals group index ×
                    // group size + group size; for page 7 the links are 6, 7, 8, 9 and 10.
                    if (pagingGroup == j)
                    {
                        pagingNO = (int.Parse(pagingNO) + 1).ToString();
                    }
                    else
                    {
                        pagingNO = pagingCircle > 0 ? (pagingCircle * pagingGroup + j).ToString() : j.ToString();
                    }
                    // Links past the last page are left out, so the final group may be shorter
                    // than PaggingGroupCount.
                    if (int.Parse(pagingNO) <= PagingLinkNO)
                    {
                        paging.PagingList.Add(pagingNO);
                    }
                }


                if (paging.PagingList.Any())
                {
                    int previousNo = 0;
                    int.TryParse(paging.PagingList.First(), out previousNo);

                    int NextNo = 0;
                    int.TryParse(paging.PagingList.Last(), out NextNo);

                    // PreviousPage and NextPage stay 0 when no earlier or later group exists; with
                    // links 6-10 of 10 pages, PreviousPage is 5 and NextPage stays 0.
                    if (previousNo - 1 > 0)
                        paging.PreviousPage = previousNo - 1;
                    if (NextNo + 1 <= PagingLinkNO)
                        paging.NextPage = NextNo + 1;
                }

                // For page 7 with 10 rows per page and 10 rows shown out of 95, this gives "61-70
                // Out Of 95".
                paging.PagingDescription = ((CurrentPage - 1) * rowCount + 1).ToString() + "-" + ((CurrentPage - 1) * rowCount + currentPageRowsCount).ToString() + " Out Of " + totalRecord.ToString();
                paging.TotalPages = PagingLinkNO;
            }
            catch (Exception ex)
            {


            }
            return paging;

        }

    }


    /// <summary>
    /// One report row: a key, its time range, and one value per column, in column ReportOrder.
    /// </summary>
    public class CounterReportDataViewModel
    {
        public CounterReportDataViewModel()
        {
            // Rows start valid; only a failed column filter in ComplateData clears the flag.
            IsValidRow = true;
        }

        public string Key { get; set; }

        public DateTime ReportDateTime { get; set; }

        /// <summary>
        /// Both times are formatted with the current culture; in NoDateTime mode the end part shows
        /// the default DateTime.
        /// </summary>
        public string ReportDateTimeString
        {
            get
            {
                return ReportDateTime.ToString() + " - " + EndReportDateTime.ToString();
            }
        }
        public DateTime EndReportDateTime { get; set; }

        public List<string> ReportValues { get; set; }

        public bool IsValidRow { get; set; }
    }

    /// <summary>
    /// Page-link data built by CreatePagingModel; page numbers in PagingList are kept as strings.
    /// </summary>
    public class CounterReportPagingViewModel
    {
        public string PagingDescription { get; set; }

        public int CurrentPage { get; set; }

        public List<string> PagingList { get; set; }

        public int PreviousPage { get; set; }

        public int NextPage { get; set; }

        public int TotalPages { get; set; }
    }

    /// <summary>
    /// Groups the option enums; the view models hold these as plain ints, so the code casts each
    /// member to int before comparing.
    /// </summary>
    public class EquationBuilderEnum
    {

        public enum AttributeType
        {
            Attribute = 1,
            PredefinedCounter = 2,

        }

        public enum ChartType
        {
            PieChart = 1,
            BarChart = 2

        }

        public enum ComplexCounterOption
        {
            SimpleCounter = 1,
            Operation = 2

        }

        public enum CounterAggregationFunction
        {
            Count = 1,
            Sum = 2,
            Average = 3,
            Maximum = 4,
            Minimum = 5

        }

        /// <summary>
        /// GetReportKeys handles NoDateTime and AllThePeriod on their own, uses 2-5 as slot sizes,
        /// and produces no rows for any other value.
        /// </summary>
        public enum CounterReportDateTimeOption
        {
            NoDateTime = 1,
            DateTimePerSecond = 2,
            DateTimePerMinute = 3,
            DateTimePerHour = 4,
            DateTimePerDay = 5,
            AllThePeriod = 6
        }

        public enum CounterReportExportStatus
        {
            New = 1,
            InProgress = 2,
            Exported = 3

        }

        public enum CounterReportFileFormat
        {
            Excel = 1,
            PDF = 2,
            CSV = 3

        }
        /// <summary>
        /// Chooses which service call fills a column and which id property identifies it.
        /// </summary>
        public enum CounterReportOption
        {
            SimpleCounter = 1,
            ComplexCounter = 2,
            Attribute = 3
        }
        public enum CounterReportScheduleOption
        {
            ExportNow = 1,
            Hourly = 2,
            Daily = 3,
            Weekly = 4,
            Monthely = 5

        }

        public enum CounterType
        {
            Simple = 1,
            Complex = 2

        }

        /// <summary>
        /// Attribute filters handle only Integer, DateTime and String; a List column's filter never
        /// marks a row invalid.
        /// </summary>
        public enum DataType
        {
            Integer = 1,
            String = 2,
            DateTime = 3,
            List = 4

        }

        public enum SimpleCounterOption
        {
            Attribute = 1,
            PredefinedCounter = 2,
            Number = 3,
            AggregationFunction = 4,
            Operation = 5,
            Counter = 6

        }


    }

    /// <summary>
    /// Report request: key attribute, filters, time mode, range, columns and paging settings.
    /// </summary>
    public class ReportMainInfoViewModel
    {
        public int KeyAttributeId { get; set; }

        /// <summary>
        /// Substring that each key must contain, case-sensitively; null or blank turns the filter
        /// off.
        /// </summary>
        public string keyFilterValue { get; set; }

        /// <summary>
        /// Expected as "MM/dd/yyyy HH:mm" in en-US; only its date part is used, in slotted modes.
        /// </summary>
        public string DateFilterValue { get; set; }

        public int CounterReportDateTimeOptionId { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public long UserId { get; set; }

        /// <summary>
        /// Must not be null; column filters and ReportOrder come from here.
        /// </summary>
        public List<CounterReportColumnViewModel> Column { get; set; }

        public bool AllowPaging { get; set; }

        /// <summary>
        /// Number of page links shown per group.
        /// </summary>
        public int PaggingGroupCount { get; set; }

        /// <summary>
        /// Rows per page; must be non-zero when paging is enabled.
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// One-based page number; MakePaging resets it to 1 when it is past the last page.
        /// </summary>
        public int PageNo { get; set; }

        public int ChartTypeId { get; set; }



    }




}
