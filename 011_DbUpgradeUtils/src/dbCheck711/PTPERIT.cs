/*
 * Builds a fixed twelve-column table description with one index, a four-column primary key, in the
 * constructor and returns it through GetTableDefn. The column and index lists are filled first and
 * then referenced by the descriptor, whose counts and sizes are hand-kept literals.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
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
            // Offsets step by lMaxLen plus 2. PerCond is a 7-byte type-96 column ending at 17, so
            // Site starts at 19. DValue1 to DValue3 have lPrec 0 but still take 8 bytes, like
            // every type-2 column here.
            this.PTPERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1,szName =@"PtPerio",siType=2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=2,szName =@"PerCond",siType=96,lPrec= 6,lBegPos= 10,lEndPos= 17,lMaxLen= 7 },
                new stHdrOO4Ocol{ siColId=3,szName =@"Site",siType=2,lPrec= 5,lBegPos= 19,lEndPos= 27,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=4,szName =@"Section",siType=2,lPrec= 5,lBegPos= 29,lEndPos= 37,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=5,szName =@"Value1",siType=96,lPrec= 2,lBegPos= 39,lEndPos= 42,lMaxLen= 3 },
                new stHdrOO4Ocol{ siColId=6,szName =@"Value2",siType=96,lPrec= 2,lBegPos= 44,lEndPos= 47,lMaxLen= 3 },
                new stHdrOO4Ocol{ siColId=7,szName =@"Value3",siType=96,lPrec= 2,lBegPos= 49,lEndPos= 52,lMaxLen= 3 },
                new stHdrOO4Ocol{ siColId=8,szName =@"DValue1",siType=2,lPrec= 0,lBegPos= 54,lEndPos= 62,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=9,szName =@"DValue2",siType=2,lPrec= 0,lBegPos= 64,lEndPos= 72,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=10,szName =@"DValue3",siType=2,lPrec= 0,lBegPos= 74,lEndPos= 82,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=11,szName =@"Deleted",siType=2,lPrec= 5,lBegPos= 84,lEndPos= 92,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=12,szName =@"SiteName",siType=96,lPrec= 2,lBegPos= 94,lEndPos= 97,lMaxLen= 3 }
            };

            var lstidxColumns = new List<stHdrOO4Oindex>();

            // The key runs PtPerio, PerCond, Site, Section in that order. lKeyLen 39 is set
            // directly: it is not the sum of their lMaxLen values, which is 8 + 7 + 8 + 8 = 31.
            lstidxColumns.Add(new stHdrOO4Oindex
            {
                szTableName = @"PTPERIT",
                siIdxId = 1,
                szName = @"PTPERIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            });

            this.PTPERIT_idx = lstidxColumns;
            // siPrimaryIdx is 0 because the only index is first in the list. lRecSize 99 is
            // SiteName's end, 97, plus 2.
            PTPERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERIT",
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
