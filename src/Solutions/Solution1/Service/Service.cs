/*
 * Reads counter-report data from a database: site and pool-user lists, key values, attribute
 * values, counter values, report definitions and their columns. Each method opens its own context
 * and disposes it before returning, and the class has no fields, so calls share no state. The
 * stored-procedure methods apply the caller's command timeout first. CounterValue looks up a
 * counter's type and hands the work to a simple or complex helper, and GetColumnList merges
 * counter and attribute columns into one list sorted by report order. On failure, most methods
 * rethrow, GetAttributeValue and CounterValue return "-", and the two final list getters return an
 * empty list.
 */
using EquationBuilderTest.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace EquationBuilderTest.Solutions.Solution1.Service
{
    public class Service
    {
        /// <summary>
        /// Materializes the stored procedure's rows with ToList while the context is open, and
        /// returns them. The catch rethrows the original exception unchanged.
        /// </summary>
        public List<SP_GetUserSitesIdCodeNameBsc_RNC_Result> GetAvailableUserSites(long userId)
        {
            List<SP_GetUserSitesIdCodeNameBsc_RNC_Result> returnValue = null;
            try
            {
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    returnValue = context.SP_GetUserSitesIdCodeNameBsc_RNC(userId).ToList();
                }
            }
            catch (Exception e)
            {
                throw;
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the user ids the pool procedure yields for the given user.
        /// </summary>
        public List<long> GetAllUsersInPoolByUserID(long userId)
        {
            List<long> userIdList = new List<long>();
            try
            {
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    // The procedure yields nullable ids, and nulls are dropped. For example, rows
                    // 5, null and 7 give [5, 7].
                    userIdList = context.SP_GetAllPoolUsersByUserId(userId).ToList().Where(s => s.HasValue).Select(s => s.Value).ToList();
                }
            }
            catch (Exception e)
            {
                throw;
            }
            return userIdList;
        }
        /// <summary>
        /// Reduces the key-value rows from GetCounterReportAllKeyValues to distinct KeyName
        /// strings, in the order each name is first seen.
        /// </summary>
        public List<string> GetAllKeyValuesFromCounterReport(int keyAttributeId, string simpleCounterIds, string complexCounterIds, string entityAttributeIds, string siteIds, string userIds, int commandTimeout)
        {
            List<string> returnValue = new List<string>();
            try
            {
                List<SP_GetCounterReportKeyValueList_Result> keyValues = GetCounterReportAllKeyValues(keyAttributeId, simpleCounterIds, complexCounterIds, entityAttributeIds, siteIds, userIds, commandTimeout);
                foreach (SP_GetCounterReportKeyValueList_Result key in keyValues)
                {
                    // A linear Contains check removes duplicates. For example, names A, B, A give
                    // [A, B].
                    if (!returnValue.Contains(key.KeyName))
                        returnValue.Add(key.KeyName);
                }
            }
            catch (Exception e)
            {
                throw;
            }
            return returnValue;
        }
        /// <summary>
        /// Runs the key-value list procedure with the given filter strings and returns its rows.
        /// </summary>
        public List<SP_GetCounterReportKeyValueList_Result> GetCounterReportAllKeyValues(int keyAttributeId, string simpleCounterIds, string complexCounterIds, string entityAttributeIds, string siteIds, string userIds, int commandTimeout)
        {
            List<SP_GetCounterReportKeyValueList_Result> returnValue = new List<SP_GetCounterReportKeyValueList_Result>();
            try
            {
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    // The timeout is set on this context before the procedure runs, so it applies
                    // to that call.
                    context.Database.CommandTimeout = commandTimeout;
                    returnValue = context.SP_GetCounterReportKeyValueList(keyAttributeId, simpleCounterIds, complexCounterIds, entityAttributeIds, siteIds, userIds).ToList();                    
                }
            }
            catch(Exception e)
            {
                throw;
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the procedure's first value as a string. An empty or "null" result becomes "",
        /// and any exception becomes "-", so callers can tell a failed lookup from a missing value.
        /// </summary>
        public string GetAttributeValue(int keyId, string keyValue, int entityAttributeId, int entityAttributeDateTimeId, DateTime filterDate, DateTime filterEndDate, string siteIds, string userIds, int commandTimeout)
        {
            string returnValue = "";
            try
            {
                // An unset start or end date (DateTime's default value) is replaced with the
                // current time. The counter helpers below send null instead.
                if (filterDate == default(DateTime))
                    filterDate = DateTime.Now;
                if (filterEndDate == default(DateTime))
                    filterEndDate = DateTime.Now;
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    context.Database.CommandTimeout = commandTimeout;
                    // DefaultIfEmpty gives "" when the procedure returns no rows, but a null first
                    // row still comes through as null. The check below covers both cases.
                    returnValue = context.SP_GetCounterReportAttributeValue(keyId, keyValue, entityAttributeId, entityAttributeDateTimeId, filterDate, filterEndDate, siteIds, userIds).DefaultIfEmpty(string.Empty).FirstOrDefault();
                }
                // Treats a literal "null" string in any letter case the same as an empty result.
                if (String.IsNullOrEmpty(returnValue) || returnValue.ToLower() == "null")
                {
                    returnValue = "";
                }

            }
            catch (Exception e)
            {
                returnValue = "-";
            }
            return returnValue;
        }
        /// <summary>
        /// Finds the counter's type and gets its value through the simple or complex helper. Any
        /// exception, including one rethrown by a helper, becomes "-".
        /// </summary>
        public string CounterValue(int counterId, string keyValue, int entityAttributeDateTimeId, DateTime? dateTimeValue, DateTime? endDateTimeValue, string siteIds, string userIds,int commandTimeout)
        {
            string returnValue = string.Empty;
            try
            {
                Counter counter = null;
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    // The counter is read in a context that is closed before the helper runs. The
                    // helper opens a context of its own.
                    counter = context.Counter.Where(s => s.CounterId == counterId).FirstOrDefault();
                }
                // If no counter has this id, counter is null and reading CounterTypeId throws, and
                // the catch turns that into "-". Every type other than Simple takes the complex
                // path.
                if (counter.CounterTypeId == (int)EquationBuilderEnum.CounterType.Simple)
                {
                    returnValue = GetSimpleCounterValue(counterId, keyValue, entityAttributeDateTimeId, dateTimeValue, endDateTimeValue, siteIds, userIds, commandTimeout);
                }
                else
                {
                    returnValue = GetComplexCounterValue(counterId, keyValue, entityAttributeDateTimeId, dateTimeValue, endDateTimeValue, siteIds, userIds, commandTimeout);
                }
            }
            catch (Exception e)
            {
                returnValue = "-";
            }
            return returnValue;
        }
        /// <summary>
        /// Gets a simple counter's value through the procedure's output parameter and returns "0"
        /// when it is empty, null or "null".
        /// </summary>
        private string GetSimpleCounterValue(int counterId, string keyValue, int entityAttributeDateTimeId, DateTime? dateTimeValue, DateTime? endDateTimeValue, string siteIds, string userIds, int commandTimeout)
        {
            string result = "0";
            try
            {
                // A null or default date is sent to the procedure as null.
                if (dateTimeValue == null || dateTimeValue == default(DateTime))
                    dateTimeValue = null;
                if (endDateTimeValue == null || endDateTimeValue == default(DateTime))
                    endDateTimeValue = null;
                // The procedure fills this output parameter named SimpleCounterValue when it runs.
                // Its Value is read only after the call and the context disposal.
                ObjectParameter outputCounterValue = new ObjectParameter("SimpleCounterValue", typeof(string));
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    context.Database.CommandTimeout = commandTimeout;
                    context.SP_GetCounterReportSimpleCounterValue(counterId, keyValue, entityAttributeDateTimeId, dateTimeValue, endDateTimeValue, siteIds, userIds, outputCounterValue);
                }
                if (outputCounterValue != null && outputCounterValue.Value != null)
                {
                    result = outputCounterValue.Value as string; // a database null comes as DBNull
                }
                // Both a missing value and a literal "null" in any letter case become "0", the
                // same default the complex path uses.
                if (String.IsNullOrEmpty(result) || result.ToLower() == "null")
                {
                    result = "0";
                }
            }
            catch (Exception e)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Gets a complex counter's value from the first row the procedure returns. No rows, an
        /// empty value or "null" all give "0".
        /// </summary>
        private string GetComplexCounterValue(int counterId, string keyValue, int entityAttributeDateTimeId, DateTime? dateTimeValue, DateTime? endDateTimeValue, string siteIds, string userIds, int commandTimeout)
        {
            string result = string.Empty;
            string counterValue = "0";
            try
            {                
                if (dateTimeValue == null || dateTimeValue == default(DateTime))
                    dateTimeValue = null;
                if (endDateTimeValue == null || endDateTimeValue == default(DateTime))
                    endDateTimeValue = null;
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    context.Database.CommandTimeout = commandTimeout;
                    // FirstOrDefault gives null when there are no rows, and the check below then
                    // turns it into "0".
                    counterValue = context.SP_GetCounterReportComplexCounterValue(counterId, keyValue, entityAttributeDateTimeId, dateTimeValue, endDateTimeValue, siteIds, userIds).FirstOrDefault();
                }
                if (String.IsNullOrEmpty(counterValue) || counterValue.ToLower() == "null")
                {
                    counterValue = "0";
                }
            }
            catch (Exception e)
            {
                throw;
            }
            return counterValue;
        }

        /// <summary>
        /// Returns the export with this id, or null if there is none. It has no try block, so
        /// database errors reach the caller.
        /// </summary>
        public CounterReportExport GetReport(int CounterReportExportId)
        {
            CounterReportExport returnValue = null;
            using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
            {
                returnValue = context.CounterReportExport.Where(s => s.CounterReportExportId == CounterReportExportId).FirstOrDefault();
            }
            return returnValue;
        }
        /// <summary>
        /// Builds one view model per counter column and per attribute column of the export, then
        /// sorts the whole list by ReportOrder.
        /// </summary>
        public List<CounterReportColumnViewModel> GetColumnList(int counterReportExportId)
        {
            var columnList = new List<CounterReportColumnViewModel>();
            try
            {
                List<CounterReportExportCounter> counterColumnList = null;
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    // The loop runs inside this using block, so item.Counter and the filteration
                    // collection are read while the context is still open.
                    counterColumnList = context.CounterReportExportCounter.Where(s => s.CounterReportExportId == counterReportExportId).ToList();
                    if (counterColumnList != null)
                    {
                        foreach (var item in counterColumnList)
                        {
                            var viewModel = new CounterReportColumnViewModel()
                            {
                                CounterReportCounterId = item.CounterReportExportCounterId,
                                DataTypeId = (int)EquationBuilderEnum.DataType.Integer,
                                CounterEntityID = item.CounterId,
                                ReportOrder = item.ReportOrder,
                                CounterEntityName = item.Counter.Name
                            };
                            // Only the first filteration value is copied, even when there are
                            // several.
                            if (item.CounterReportExportCounterFilteration != null && item.CounterReportExportCounterFilteration.Count > 0)
                            {
                                viewModel.FilterValue = item.CounterReportExportCounterFilteration.FirstOrDefault().FilterationValue;
                            }
                            // OptionID holds the enum value, and TypeName holds the enum member's
                            // name as text. For example, a Simple counter gets "SimpleCounter" and
                            // every other type gets "ComplexCounter".
                            viewModel.OptionID = item.Counter.CounterTypeId == (int)EquationBuilderEnum.CounterType.Simple ? (int)EquationBuilderEnum.CounterReportOption.SimpleCounter : (int)EquationBuilderEnum.CounterReportOption.ComplexCounter;
                            viewModel.TypeName = item.Counter.CounterTypeId == (int)EquationBuilderEnum.CounterType.Simple ? EquationBuilderEnum.CounterReportOption.SimpleCounter.ToString() : EquationBuilderEnum.CounterReportOption.ComplexCounter.ToString();
                            columnList.Add(viewModel);
                        }
                    }
                }

                List<CounterReportExportAttribute> attributeColumnList = null;
                // Attribute columns are read in a second context and appended after all counter
                // columns.
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    attributeColumnList = context.CounterReportExportAttribute.Where(s => s.CounterReportExportId == counterReportExportId).ToList();
                    if (attributeColumnList != null)
                    {
                        foreach (var item in attributeColumnList)
                        {
                            // Reads navigation chains from EntityAttributeEnum to its
                            // AttributeEnum and EntityEnum while the context is open.
                            var viewModel = new CounterReportColumnViewModel()
                            {
                                CounterReportAttributeId = item.CounterReportExportAttributeId,
                                DataTypeId = item.EntityAttributeEnum.AttributeEnum.DataTypeId,
                                ReportOrder = item.ReportOrder,
                                CounterEntityID = item.EntityAttributeEnum.EntityId,
                                EntityAttributeID = item.EntityAttributeId,
                                DateTimeAttributeID = item.EntityAttributeDateTimeId,
                                CounterEntityName = item.EntityAttributeEnum.EntityEnum.Name,
                                EntityAttributeName = item.EntityAttributeEnum.AttributeEnum.Name
                            };
                            if (item.CounterReportExportAttributeFilteration != null && item.CounterReportExportAttributeFilteration.Count > 0)
                            {
                                viewModel.FilterValue = item.CounterReportExportAttributeFilteration.FirstOrDefault().FilterationValue;
                            }
                            viewModel.OptionID = (int)EquationBuilderEnum.CounterReportOption.Attribute;
                            viewModel.TypeName = EquationBuilderEnum.CounterReportOption.Attribute.ToString();
                            columnList.Add(viewModel);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
            // OrderBy is a stable sort, so columns with equal ReportOrder keep counter columns
            // ahead of attribute columns. For example, [C(2), C(1), A(1)] sorts to [C(1), A(1),
            // C(2)].
            var returnValue = columnList.OrderBy(s => s.ReportOrder).ToList();//sorting
            return returnValue;
        }
                
        /// <summary>
        /// Returns the export's counter rows. If the query fails, the exception is discarded and an
        /// empty list is returned.
        /// </summary>
        public List<CounterReportExportCounter> GetCounterReportCounter(int counterReportExportId)
        {
            var returnValue = new List<CounterReportExportCounter>();
            try
            {
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    returnValue = context.CounterReportExportCounter.Where(s => s.CounterReportExportId == counterReportExportId).ToList();
                }
            }
            catch (Exception e)
            {

            }
            return returnValue;
        }
        /// <summary>
        /// Returns the export's attribute rows. If the query fails, the exception is discarded and
        /// an empty list is returned.
        /// </summary>
        public List<CounterReportExportAttribute> GetCounterReportAttribute(int counterReportExportId)
        {
            var returnValue = new List<CounterReportExportAttribute>();
            try
            {              
                using (BRANODOR_ReportBuilderEntities context = new BRANODOR_ReportBuilderEntities())
                {
                    returnValue = context.CounterReportExportAttribute.Where(s => s.CounterReportExportId == counterReportExportId).ToList();
                }
            }
            catch (Exception e)
            {

            }
            return returnValue;
        }
    }
}
