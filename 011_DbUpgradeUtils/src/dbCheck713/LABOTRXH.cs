/*
 * Holds the layout of a five-column table with three indexes as literal data. The constructor
 * builds the column and index lists, then a table descriptor referencing them, which GetTableDefn
 * returns. The assignment order matters, because the table descriptor reads the two list
 * properties when it is created.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }
        public LABOTRXH()
        {
            // Columns 2 to 5 repeat LABOTRX's four columns with the same siType and lPrec, shifted
            // 10 bytes later to make room for LabOTrxH at 0 to 8.
            this.LABOTRXH_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol(){ siColId = 1, szName = "LabOTrxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 3, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            // Unlike LABOTRX, the primary key here is the single column 1 with lKeyLen 10.
            // LabOrder (column 2) and Audit (column 5) get separate non-unique indexes.
            this.LABOTRXH_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex(){ szTableName = "LABOTRXH", siIdxId = 1, szName = "LABOTRXH_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 5 } }
                ,new stHdrOO4Oindex(){ szTableName = "LABOTRXH", siIdxId = 2, szName = "LABOTRXH_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } }
                ,new stHdrOO4Oindex(){ szTableName = "LABOTRXH", siIdxId = 3, szName = "LABOTRXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize 50 is the last lEndPos of 48 plus 2. siPrimaryIdx 2 points at the third
            // list entry, the one with siPrimary set.
            this.LABOTRXH_tab = new stHdrOO4Otbl() { szTableName = "LABOTRXH", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = LABOTRXH_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = LABOTRXH_idx };
        }
    }
}
