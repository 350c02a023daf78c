/*
 * Builds the fixed definition of the ANESDMAX table: nine 8-byte columns, a non-unique lookup
 * index and a unique primary index, tied together in a header that GetTableDefn returns. The
 * AnesDrug and AnesUnit columns share their names with columns in the ANESDRUG table, but nothing
 * in this class links the two tables. Offsets follow the 10-byte stride: the last column ends at
 * 88, giving lRecSize 90.
 */
using System.Collections.Generic; 
using DbUpgradeUtils; 
using DbUpgradeUtils.dbCheckShared; 
 
namespace DbUpgradeUtils.dbCheck706
{
    public class ANESDMAX
    {
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; }
        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; }
        public stHdrOO4Otbl ANESDMAX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDMAX_tab;
        } 
        public ANESDMAX()
        {
            ANESDMAX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesDMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AgeFrom", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AgeTo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "MaxTotal", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "WarnPerc", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ErrPerc", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ErrIndiv", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            }; 
 
            List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();
            // The key is columns 2, 3 and 4 (AnesDrug, AgeFrom, AgeTo) and is not unique, so
            // several rows may share one drug and age range. lKeyLen is 3 × 10.
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 1, szName = "ANESDMAX_DRUGAGEFROMTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 2, szName = "ANESDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ANESDMAX_idx = tmpidx; 
 
            // The primary index is added second, so siPrimaryIdx is its list position, 1. It
            // happens to equal its single key column id, but it is derived from the list position,
            // not the column.
            ANESDMAX_tab = new stHdrOO4Otbl { szTableName = "ANESDMAX", siNumCol = 9, lRecSize = 90, lBufSize = 138, pColumn = this.ANESDMAX_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.ANESDMAX_idx }; 
        }
    }
}
