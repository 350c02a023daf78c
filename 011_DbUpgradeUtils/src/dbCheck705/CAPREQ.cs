/*
 * Builds the fixed schema description of the CAPREQ table: ten column descriptors, one index
 * descriptor and a table header that ties them together. The constructor fills the column list,
 * then the index list, then the header, which reads both, so all three are set once an instance
 * exists. GetTableDefn hands back that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    public class CAPREQ
    {
        public List<stHdrOO4Ocol> CAPREQ_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }
        public stHdrOO4Otbl CAPREQ_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever was assigned later through the
        /// public setter, so callers see any replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }

        public CAPREQ()
        {
            // Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen; for example, ReqType runs from 10 to 18 after CApReq ends at 8. Columns
            // with siType 2 all take 8 bytes whatever lPrec says, while Producer (siType 96) takes
            // lPrec plus one, 11.
            CAPREQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CApReq", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "ReqType", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 30L, lEndPos = 41L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 5, szName = "EntryAudit", siType = 2, lPrec = 10L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Clinic", siType = 2, lPrec = 10L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 73L, lEndPos = 81L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "State", siType = 2, lPrec = 5L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "UpdateAudit", siType = 2, lPrec = 10L, lBegPos = 93L, lEndPos = 101L, lMaxLen = 8L }
            };


            var temp = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values, not list positions, so { 1 } names CApReq; lKeyLen
            // 10 is that column's lMaxLen 8 plus 2.
            temp.Add(new stHdrOO4Oindex
            { szTableName = "CAPREQ", siIdxId = 1, szName = "CAPREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });

            CAPREQ_idx = temp;

            // Must come after both lists are assigned, because this initializer reads them and
            // would store null otherwise. lRecSize 103 is the last lEndPos 101 plus 2. siNumCol
            // and siNumIdx are kept by hand and must match the list counts. siPrimaryIdx 0 is the
            // zero-based position of CAPREQ_PRIMARY in the index list.
            CAPREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQ",
                siNumCol = 10,
                lRecSize = 103L,
                lBufSize = 154L,
                pColumn = CAPREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAPREQ_idx
            };
        }
    }
}
