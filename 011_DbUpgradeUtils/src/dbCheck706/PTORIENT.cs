/*
 * Describes the PTORIENT table as nine column records and two index records. The constructor joins
 * them into one table record, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }

        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }

        public stHdrOO4Otbl PTORIENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTORIENT_tab;
        }

        public PTORIENT()
        {
            // siType 1 and 96 columns take lPrec + 1 bytes, so QuestionText with lPrec 1000 takes
            // 1001. FILECONTENT, with siType 113, takes 484 bytes from 6109 to 6593, which sets
            // lRecSize to 6593 + 2 = 6595.
            PTORIENT_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
new stHdrOO4Ocol{ siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 35, lEndPos = 43, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 3, szName = "LanguageCode", siType = 1, lPrec = 32, lBegPos = 45, lEndPos = 78, lMaxLen = 33},
new stHdrOO4Ocol{ siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 6, szName = "QuestionText", siType = 1, lPrec = 1000, lBegPos = 100, lEndPos = 1101, lMaxLen = 1001},
new stHdrOO4Ocol{ siColId = 7, szName = "MessageText", siType = 1, lPrec = 1000, lBegPos = 1103, lEndPos = 2104, lMaxLen = 1001},
new stHdrOO4Ocol{ siColId = 8, szName = "CrystalReport", siType = 1, lPrec = 4000, lBegPos = 2106, lEndPos = 6107, lMaxLen = 4001},
new stHdrOO4Ocol{ siColId = 9, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 6109, lEndPos = 6593, lMaxLen = 484} };
            // The key length of PTORIENT_PK is Id's lPrec plus 3 (32 + 3 = 35), matching the other
            // siType 96 keys in these tables. The second index lists no key columns, so both
            // siFldsInKey and lKeyLen are 0.
            PTORIENT_idx = new List<stHdrOO4Oindex> {
new stHdrOO4Oindex{ szTableName = "PTORIENT", siIdxId = 1, szName = "PTORIENT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } },
new stHdrOO4Oindex{ szTableName = "PTORIENT", siIdxId = 2, szName = "SYS_IL0000035220C00009$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } } };
            // siPrimaryIdx 0 points at PTORIENT_PK, which is first in the index list.
            PTORIENT_tab = new stHdrOO4Otbl { szTableName = "PTORIENT", siNumCol = 9, lRecSize = 6595, lBufSize = 6614, pColumn = PTORIENT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTORIENT_idx };
        }
    }
}
