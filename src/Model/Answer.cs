/*
 * Answer has no text of its own: besides id, creation date and status it only points to a single
 * PredefinedAnswer and a single TextAnswer, and keeps QuestionAnswer and SiteAuditCheckListAnswer
 * collections that start empty.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Answer
    {
        public Answer()
        {
            this.QuestionAnswer = new HashSet<QuestionAnswer>();
            this.SiteAuditCheckListAnswer = new HashSet<SiteAuditCheckListAnswer>();
        }

        public int AnswerId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual PredefinedAnswer PredefinedAnswer { get; set; }
        public virtual ICollection<QuestionAnswer> QuestionAnswer { get; set; }
        public virtual ICollection<SiteAuditCheckListAnswer> SiteAuditCheckListAnswer { get; set; }
        public virtual TextAnswer TextAnswer { get; set; }
    }
}
