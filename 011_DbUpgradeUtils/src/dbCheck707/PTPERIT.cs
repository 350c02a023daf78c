/*
 * Builds the fixed definition of a twelve-column table whose only index is a four-column unique
 * primary key, and returns the resulting header from GetTableDefn. The column and index lists are
 * built first because the header initializer takes them directly.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTPERIT
    {
        public List<stHdrOO4Ocol> PTPERIT_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIT_idx { get; set; }
        public stHdrOO4Otbl PTPERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERIT_tab;
        }

        public PTPERIT()
        {
            // Uneven widths shift the offsets off the multiples of ten. PerCond is 7 bytes
            // (10..17), so Site starts at 19, and each 3-byte Value column advances the offset by
            // 5. DValue1 to DValue3 are siType 2 with lPrec 0, yet each is still 8 bytes wide.
            PTPERIT_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = @"PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = @"Site", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = @"Section", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = @"Value1", siType = 96, lPrec = 2, lBegPos = 39, lEndPos = 42, lMaxLen = 3 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = @"Value2", siType = 96, lPrec = 2, lBegPos = 44, lEndPos = 47, lMaxLen = 3 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = @"Value3", siType = 96, lPrec = 2, lBegPos = 49, lEndPos = 52, lMaxLen = 3 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = @"DValue1", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = @"DValue2", siType = 2, lPrec = 0, lBegPos = 64, lEndPos = 72, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = @"DValue3", siType = 2, lPrec = 0, lBegPos = 74, lEndPos = 82, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 11, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 12, szName = @"SiteName", siType = 96, lPrec = 2, lBegPos = 94, lEndPos = 97, lMaxLen = 3 }, 
            };

            PTPERIT_idx = new List<stHdrOO4Oindex>();
            // The key columns are PtPerio, PerCond, Site and Section, named by siColId. lKeyLen
            // adds lMaxLen + 2 for each: 10 + 9 + 10 + 10 = 39.
            PTPERIT_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIT", siIdxId = 1, szName = @"PTPERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new[] { (short)1, (short)2, (short)3, (short)4 } });

            // With one index, siPrimaryIdx is 0. lRecSize 99 is SiteName's lEndPos, 97, plus 2.
            PTPERIT_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTPERIT",
                siNumCol = 12,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPERIT_idx
            };
        }
    }
}
