/*
 * Describes one table's stored layout as plain data: the constructor fills an ordered list of
 * eleven column definitions with byte offsets, a list of two index definitions whose keys name
 * columns by siColId, and a table header that carries both lists with counts and sizes.
 * GetTableDefn hands back that header and does no work of its own.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTAVAIL
    {
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
        public stHdrOO4Otbl PTAVAIL_tab { get; set; }

        /// <summary>
        /// Returns whatever PTAVAIL_tab holds at call time; the constructor sets it, and the public
        /// setter can replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTAVAIL_tab;
        }

        public PTAVAIL()
        {
            // Columns sit in siColId order and each begins two bytes after the previous one ends;
            // lMaxLen is lEndPos minus lBegPos, e.g. Sunday spans 20 to 45 for 25 bytes, one more
            // than its lPrec of 24.
            this.PTAVAIL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtAvail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 20, lEndPos = 45, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 4, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 47, lEndPos = 72, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 5, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 74, lEndPos = 99, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 101, lEndPos = 126, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 7, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 8, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 155, lEndPos = 180, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 9, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 182, lEndPos = 207, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 10, szName = "MinNoticeMode", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "MinNotice", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 }
            };
            var temp_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 2 } keys this non-unique index on the
            // Appointment column; lKeyLen 10 matches that column's lPrec.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 1, szName = "PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 2, szName = "PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PTAVAIL_idx = temp_idx;
            // Built last because it takes both lists, which would still be null if it came first;
            // siNumCol 11 and siNumIdx 2 match the list lengths, lRecSize 229 is the last lEndPos
            // 227 plus 2, and siPrimaryIdx 1 is the zero-based list position of PTAVAIL_PRIMARY.
            this.PTAVAIL_tab = new stHdrOO4Otbl { szTableName = "PTAVAIL", siNumCol = 11, lRecSize = 229, lBufSize = 250, pColumn = this.PTAVAIL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTAVAIL_idx };
        }
    }
}
