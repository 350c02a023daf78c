/*
 * Sets up the INDITEM table description in the constructor: ten columns, two indexes, and a table
 * entry that ties them together with the record and buffer sizes. GetTableDefn hands out that
 * entry. Column offsets form one chain, each column beginning two bytes past the previous end, so
 * a width change moves every later lBegPos and lEndPos and the record size.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INDITEM
    {
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        public stHdrOO4Otbl INDITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;
        }

        public INDITEM()
        {
            // IMAGE spans 0x35 = 53 to 53 + 0x1e4 (484) = 537 = 0x219. InterventionText has lPrec
            // 4000 and lMaxLen 4001 and spans 565 to 4566.
            this.INDITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "Indicat", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Value", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Tooltip", siType = 1, lPrec = 30L, lBegPos = 20L, lEndPos = 0x33L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol{ siColId = 4, szName = "IMAGE", siType = 0x71, lPrec = 1L, lBegPos = 0x35L, lEndPos = 0x219L, lMaxLen = 0x1e4L },
                new stHdrOO4Ocol{ siColId = 5, szName = "DisplayText", siType = 0x60, lPrec = 3L, lBegPos = 0x21bL, lEndPos = 0x21fL, lMaxLen = 4L },
                new stHdrOO4Ocol{ siColId = 6, szName = "TextColor", siType = 2, lPrec = 10L, lBegPos = 0x221L, lEndPos = 0x229L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "BackgroundColor", siType = 2, lPrec = 10L, lBegPos = 0x22bL, lEndPos = 0x233L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 8, szName = "InterventionText", siType = 1, lPrec = 0xfa0L, lBegPos = 0x235L, lEndPos = 4566L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 9, szName = "IntSeverity", siType = 2, lPrec = 5L, lBegPos = 4568L, lEndPos = 4576L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 10, szName = "IntDegree", siType = 2, lPrec = 5L, lBegPos = 4578L, lEndPos = 4586L, lMaxLen = 8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDITEM";
                oindex.siIdxId = 1;
                oindex.szName = "INDITEM_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 2;
                // lKeyLen is 20 for the two key fields even though Value has precision 5, so it is
                // not the sum of the key columns' lPrec.
                oindex.lKeyLen = 20L;
                short[] numArray = new short[] { 1, 2 };
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDITEM";
                oindex.siIdxId = 2;
                oindex.szName = "SYS_IL0000035202C00004$$";
                oindex.siPrimary = 0;
                oindex.siUnique = 1;
                // This second index names no columns: siFldsInKey and lKeyLen are 0, and
                // siColIdxId is an empty array rather than null.
                oindex.siFldsInKey = 0;
                oindex.lKeyLen = 0L;
                oindex.siColIdxId = new short[0];
                list.Add(oindex);
            }
            this.INDITEM_idx = list;
            // siNumIdx 2 counts both indexes. siPrimaryIdx 0 is the zero-based position of
            // INDITEM_PRIMARY in the list. lRecSize 4588 is InterventionText's successor chain
            // ending at IntDegree's 4586, plus 2.
            this.INDITEM_tab = new stHdrOO4Otbl { szTableName = "INDITEM", siNumCol = 10, lRecSize = 4588L, lBufSize = 4618L, pColumn = this.INDITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.INDITEM_idx };
        }
    }
}
