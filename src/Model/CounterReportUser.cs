/*
 * Links one counter report to one user by key and by reference; UserId is a long while
 * CounterReportId is an int.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterReportUser
    {
        public int CounterReportUserId { get; set; }
        public int CounterReportId { get; set; }
        public long UserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual CounterReport CounterReport { get; set; }
        public virtual User User { get; set; }
    }
}
