/*
 * Holds one guard's ArName, EnName, NationalID and PrimaryPhoneNumber, with the guard's contracts;
 * the contract set starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class Guard
    {
        public Guard()
        {
            this.GuardContract = new HashSet<GuardContract>();
        }
    
        public int GuardId { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public string NationalID { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }
    
        public virtual ICollection<GuardContract> GuardContract { get; set; }
    }
}
