/*
 * Describes the PLACEOS table layout as plain data. The constructor fills a column list and an
 * index list, then builds a table descriptor that holds references to both lists, and GetTableDefn
 * returns that descriptor. Nothing here derives positions, sizes or counts from one another, so
 * they must be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PLACEOS
    {
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; }
        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; }
        public stHdrOO4Otbl PLACEOS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PLACEOS_tab;

        public PLACEOS()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen: Code spans 0–7 and Description spans 9–40. So lRecSize 52 is the last
            // lEndPos, 50, plus 2, and the key length 9 is Code's lMaxLen of 7 plus 2.
            PLACEOS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "HIPAACode", siType = 96, lPrec = 2, lBegPos = 42, lEndPos = 45, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 4, szName = "InstitutionCode", siType = 96, lPrec = 2, lBegPos = 47, lEndPos = 50, lMaxLen = 3 },
            };

            PLACEOS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PLACEOS", siIdxId = 1, szName = "PLACEOS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } },
            };

            PLACEOS_tab = new stHdrOO4Otbl
            {
                szTableName = "PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACEOS_idx,
            };
        }
    }
}
