/*
 * Holds the layout of a four-column table with two indexes as literal data. The constructor builds
 * the column and index lists first, then the table descriptor that GetTableDefn returns from them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }
        public stHdrOO4Otbl LABOTRX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }
        public LABOTRX()
        {
            // Offsets step by 10: each column is 8 wide and starts 2 past the previous lEndPos, so
            // the record ends at 38.
            this.LABOTRX_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol(){ siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            // LABOTRX_PRIMARY is a two-column key on columns 1 and 2. siFldsInKey is 2 and lKeyLen
            // is 20, the sum of their lPrec values of 10 each. OrigRecNo alone also has its own
            // non-unique index.
            this.LABOTRX_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex(){ szTableName = "LABOTRX", siIdxId = 1, szName = "LABOTRX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } }
                ,new stHdrOO4Oindex(){ szTableName = "LABOTRX", siIdxId = 2, szName = "LABOTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 1, 2 } }
            };
            // lRecSize 40 is lEndPos 38 plus 2. siPrimaryIdx 1 is the zero-based position of
            // LABOTRX_PRIMARY in the index list.
            this.LABOTRX_tab = new stHdrOO4Otbl() { szTableName = "LABOTRX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = LABOTRX_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = LABOTRX_idx };
        }
    }
}
