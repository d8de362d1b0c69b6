/*
 * Links one counter to one user by their keys, an int and a long, and by object references.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class CounterUser
    {
        public int CounterUserId { get; set; }
        public int CounterId { get; set; }
        public long UserId { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual Counter Counter { get; set; }
        public virtual User User { get; set; }
    }
}
