/*
 * Builds the fixed definition of the ANESDRUG table: ten columns, a single unique primary index on
 * AnesDrug, and a header that references both lists and that GetTableDefn returns unchanged on
 * every call. The columns AnesUnit, AnesDelv and AnesGaug have the same names as the primary key
 * columns of other tables in this namespace. The definition only stores them as plain 8-byte
 * columns.
 */
using System.Collections.Generic; 
using DbUpgradeUtils; 
using DbUpgradeUtils.dbCheckShared; 
 
namespace DbUpgradeUtils.dbCheck706
{
    public class ANESDRUG
    {
        public List<stHdrOO4Ocol> ANESDRUG_col { get; set; }
        public List<stHdrOO4Oindex> ANESDRUG_idx { get; set; }
        public stHdrOO4Otbl ANESDRUG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDRUG_tab;
        } 
        public ANESDRUG()
        {
            // Drug is 11 bytes (lPrec 10 + 1) at positions 10–21. Every later column therefore
            // starts 3 bytes past the 10-byte grid: AnesUnit begins at 23, and ShortName spans
            // 93–109 with lMaxLen 16 (lPrec 15 + 1).
            ANESDRUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Default", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsPercentage", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 },
            }; 
 
            List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ANESDRUG", siIdxId = 1, szName = "ANESDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ANESDRUG_idx = tmpidx; 
 
            // lRecSize 111 is ShortName's end (109) plus 2. The lone index sits at list position
            // 0, so siPrimaryIdx is 0.
            ANESDRUG_tab = new stHdrOO4Otbl { szTableName = "ANESDRUG", siNumCol = 10, lRecSize = 111, lBufSize = 158, pColumn = this.ANESDRUG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.ANESDRUG_idx }; 
        }
    }
}
