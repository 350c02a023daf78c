/*
 * Describes the CAPREQBI table for the schema check: eleven columns, two indexes and the table
 * header built over them. Its second column, CApReq, is the key of an index marked siUnique 0,
 * while the primary index on CApReqBi is marked unique. The constructor fills both lists before
 * the header, so GetTableDefn returns a header whose pColumn and pIndex were set from populated
 * lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CAPREQBI
    {
        public List<stHdrOO4Ocol> CAPREQBI_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQBI_idx { get; set; }
        public stHdrOO4Otbl CAPREQBI_tab { get; set; }

        /// <summary>
        /// Returns the header as it stands now; because the property has a public setter, this need
        /// not be the object the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQBI_tab;
        }

        public CAPREQBI()
        {
            // Offsets chain with a two-byte gap. Location begins at 40, two after Practice ends at
            // 38, and ends at 47 because a siType 96 column's lMaxLen is lPrec 6 plus 1. The last
            // column, Discipline, ends at 118.
            CAPREQBI_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CApReqBi", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Clinic", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Practice", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Location", siType = 96, lPrec = 6L, lBegPos = 40L, lEndPos = 47L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 6, szName = "BillingId", siType = 96, lPrec = 10L, lBegPos = 49L, lEndPos = 60L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 7, szName = "IsMedical", siType = 2, lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "PolicyId1", siType = 2, lPrec = 10L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "PolicyId2", siType = 2, lPrec = 10L, lBegPos = 82L, lEndPos = 90L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "PolicyId3", siType = 2, lPrec = 10L, lBegPos = 92L, lEndPos = 100L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 102L, lEndPos = 118L, lMaxLen = 16L }
            };


            var temp = new List<stHdrOO4Oindex>();

            // The index marked siUnique 0 is added first, so it gets siIdxId 1 and list position
            // 0; the primary index is second.
            temp.Add(new stHdrOO4Oindex
            { szTableName = "CAPREQBI", siIdxId = 1, szName = "CAPREQBI_CAPREQ", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } });
            // lKeyLen 10 equals the key column's lMaxLen 8 plus 2, the same rule every
            // single-column key in these tables follows.
            temp.Add(new stHdrOO4Oindex
            { szTableName = "CAPREQBI", siIdxId = 2, szName = "CAPREQBI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });

            CAPREQBI_idx = temp;

            // siPrimaryIdx is 1 because CAPREQBI_PRIMARY sits at zero-based position 1 in pIndex;
            // reordering the Add calls without changing this value would point the header at the
            // other index. lRecSize 120 is Discipline's lEndPos 118 plus 2.
            CAPREQBI_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQBI",
                siNumCol = 11,
                lRecSize = 120L,
                lBufSize = 166L,
                pColumn = CAPREQBI_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CAPREQBI_idx
            };
        }
    }
}
