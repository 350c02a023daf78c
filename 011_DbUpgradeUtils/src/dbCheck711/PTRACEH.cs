// File:    PTRACEH.cs
//
// purpose: Define class for PTRACEH table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a literal description of the PTRACEH table: five columns, one primary index and a
    /// table definition. GetTableDefn returns the object built here.
    /// </summary>
    public class PTRACEH
    {
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }

        public PTRACEH()
        {
            // PTRACEH database PRODUCTION environment

            PTRACEH_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "PtRaceH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "Race", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            // The primary key is column 1 alone. Patient and Race, unlike in the PTRACE
            // definition, are not part of any index.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRACEH", siIdxId = 1, szName = "PTRACEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            PTRACEH_idx = tmpIdx;

            // siNumCol 5 and siNumIdx 1 match the lists, siPrimaryIdx 0 is the index's list
            // position, and lRecSize 49 is the last lEndPos of 47 plus two.
            PTRACEH_tab = new stHdrOO4Otbl() { szTableName = "PTRACEH", siNumCol = 5, lRecSize = 49L, lBufSize = 66L, pColumn = PTRACEH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRACEH_idx }; 
        }
    }
}
