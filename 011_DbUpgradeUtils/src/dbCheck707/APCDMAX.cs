/*
 * Builds the fixed definition of the APCDMAX table: seven columns, a primary index and a
 * two-column secondary index, plus a header that refers to both lists. The lists are assigned to
 * their properties before the header is built from them, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class APCDMAX
    {
        public List<stHdrOO4Ocol> APCDMAX_col { get; set; }
        public List<stHdrOO4Oindex> APCDMAX_idx { get; set; }
        public stHdrOO4Otbl APCDMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APCDMAX_tab;
        }

        public APCDMAX()
        {
            // For Provider and ApptCode, lMaxLen is lPrec plus 1 (11 and 16). Each column still
            // begins 2 after the previous lEndPos: 21 then 23, 39 then 41.
            APCDMAX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ApCdMax", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10L, lBegPos = 10L, lEndPos = 21L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 3, szName = "ApptCode", siType = 96, lPrec = 15L, lBegPos = 23L, lEndPos = 39L, lMaxLen = 16L },
                new stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10L, lBegPos = 41L, lEndPos = 49L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10L, lBegPos = 51L, lEndPos = 59L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "Limit", siType = 2, lPrec = 5L, lBegPos = 61L, lEndPos = 69L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "AllowBacktoBack", siType = 2, lPrec = 5L, lBegPos = 71L, lEndPos = 79L, lMaxLen = 8L }
            };
            // The primary index is added first, so it sits at position 0.
            List<stHdrOO4Oindex> list1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOO4Oindex1 = new stHdrOO4Oindex();
            hdrOO4Oindex1.szTableName = "APCDMAX";
            hdrOO4Oindex1.siIdxId = 1;
            hdrOO4Oindex1.szName = "APCDMAX_PRIMARY";
            hdrOO4Oindex1.siPrimary = 1;
            hdrOO4Oindex1.siUnique = 1;
            hdrOO4Oindex1.siFldsInKey = 1;
            hdrOO4Oindex1.lKeyLen = 10L;
            hdrOO4Oindex1.siColIdxId = new short[1] { 1 };
            list1.Add(hdrOO4Oindex1);
            stHdrOO4Oindex hdrOO4Oindex2 = new stHdrOO4Oindex();
            hdrOO4Oindex2.szTableName = "APCDMAX";
            hdrOO4Oindex2.siIdxId = 2;
            hdrOO4Oindex2.szName = "APCDMAX_PROVAPPTCODE";
            hdrOO4Oindex2.siPrimary = 0;
            // The secondary index has siUnique 0, so only the primary one is marked unique.
            hdrOO4Oindex2.siUnique = 0;
            hdrOO4Oindex2.siFldsInKey = 2;
            // lKeyLen 31 is the sum over both key columns of lMaxLen plus 2: Provider 11 + 2 = 13
            // and ApptCode 16 + 2 = 18.
            hdrOO4Oindex2.lKeyLen = 31L;
            hdrOO4Oindex2.siColIdxId = new short[2] { 2, 3 };
            list1.Add(hdrOO4Oindex2);
            this.APCDMAX_idx = list1;
            // lRecSize 81 is the last lEndPos 79 plus 2, and siPrimaryIdx 0 must stay in step with
            // the primary index being first in the list.
            this.APCDMAX_tab = new stHdrOO4Otbl()
            {
                szTableName = "APCDMAX",
                siNumCol = 7,
                lRecSize = 81L,
                lBufSize = 106L,
                pColumn = this.APCDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.APCDMAX_idx
            };
        }
    }
}
