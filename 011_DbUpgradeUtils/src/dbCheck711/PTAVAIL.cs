/*
 * Describes the PTAVAIL table as data: the constructor fills a column list and an index list from
 * literals, then builds a table header that points at both, and GetTableDefn returns that header.
 * The byte ranges, record size and index column ids are plain numbers that must agree with one
 * another whenever any of them is edited.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTAVAIL
    {
        /// <summary>
        /// Entries are in siColId order, so an entry's list position is its siColId minus one.
        /// </summary>
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
        public stHdrOO4Otbl PTAVAIL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTAVAIL_tab;
        }
        public PTAVAIL()
        {
            // Each column starts two bytes past the previous lEndPos and spans lMaxLen bytes. For
            // example, Appointment covers 10 to 18 and Sunday covers 20 to 45, with siType 2
            // columns taking 8 bytes and siType 96 columns taking 25.
            PTAVAIL_col = new List<stHdrOO4Ocol>() { 
                new stHdrOO4Ocol { siColId = 1, szName = "PtAvail",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment",siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 3, szName = "Sunday",siType = 96, lPrec = 24, lBegPos = 20, lEndPos = 45, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 4, szName = "Monday",siType = 96, lPrec = 24, lBegPos = 47, lEndPos = 72, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 5, szName = "Tuesday",siType = 96, lPrec = 24, lBegPos = 74, lEndPos = 99, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 6, szName = "Wednesday",siType = 96, lPrec = 24, lBegPos = 101, lEndPos = 126, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 7, szName = "Thursday",siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 8, szName = "Friday",siType = 96, lPrec = 24, lBegPos = 155, lEndPos = 180, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 9, szName = "Saturday",siType = 96, lPrec = 24, lBegPos = 182, lEndPos = 207, lMaxLen = 25  },
                new stHdrOO4Ocol { siColId = 10, szName = "MinNoticeMode",siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 11, szName = "MinNotice",siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8  }
            };

            List<stHdrOO4Oindex> _PTAVAIL_idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions, so { 2 } keys on Appointment.
            _PTAVAIL_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 1, szName = "PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            _PTAVAIL_idx.Add(new stHdrOO4Oindex { szTableName = "PTAVAIL", siIdxId = 2, szName = "PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.PTAVAIL_idx = _PTAVAIL_idx;

            // The header must be built after both lists are assigned, because pColumn and pIndex
            // take their references. lRecSize 229 is the last lEndPos 227 plus two, and
            // siPrimaryIdx 1 equals the zero-based list position of PTAVAIL_PRIMARY.
            PTAVAIL_tab = new stHdrOO4Otbl { szTableName = "PTAVAIL", siNumCol = 11, lRecSize = 229, lBufSize = 250, pColumn = this.PTAVAIL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTAVAIL_idx };
        }
    }
}
