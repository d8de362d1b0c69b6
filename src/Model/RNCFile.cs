/*
 * Holds one record tied to a parsed file by a long id. Every descriptive field, including
 * TotalNumberOfCells and TotalFirstCarrier, is a string, so nothing here checks them as numbers.
 * Only RowIndex is a nullable int.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class RNCFile
    {
        public int RNCFileId { get; set; }
        public long ParsedFileId { get; set; }
        public string RNCName { get; set; }
        public string Area { get; set; }
        public string Status { get; set; }
        public string Brand { get; set; }
        public string TotalNumberOfCells { get; set; }
        public string Function { get; set; }
        public string MaintenanceTeam { get; set; }
        public string RNCID { get; set; }
        public string OperationalZone { get; set; }
        public string Subcontractor { get; set; }
        public string TotalFirstCarrier { get; set; }
        public Nullable<int> RowIndex { get; set; }
    
        public virtual ParsedFiles ParsedFiles { get; set; }
    }
}
