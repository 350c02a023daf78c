/*
 * Builds a fixed in-memory description of the PLANHIS table: 23 column layouts, two indexes, and a
 * table header that points at both lists. The constructor fills the column list first, then the
 * index list, then the header. The header stores references to those same two list instances, so a
 * caller holding the result of GetTableDefn reaches the columns and indexes through pColumn and
 * pIndex.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLANHIS
    {
        /// <summary>
        /// In each column entry, lEndPos equals lBegPos plus lMaxLen, and the next column begins
        /// two positions later; for example, PlanHis spans 0 to 8 and PlanId starts at 10. Comment
        /// breaks the 8-wide pattern with lMaxLen 101, which is lPrec 100 plus one, so it runs 140
        /// to 241 and Status starts at 243.
        /// </summary>
        public List<stHdrOO4Ocol> PLANHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANHIS_idx { get; set; }
        public stHdrOO4Otbl PLANHIS_tab { get; set; }
        /// <summary>
        /// Returns the same header object held in PLANHIS_tab, not a copy, so changes made through
        /// the result are visible through that property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLANHIS_tab;
        }
        public PLANHIS()
        {
            // column definition
            PLANHIS_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "PlanHis",
   siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 2, szName = "PlanId",
   siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 3, szName = "Patient",
   siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 4, szName = "Family",
   siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 5, szName = "Type",
   siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 6, szName = "Total",
   siType=2, lPrec=0, lBegPos=50, lEndPos=58, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 7, szName = "InitialFee",
   siType=2, lPrec=0, lBegPos=60, lEndPos=68, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 8, szName = "InitialDate",
   siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 9, szName = "Period",
   siType=2, lPrec=5, lBegPos=80, lEndPos=88, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 10, szName = "RegularStart",
   siType=12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 11, szName = "RegularFee",
   siType=2, lPrec=0, lBegPos=100, lEndPos=108, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 12, szName = "RegularCount",
   siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 13, szName = "FinalFee",
   siType=2, lPrec=0, lBegPos=120, lEndPos=128, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 14, szName = "FinalDate",
   siType=12, lPrec=1, lBegPos=130, lEndPos=138, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 15, szName = "Comment",
   siType=96, lPrec=100, lBegPos=140, lEndPos=241, lMaxLen=101 },
new stHdrOO4Ocol(){siColId = 16, szName = "Status",
   siType=2, lPrec=5, lBegPos=243, lEndPos=251, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 17, szName = "ClosingBalance",
   siType=2, lPrec=0, lBegPos=253, lEndPos=261, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 18, szName = "RespId",
   siType=2, lPrec=10, lBegPos=263, lEndPos=271, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 19, szName = "CreationDate",
   siType=12, lPrec=1, lBegPos=273, lEndPos=281, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 20, szName = "Contract",
   siType=2, lPrec=10, lBegPos=283, lEndPos=291, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 21, szName = "Audit",
   siType=2, lPrec=10, lBegPos=293, lEndPos=301, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 22, szName = "VisitLimit",
   siType=2, lPrec=5, lBegPos=303, lEndPos=311, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 23, szName = "RegularSch",
   siType=2, lPrec=5, lBegPos=313, lEndPos=321, lMaxLen=8 },
            };


            // index definition
            List<stHdrOO4Oindex> rIdx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, here 2, which is PlanId. lKeyLen 10 is that
            // column's lMaxLen of 8 plus the two-position gap, the same stride the column takes in
            // the record. This index is flagged neither primary nor unique.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PLANHIS",
                siIdxId = 1,
                szName = "PLANHIS_PLANID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // The header's siPrimaryIdx of 1 matches this entry's zero-based position in rIdx, not
            // its siIdxId of 2. Swapping the two Add calls without changing siPrimaryIdx would put
            // PLANHIS_PLANID at that position.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PLANHIS",
                siIdxId = 2,
                szName = "PLANHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // The header built next takes this same list instance as pIndex, so assigning a new
            // list to PLANHIS_idx later would not change what the header points at. siNumCol 23
            // and siNumIdx 2 repeat the list counts, and lRecSize 323 is RegularSch's lEndPos of
            // 321 plus the usual gap of two.
            PLANHIS_idx = rIdx;

            // table definition
            PLANHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLANHIS",
                siNumCol = 23,
                lRecSize = 323,
                lBufSize = 450,
                pColumn = PLANHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANHIS_idx,
            };
        }
    }
}
