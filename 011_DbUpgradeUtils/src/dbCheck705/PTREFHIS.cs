/*
 * Defines the PTREFHIS table in memory: PTREFER's columns with a PtRefHis column put in front,
 * plus two indexes and a header built from the same lists. Each column taken from PTREFER keeps
 * its type and width, gains one in siColId and sits ten bytes later; for example, Note runs from
 * 70 to 326 instead of 60 to 316. GetTableDefn returns the header the constructor assembled.
 */
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTREFHIS
    {
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTREFHIS_tab; }

        public PTREFHIS()
        {
            // Spans follow lBegPos + lMaxLen = lEndPos with a two-byte gap before each next
            // column. Note's 256 bytes take it from 70 to 326, so Deleted starts at 328.
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtRefHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 348, lEndPos = 356, lMaxLen = 8 }
            };

            // Here the primary index comes first in the list, which is why siPrimaryIdx below is
            // 0. PTREFHIS_PTREFER is a non-unique one-field key on column 2, so many rows may
            // share one PtRefer value.
            PTREFHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
            };

            // lRecSize 358 is EndDate's lEndPos 356 plus two. siNumCol 11 and siNumIdx 2 match the
            // lists. lBufSize 410 is stored as given and does not follow from the columns.
            PTREFHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTREFHIS",
                siNumCol = 11,
                lRecSize = 358,
                lBufSize = 410,
                pColumn = PTREFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTREFHIS_idx
            };
        }
    }
}
