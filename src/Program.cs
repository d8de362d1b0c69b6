/*
 * Loads one counter report export by id and builds a paged view model from it, the caller's user
 * id and its column list. It then runs two handler classes on that same model in turn and prints
 * each one's rows. Arguments are the report id, the user id and an optional page number. Bad or
 * missing arguments, or an unknown report, exit with code 1; success exits with 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EquationBuilderTest.Model;
using EquationBuilderTest.Solutions.Solution1;

namespace EquationBuilderTest
{
    public class Program
    {
        public static int Main(string[] args)
        {
            int counterReportExportId, pageNo = 1;
            long userId;
            // Short-circuiting means args[2] is parsed only when present, so pageNo stays 1
            // otherwise: "5 7" gives page 1, while "5 7 x" prints usage.
            if (args.Length < 2 || !int.TryParse(args[0], out counterReportExportId) || !long.TryParse(args[1], out userId)
                || (args.Length > 2 && !int.TryParse(args[2], out pageNo)))
            {
                Console.WriteLine("usage: EquationBuilderTest <counterReportExportId> <userId> [pageNo]");
                return 1;
            }

            Solutions.Solution1.Service.Service service = new Solutions.Solution1.Service.Service();
            CounterReportExport report = service.GetReport(counterReportExportId);
            if (report == null)
            {
                Console.WriteLine("no counter report " + counterReportExportId);
                return 1;
            }
            ReportMainInfoViewModel reportMainInfoViewModel = new ReportMainInfoViewModel
            {
                KeyAttributeId = report.KeyAttributeId,
                keyFilterValue = report.keyFilterValue,
                DateFilterValue = report.DateFilterValue,
                CounterReportDateTimeOptionId = report.CounterReportDateTimeOptionId,
                DateFrom = report.DateFrom,
                DateTo = report.DateTo,
                UserId = userId,
                Column = service.GetColumnList(counterReportExportId),
                AllowPaging = true,
                RowCount = 10,
                PaggingGroupCount = 10,
                PageNo = pageNo
            };

            Print("Solution 1", reportMainInfoViewModel, new Solutions.Solution1.CounterReportDataHandler { ReportMainInfoViewModel = reportMainInfoViewModel }.GetReportData());
            // The model is shared, so PageNo is set again before the second handler runs; this way
            // Solution 2 gets the requested page whatever Solution 1 left there.
            reportMainInfoViewModel.PageNo = pageNo;
            Print("Solution 2", reportMainInfoViewModel, new Solutions.Solution2.CounterReportDataHandler { ReportMainInfoViewModel = reportMainInfoViewModel }.GetReportData());
            return 0;
        }

        private static void Print(string solution, ReportMainInfoViewModel reportMainInfoViewModel, Tuple<List<CounterReportDataViewModel>, CounterReportPagingViewModel> reportData)
        {
            Console.WriteLine("== " + solution);
            // Each header cell uses EntityAttributeName, falling back to CounterEntityName when
            // that is null.
            Console.WriteLine("Key\tDate time\t" + string.Join("\t", reportMainInfoViewModel.Column.Select(s => s.EntityAttributeName ?? s.CounterEntityName)));
            // Rows whose IsValidRow is false are left out of the output.
            foreach (CounterReportDataViewModel row in reportData.Item1.Where(s => s.IsValidRow))
            {
                Console.WriteLine(row.Key + "\t" + row.ReportDateTimeString + "\t" + string.Join("\t", row.ReportValues));
            }
            // Paging text is printed only when the handler returned paging info.
            if (reportData.Item2 != null)
                Console.WriteLine(reportData.Item2.PagingDescription);
        }
    }
}
