/*
 * Defines the SITEM table in memory as six columns, one primary index over Scheme and Grade, and a
 * table entry that ties them together. All are built in the constructor and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SITEM
    {
        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        public stHdrOO4Otbl SITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }
        public SITEM()
        {
            // siType 96 columns take lPrec + 1 bytes, so Grade's 5 gives 6, and siType 2 columns
            // take 8. With a two-byte gap after each column, Scheme spans 0 to 7, Grade 9 to 15
            // and Description 17 to 48.
            SITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Grade", siType = 96, lPrec = 5, lBegPos = 9, lEndPos = 15, lMaxLen = 6 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 17, lEndPos = 48, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 4, szName = "RequireComment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "OrderIdx", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "RequiredLineComment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
            };
            // lKeyLen 17 adds (7 + 2) for Scheme and (6 + 2) for Grade.
            SITEM_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SITEM",
                    siIdxId = 1,
                    szName = "SITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 17,
                    siColIdxId = new short[] {1,2},
                },};
            // lRecSize 80 is the last lEndPos, 78, plus 2. siNumCol 6 must match the length of the
            // column list.
            SITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "SITEM",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = SITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SITEM_idx,
            };
        }
    }
}
