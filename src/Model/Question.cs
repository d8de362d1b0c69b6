/*
 * Holds a question title and its int type id. It starts empty sets of its question-answer links
 * and site audit checklist answers, so either can be added to at once without a null check.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Question
    {
        public Question()
        {
            this.QuestionAnswer = new HashSet<QuestionAnswer>();
            this.SiteAuditCheckListAnswer = new HashSet<SiteAuditCheckListAnswer>();
        }
    
        public int QuestionId { get; set; }
        public string Title { get; set; }
        public int QuestionTypeId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual QuestionTypeEnum QuestionTypeEnum { get; set; }
        public virtual ICollection<QuestionAnswer> QuestionAnswer { get; set; }
        public virtual ICollection<SiteAuditCheckListAnswer> SiteAuditCheckListAnswer { get; set; }
    }
}
