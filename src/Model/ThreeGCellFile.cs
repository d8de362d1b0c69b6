/*
 * Holds one row read as raw text, with the long id of its parsed file and an optional row index.
 * Even LAC and CI stay strings here, where ThreeGCell keeps them as int?.
 */
using System;

namespace EquationBuilderTest.Model
{
    public class ThreeGCellFile
    {
        public int ThreeGCellFileId { get; set; }
        public long ParsedFileId { get; set; }
        public string ThreeGCellName { get; set; }
        public string NodeB { get; set; }
        public string LAC { get; set; }
        public string CI { get; set; }
        public string Status { get; set; }
        public string Brand { get; set; }
        public string Area { get; set; }
        public string Function { get; set; }
        public string RNC { get; set; }
        public string MaintenanceTeam { get; set; }
        public string OperationalZone { get; set; }
        public string Subcontractor { get; set; }
        public Nullable<int> RowIndex { get; set; }
    }
}
