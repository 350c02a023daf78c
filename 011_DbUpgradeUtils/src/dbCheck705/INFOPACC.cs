/*
 * Holds the INFOPACC table layout: three 8-byte numeric columns, a primary index over the first
 * two, and the table entry combining them. The constructor builds it once and GetTableDefn returns
 * it.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;
        }

        public INFOPACC()
        {
            this.INFOPACC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 0x1cL, lMaxLen = 8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INFOPACC";
                oindex.siIdxId = 1;
                oindex.szName = "INFOPACC_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                // The key is InfoProc plus SLevel (column ids 1 and 2), which leaves Access
                // outside it. lKeyLen is 20, 10 per key field.
                oindex.siFldsInKey = 2;
                oindex.lKeyLen = 20L;
                short[] numArray = new short[] { 1, 2 };
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INFOPACC_idx = list;
            // lRecSize 0x1e = 30 is Access's end, 0x1c = 28, plus the two-byte step used between
            // columns. siNumCol 3 matches the list count.
            this.INFOPACC_tab = new stHdrOO4Otbl { szTableName = "INFOPACC", siNumCol = 3, lRecSize = 0x1eL, lBufSize = 0x2aL, pColumn = this.INFOPACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPACC_idx };
        }
    }
}
