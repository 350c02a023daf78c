/*
 * Builds the fixed description of the CAPFWARN table. It has nine columns and three indexes, of
 * which only the second is primary and unique, plus the table record returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CAPFWARN
    {
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }
        public stHdrOO4Otbl CAPFWARN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        public CAPFWARN()
        {
            // WarnMessage is the wide column: type code 1, lPrec 255, and 256 bytes from 60 to
            // 316. So CreateAudit begins at 318 and State at 328; every other column takes 8
            // bytes.
            CAPFWARN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CApFWarn", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "WarnId", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "WarnMessage", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "State", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 }
            };

            // Ordered by siIdxId. CAPFWARN_TYPEID keys on Type, Id and Treatment (column ids 3, 4
            // and 5), three 8-byte columns giving lKeyLen 3 * (8 + 2) = 30. Its siFldsInKey of 3
            // matches the array length.
            CAPFWARN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CAPFWARN", siIdxId = 1, szName = "CAPFWARN_CAPREQ", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex {szTableName = "CAPFWARN", siIdxId = 2, szName = "CAPFWARN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex {szTableName = "CAPFWARN", siIdxId = 3, szName = "CAPFWARN_TYPEID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{3,4,5} }
            };

            // lRecSize 338 is State's lEndPos (336) plus 2. siPrimaryIdx = 1 is the zero-based
            // position of CAPFWARN_PRIMARY (siIdxId 2) in pIndex, so moving entries in the index
            // list means updating it.
            CAPFWARN_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPFWARN",
                siNumCol = 9,
                lRecSize = 338,
                lBufSize = 378,
                pColumn = CAPFWARN_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CAPFWARN_idx
            };
        }
    }
}
