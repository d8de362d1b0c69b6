/*
 * Holds one row of node data read as raw text, including NodeBID, site code and team fields,
 * linked back to its parsed file by a long id and a ParsedFiles reference.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ZTENodeBFile
    {
        public int ZTENodeBFileId { get; set; }
        public long ParsedFileId { get; set; }
        public string Name { get; set; }
        public string NodeBID { get; set; }
        public string Location { get; set; }
        public string Status { get; set; }
        public string Brand { get; set; }
        public string Total { get; set; }
        public string RNC { get; set; }
        public string Parent { get; set; }
        public string Function { get; set; }
        public string MaintenanceTeam { get; set; }
        public string SiteCode { get; set; }
        public string SiteType { get; set; }
        public string Subcontractor { get; set; }
        public string VIP { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no index; null differs from 0 here.
        /// </summary>
        public Nullable<int> RowIndex { get; set; }

        public virtual ParsedFiles ParsedFiles { get; set; }
    }
}
