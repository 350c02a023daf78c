/*
 * Builds a fixed definition of the MSGEVENT table with eight column descriptors, a single-column
 * primary index and a header record holding both lists, their counts and the record and buffer
 * sizes. Everything is set in the constructor, and GetTableDefn only hands back the header
 * property.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class MSGEVENT
    {
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGEVENT_tab;
        }

        public MSGEVENT()
        {
            // Offsets chain with a two-position gap: Order ends at 18, so Description starts at 20
            // and, with lMaxLen 31 (lPrec 30 plus 1), ends at 51.
            MSGEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "TriggerName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
            };

            MSGEVENT_idx = new List<stHdrOO4Oindex>();
            // The key covers only MsgEvent, so lKeyLen is its lMaxLen plus 2, 8+2=10.
            MSGEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGEVENT", siIdxId = 1, szName = "MSGEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 0 is the primary index's position in MSGEVENT_idx; lRecSize 126 is the
            // last lEndPos 124 plus 2.
            MSGEVENT_tab = new stHdrOO4Otbl { szTableName = "MSGEVENT", siNumCol = 8, lRecSize = 126, lBufSize = 162, pColumn = MSGEVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MSGEVENT_idx };
        }
    }
}
