/*
 * Builds a fixed in-memory description of the NEEDREQH table: fifteen column layouts, two indexes
 * and a table record that ties them together. The constructor fills the column list, then the
 * index list, and then the table record, because the record stores references to both lists.
 * GetTableDefn hands back that record as it is.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class NEEDREQH
    {
        public List<stHdrOO4Ocol> NEEDREQH_col { get; set; }
        public List<stHdrOO4Oindex> NEEDREQH_idx { get; set; }
        /// <summary>
        /// Shares its lists with NEEDREQH_col and NEEDREQH_idx. Assigning a new list to either
        /// property after construction leaves this record holding the old one.
        /// </summary>
        public stHdrOO4Otbl NEEDREQH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQH_tab;
        }

        public NEEDREQH()
        {
            // Each column spans lBegPos to lEndPos, and the next column starts two bytes later.
            // For example, NeedReqH covers 0..8 and NeedReq begins at 10. The width always equals
            // lMaxLen: Note, with precision 100, spans 91..192, which is 101 bytes.
            NEEDREQH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "NeedReqH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 2, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol{siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 7, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 63, lEndPos = 70, lMaxLen = 7 },
                new stHdrOO4Ocol{siColId = 8, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 9, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 82, lEndPos = 89, lMaxLen = 7 },
                new stHdrOO4Ocol{siColId = 10, szName = "Note", siType = 1, lPrec = 100, lBegPos = 91, lEndPos = 192, lMaxLen = 101 },
                new stHdrOO4Ocol{siColId = 11, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 194, lEndPos = 202, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 12, szName = "AssignedDate", siType = 12, lPrec = 1, lBegPos = 204, lEndPos = 212, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 13, szName = "PtProdId", siType = 2, lPrec = 10, lBegPos = 214, lEndPos = 222, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 224, lEndPos = 232, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 15, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8 }
            };

            // Each lKeyLen is the key columns' lMaxLen plus two: one 8-byte column gives 10.
            // siColIdxId lists 1-based siColId values.
            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDREQH", siIdxId = 1, szName = "NEEDREQH_NEEDREQ", siPrimary = 0, siUnique = 0,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
            });
            // The primary index is added second, so the table record sets siPrimaryIdx to its
            // zero-based position, 1. Reordering these Adds means changing that value.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDREQH", siIdxId = 2, szName = "NEEDREQH_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });

            NEEDREQH_idx = idx;

            // lRecSize is the last lEndPos plus two (242 + 2 = 244). siNumCol and siNumIdx repeat
            // the list counts and must be kept in step with them.
            NEEDREQH_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDREQH",
                siNumCol = 15,
                lRecSize = 244,
                lBufSize = 306,
                pColumn = NEEDREQH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = NEEDREQH_idx
            };
        }
    }
}
