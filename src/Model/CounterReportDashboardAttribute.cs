/*
 * Dashboard counterpart of CounterReportAttribute: one entity attribute at a ReportOrder on a
 * report dashboard, with an optional EntityAttributeDateTimeId. It has both AttributeEnum and
 * EntityAttributeEnum navigations, which the class does not tie to specific ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterReportDashboardAttribute
    {
        public int CounterReportDashboardAttributeId { get; set; }
        public int CounterReportDashboardId { get; set; }
        public int ReportOrder { get; set; }
        public int EntityAttributeId { get; set; }
        public Nullable<int> EntityAttributeDateTimeId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual AttributeEnum AttributeEnum { get; set; }
        public virtual CounterReportDashboard CounterReportDashboard { get; set; }
        public virtual EntityAttributeEnum EntityAttributeEnum { get; set; }
    }
}
