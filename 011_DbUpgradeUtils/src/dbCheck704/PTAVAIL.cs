/*
 * Describes one fixed-width table as data and builds it entirely in the constructor. The column
 * list comes first, then the index list, then a table definition holding both, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 
{
    public class PTAVAIL
    {
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
        public stHdrOO4Otbl PTAVAIL_tab { get; set; }
        /// <summary>
        /// Returns PTAVAIL_tab as it stands; replacing PTAVAIL_col or PTAVAIL_idx through their
        /// public setters after construction does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTAVAIL_tab;
        }
        public PTAVAIL()
        {
            // Each column starts two bytes after the previous lEndPos and lMaxLen is lEndPos -
            // lBegPos, e.g. Sunday spans 20..45 (25 bytes) after Appointment ends at 18; siColId
            // runs 1..11 in list order.
            PTAVAIL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtAvail", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType =  2, lPrec =  10, lBegPos =  10, lEndPos =  18, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Sunday", siType =  96, lPrec =  24, lBegPos =  20, lEndPos =  45, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 4, szName = "Monday", siType =  96, lPrec =  24, lBegPos =  47, lEndPos =  72, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 5, szName = "Tuesday", siType =  96, lPrec =  24, lBegPos =  74, lEndPos =  99, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Wednesday", siType =  96, lPrec =  24, lBegPos =  101, lEndPos =  126, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 7, szName = "Thursday", siType =  96, lPrec =  24, lBegPos =  128, lEndPos =  153, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 8, szName = "Friday", siType =  96, lPrec =  24, lBegPos =  155, lEndPos =  180, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 9, szName = "Saturday", siType =  96, lPrec =  24, lBegPos =  182, lEndPos =  207, lMaxLen =  25 },
                new stHdrOO4Ocol { siColId = 10, szName = "MinNoticeMode", siType =  2, lPrec =  5, lBegPos =  209, lEndPos =  217, lMaxLen =  8 },
                new stHdrOO4Ocol { siColId = 11, szName = "MinNotice", siType =  2, lPrec =  5, lBegPos =  219, lEndPos =  227, lMaxLen =  8 }
            };
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            PTAVAIL_idx = indexes;
            // siColIdxId refers to columns by siColId, so { 2 } is Appointment; lKeyLen 10 equals
            // that column's lPrec.
            PTAVAIL_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 1, szName = "PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTAVAIL_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 2, szName = "PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            
            // Built last so pColumn and pIndex receive the lists just filled rather than null;
            // lRecSize 229 is the last lEndPos 227 plus 2, and siPrimaryIdx 1 is PTAVAIL_PRIMARY's
            // zero-based position in PTAVAIL_idx.
            PTAVAIL_tab = new stHdrOO4Otbl { szTableName = "PTAVAIL", siNumCol = 11, lRecSize = 229, lBufSize = 250, pColumn = this.PTAVAIL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTAVAIL_idx };
        }
    }
}
