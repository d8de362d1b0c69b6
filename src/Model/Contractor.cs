/*
 * Entity for a contractor person, with name parts, contact details, an optional company and an
 * optional authority level. It also carries audit fields recording who created the row and who
 * last updated it. There is no constructor because the class has no collections to initialize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class Contractor
    {
        public long ContractorId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// FullName is stored separately from FirstName, MiddleName and LastName, and nothing here
        /// keeps them in step, so changing a name part leaves FullName unchanged.
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// CompanyId is nullable, so a contractor can be stored with no company.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
        public string Team { get; set; }
        public string EmployeeId { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string SecondaryPhoneNumber { get; set; }
        public string PinCode { get; set; }
        public string Email { get; set; }
        public Nullable<int> ContractorAuthorityId { get; set; }
        public Nullable<System.DateTime> UnauthorizedDate { get; set; }
        /// <summary>
        /// FailedTrials is nullable, so null and 0 are different stored values. Because C# lifted
        /// operators propagate null, applying ++ to a null FailedTrials leaves it null rather than
        /// making it 1.
        /// </summary>
        public Nullable<int> FailedTrials { get; set; }
        public string Description { get; set; }
        public long CreatedUserId { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<long> UpdatedUserId { get; set; }
        public Nullable<long> LastRequestId { get; set; }
        public string NationalID { get; set; }
        public byte DeleteStatus { get; set; }
        public DateTime CreationDate { get; set; }

        public virtual ContractorAuthorityEnum ContractorAuthorityEnum { get; set; }
        public virtual ContractorCompany ContractorCompany { get; set; }
        public virtual User User { get; set; }
    }
}
