/*
 * Gives the INISET table its fixed layout: four columns, a primary index on Iniset, and a table
 * entry linking both. The constructor assembles them and GetTableDefn returns the entry.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INISET
    {
        public List<stHdrOO4Ocol> INISET_col { get; set; }
        public List<stHdrOO4Oindex> INISET_idx { get; set; }
        public stHdrOO4Otbl INISET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;
        }

        public INISET()
        {
            // Description has lPrec 50 and takes 51 bytes, from 20 to 0x47 = 71. Station follows
            // at 0x49 = 73.
            this.INISET_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "Iniset", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "IsTemplate", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 50L, lBegPos = 20L, lEndPos = 0x47L, lMaxLen = 0x33L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Station", siType = 2, lPrec = 10L, lBegPos = 0x49L, lEndPos = 0x51L, lMaxLen = 8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INISET";
                oindex.siIdxId = 1;
                oindex.szName = "INISET_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 1;
                // One key field, Iniset, gives lKeyLen 10.
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INISET_idx = list;
            // lRecSize 83 is Station's end, 0x51 = 81, plus 2. siPrimaryIdx 0 picks
            // INISET_PRIMARY, the only list entry.
            this.INISET_tab = new stHdrOO4Otbl { szTableName = "INISET", siNumCol = 4, lRecSize = 83L, lBufSize = 0x62L, pColumn = this.INISET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INISET_idx };
        }
    }
}
