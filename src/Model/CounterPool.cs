/*
 * Link entity joining one counter to one pool through CounterId and PoolId and their navigations.
 * The class sets no rule against duplicate pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class CounterPool
    {
        public int CounterPoolId { get; set; }
        public int CounterId { get; set; }
        public int PoolId { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Counter Counter { get; set; }
        public virtual Pool Pool { get; set; }
    }
}
