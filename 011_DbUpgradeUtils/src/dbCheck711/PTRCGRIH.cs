// File:     PTRCGRIH.cs
//
// purpose:  Define class for PTRCGRIH_tab

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a literal description of the PTRCGRIH table: five integer-style columns, a primary
    /// index and one non-unique composite index. GetTableDefn returns the object that holds both
    /// lists.
    /// </summary>
    public class PTRCGRIH
    {
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRIH_tab;
        }

        public PTRCGRIH()
        {
            // PTRCGRIH database PRODUCTION environment

            PTRCGRIH_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrIH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "PtRecall", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRIH", siIdxId = 1, szName = "PTRCGRIH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // The non-unique index covers columns 2 and 3 (PtRcGrp then PtRecall). Its lKeyLen of
            // 20 equals the two columns' lPrec of 10 each.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRIH", siIdxId = 2, szName = "PTRCGRIH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 2, 3 } });
            PTRCGRIH_idx = tmpIdx;

            // siPrimaryIdx 0 selects the first list entry, the primary index. siNumIdx 2 must
            // match the list. lRecSize 50 is the last lEndPos of 48 plus two.
            PTRCGRIH_tab = new stHdrOO4Otbl() { szTableName = "PTRCGRIH", siNumCol = 5, lRecSize = 50L, lBufSize = 74L, pColumn = PTRCGRIH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTRCGRIH_idx }; 
        }
    }
}
