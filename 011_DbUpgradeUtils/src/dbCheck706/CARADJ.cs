/*
 * Defines the CARADJ table: five columns and one unique primary index spanning the first three,
 * assembled into a header in the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CARADJ
    {
        public List<stHdrOO4Ocol> CARADJ_col { get; set; }
        public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
        public stHdrOO4Otbl CARADJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }

        public CARADJ()
        {
            // Layout follows the packed rule: lEndPos is lBegPos plus lMaxLen, and the next column
            // begins two bytes later, e.g. PayeeIdCode spans 18 to 34.
            CARADJ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 18, lEndPos = 34, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 4, szName = "AdjType", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AdjCode", siType = 96, lPrec = 6, lBegPos = 46, lEndPos = 53, lMaxLen = 7 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // Three-column key over CAReason, Company and PayeeIdCode. lKeyLen 36 is (7 + 2) + (7
            // + 2) + (16 + 2), so widening any of these columns changes the key length too.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CARADJ",
                siIdxId = 1,
                szName = "CARADJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 36,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            CARADJ_idx = lIdx;

            // lRecSize 55 is AdjCode's lEndPos of 53 plus 2. siPrimaryIdx 0 points at the single
            // entry in CARADJ_idx; lRecSize and lBufSize are literals that do not follow column
            // edits.
            CARADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "CARADJ",
                siNumCol = (short)CARADJ_col.Count,
                lRecSize = 55,
                lBufSize = 70,
                pColumn = CARADJ_col,
                siNumIdx = (short)CARADJ_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CARADJ_idx
            };
        }
    }
}
