/*
 * Names a question type by an int id, with a creation time and delete status, and starts an empty
 * set of the questions that carry it.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class QuestionTypeEnum
    {
        public QuestionTypeEnum()
        {
            this.Question = new HashSet<Question>();
        }
    
        public int QuestionTypeId { get; set; }
        public string Name { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<Question> Question { get; set; }
    }
}
