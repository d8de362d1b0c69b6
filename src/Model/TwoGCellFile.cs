/*
 * Holds one row of cell data as raw text, with the long id of its parsed file and a link to that
 * ParsedFiles entry. Counts such as GSM, DCS and TRX are strings here but int? on TwoGCell, so
 * text such as "4", or an empty cell, has to be parsed before it can fill the other.
 */
using System;

namespace EquationBuilderTest.Model
{
    public  class TwoGCellFile
    {
        public int TwoGCellFileId { get; set; }
        public long ParsedFileId { get; set; }
        public string TwoGCellName { get; set; }
        public string Site { get; set; }
        public string LAC { get; set; }
        public string CI { get; set; }
        public string Status { get; set; }
        public string TotalNumberOfCells { get; set; }
        public string GSM { get; set; }
        public string DCS { get; set; }
        public string TRX { get; set; }
        public string Brand { get; set; }
        public string Area { get; set; }
        public string Function { get; set; }
        public string BSC { get; set; }
        public string BTS { get; set; }
        public string MaintenanceTeam { get; set; }
        public string OperationalZone { get; set; }
        public string Subcontractor { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without an index.
        /// </summary>
        public Nullable<int> RowIndex { get; set; }

        public virtual ParsedFiles ParsedFiles { get; set; }
    }
}
