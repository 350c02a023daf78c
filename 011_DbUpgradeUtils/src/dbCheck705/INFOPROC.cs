namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Expected layout of the INFOPROC table.
    /// </summary>
    public class INFOPROC
    {
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public stHdrOO4Otbl INFOPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPROC_tab;
        }

        public INFOPROC()
        {
            // Text columns take lPrec + 1 bytes, so Warning with 500 characters takes 0x1F5 (501)
            // bytes, from 0x60 to 0x255. CreateDate uses type 12 with lPrec 1 and 8 bytes, in the
            // same way as ModifiedDate in INDICATH.
            this.INFOPROC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = (short)1, szName = "InfoProc", siType = (short)2, lPrec = (long)10L, lBegPos = 0L, lEndPos = (long)8L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)2, szName = "Description", siType = (short)1, lPrec = (long)30L, lBegPos = (long)10L, lEndPos = (long)0x29L, lMaxLen = (long)0x1fL },
                new stHdrOO4Ocol{ siColId = (short)3, szName = "Procedure", siType = (short)1, lPrec = (long)50L, lBegPos = (long)0x2bL, lEndPos = (long)0x5eL, lMaxLen = (long)0x33L },
                new stHdrOO4Ocol{ siColId = (short)4, szName = "Warning", siType = (short)1, lPrec = (long)500L, lBegPos = (long)0x60L, lEndPos = (long)0x255L, lMaxLen = (long)0x1f5L },
                new stHdrOO4Ocol{ siColId = (short)5, szName = "CreateUser", siType = (short)2, lPrec = (long)10L, lBegPos = (long)0x257L, lEndPos = (long)0x25fL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)6, szName = "CreateDate", siType = (short)12, lPrec = (long)1L, lBegPos = (long)0x261L, lEndPos = (long)0x269L, lMaxLen = (long)8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INFOPROC";
                oindex.siIdxId = 1;
                oindex.szName = "INFOPROC_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INFOPROC_idx = list;
            // lRecSize 0x26B (619) is the last end (0x269) plus 2, and siNumCol 6 must match the
            // number of entries in INFOPROC_col.
            this.INFOPROC_tab = new stHdrOO4Otbl { szTableName = "INFOPROC", siNumCol = (short)6, lRecSize = (long)0x26bL, lBufSize = (long)0x27aL, pColumn = this.INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPROC_idx };
        }
    }
}
