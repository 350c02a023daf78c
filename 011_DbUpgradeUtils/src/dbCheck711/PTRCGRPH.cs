// File: PTRCGRPH.cs
//
// purpose: Define class for PTRCGRPH table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a literal description of the PTRCGRPH table: six columns, a primary index and a
    /// composite non-unique index, all gathered into one table definition. GetTableDefn returns
    /// that object.
    /// </summary>
    public class PTRCGRPH
    {
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPH_tab;
        }

        public PTRCGRPH()
        {
            // PTRCGRPH database PRODUCTION environment

            PTRCGRPH_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrpH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 4, szName = "RcGroup", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRPH", siIdxId = 1, szName = "PTRCGRPH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // siColIdxId 2 and 3 here are PtRcGrp and Patient, because they are siColId values in
            // this table's own list. The same numbers in the PTRCGRIH definition name different
            // columns.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRPH", siIdxId = 2, szName = "PTRCGRPH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 2, 3 } });
            PTRCGRPH_idx = tmpIdx;

            // siNumCol 6 and siNumIdx 2 track the lists. lRecSize 60 is the last lEndPos of 58
            // plus two.
            PTRCGRPH_tab = new stHdrOO4Otbl() { szTableName = "PTRCGRPH", siNumCol = 6, lRecSize = 60L, lBufSize = 90L, pColumn = PTRCGRPH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTRCGRPH_idx }; 
        }
    }
}
