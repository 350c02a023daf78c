/*
 * Lays out INIITEM in the constructor: Iniset and Inidef ids paired with a numeric value and a
 * text value of precision 4000. The constructor builds the four columns, a primary index on the id
 * pair, and the table entry that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;
        }

        public INIITEM()
        {
            // ValueStr runs from 30 for 0xfa1 = 4001 bytes to 4031.
            this.INIITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "Iniset", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Inidef", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "ValueNum", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 0x1cL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "ValueStr", siType = 1, lPrec = 0xfa0L, lBegPos = 30L, lEndPos = 4031L, lMaxLen = 0xfa1L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INIITEM";
                oindex.siIdxId = 1;
                oindex.szName = "INIITEM_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 2;
                oindex.lKeyLen = 20L;
                // Column ids 1 and 2 form the key in that order, which gives lKeyLen 20.
                short[] numArray = new short[] { 1, 2 };
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INIITEM_idx = list;
            // lRecSize 4033 is ValueStr's end, 4031, plus 2. siPrimaryIdx 0 picks the only index.
            this.INIITEM_tab = new stHdrOO4Otbl { szTableName = "INIITEM", siNumCol = 4, lRecSize = 4033L, lBufSize = 4046L, pColumn = this.INIITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIITEM_idx };
        }
    }
}
