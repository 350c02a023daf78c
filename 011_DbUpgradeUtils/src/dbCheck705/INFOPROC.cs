/*
 * Defines INFOPROC in the constructor, and GetTableDefn returns the table entry. There are six
 * columns: a numeric id, three text columns 31, 51 and 501 bytes wide, a creator id, and a siType
 * 12 date. A single-column primary index on the id goes with them, and the table entry links both
 * lists.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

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
            // Warning has lPrec 500 and runs from 0x60 = 96 for 0x1f5 = 501 bytes to 0x255 = 597.
            // CreateUser therefore begins at 599 (0x257).
            this.INFOPROC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 10L, lEndPos = 0x29L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol{ siColId = 3, szName = "Procedure", siType = 1, lPrec = 50L, lBegPos = 0x2bL, lEndPos = 0x5eL, lMaxLen = 0x33L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Warning", siType = 1, lPrec = 500L, lBegPos = 0x60L, lEndPos = 0x255L, lMaxLen = 0x1f5L },
                new stHdrOO4Ocol{ siColId = 5, szName = "CreateUser", siType = 2, lPrec = 10L, lBegPos = 0x257L, lEndPos = 0x25fL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 6, szName = "CreateDate", siType = 12, lPrec = 1L, lBegPos = 0x261L, lEndPos = 0x269L, lMaxLen = 8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INFOPROC";
                oindex.siIdxId = 1;
                oindex.szName = "INFOPROC_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                // Only column id 1, InfoProc, is keyed. No index covers Description or Procedure.
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                numArray[0] = 1;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INFOPROC_idx = list;
            // lRecSize 0x26b = 619 is CreateDate's end, 0x269 = 617, plus 2. siNumCol 6 has to
            // track the column list if columns are added or removed.
            this.INFOPROC_tab = new stHdrOO4Otbl { szTableName = "INFOPROC", siNumCol = 6, lRecSize = 0x26bL, lBufSize = 0x27aL, pColumn = this.INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPROC_idx };
        }
    }
}
