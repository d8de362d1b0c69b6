/*
 * Holds one row of cell data read as raw text, tied to the file it came from by a long
 * ParsedFileId and a ParsedFiles link.
 */
using System;

namespace EquationBuilderTest.Model
{
    public  class ZTE2GCellFile
    {
        public int ZTE2GCellFileId { get; set; }
        public long ParsedFileId { get; set; }
        public string Name { get; set; }
        public string Site { get; set; }
        public string LAC { get; set; }
        public string CI { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Total, GSM, DCS and TRX are strings, so blank or non-numeric text is kept as read rather
        /// than rejected.
        /// </summary>
        public string Total { get; set; }
        public string GSM { get; set; }
        public string DCS { get; set; }
        public string TRX { get; set; }
        public string Brand { get; set; }
        public string Location { get; set; }
        public string Parent { get; set; }
        public string Function { get; set; }
        public string BSC { get; set; }
        public string Subcontractor { get; set; }
        public string MaintenanceTeam { get; set; }
        public Nullable<int> RowIndex { get; set; }

        public virtual ParsedFiles ParsedFiles { get; set; }
    }
}
