/*
 * Holds a fixed description of table TXPOPT: twelve column descriptors, a unique primary index on
 * TxPOpt, a non-unique index on TxPlan, and a header that carries both lists with the record
 * sizes. The constructor builds the column list, then the index list, and only then the header,
 * which is handed both lists. Callers get the header from GetTableDefn and reach columns and
 * indexes through its pColumn and pIndex.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class TXPOPT
    {
        /// <summary>
        /// Index entries point at columns by siColId. Here the ids run 1 to 12 in list order, so id
        /// n is the entry at position n - 1. Inserting a column mid-list therefore means
        /// renumbering the later ids and any index references to them.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPOPT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPOPT_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever TXPOPT_tab holds at the time of the call. The setter is public, so
        /// after a reassignment, including to null, this returns the new value rather than the
        /// header built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }

        public TXPOPT()
        {

            // Widths depend on siType. The siType 1 Description has lPrec 60 and lMaxLen 61 and
            // spans 20 to 81, while the siType 2 and 12 entries are all 8 wide, even Total and
            // InsTotal with lPrec 0. Each column starts two positions after the previous lEndPos,
            // so NeedsConsultantAppr starts at 83.
            TXPOPT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
             {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = @"TxPOpt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = @"TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = @"Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 20,
                    lEndPos = 81,
                    lMaxLen = 61
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = @"NeedsConsultantAppr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = @"InstructorApproved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = @"Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = @"InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = @"AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = @"AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = @"AppNA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                },
             };

            // The order of the Add calls sets each index's position in this list. The header's
            // siPrimaryIdx 0 matches the first entry added, so moving that entry changes which
            // index position 0 refers to.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPOPT = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPOPT.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPOPT"
                ,
                siIdxId = 1
                ,
                szName = @"TXPOPT_PRIMARY"
                ,
                siPrimary = 1
                ,
                siUnique = 1
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
1
}
            });
            // This index is keyed by TxPlan alone, through siColId 2. It is the only one of the
            // two with siUnique 0, and its lKeyLen of 10 for one field matches the primary index's
            // per-field length.
            lstTXPOPT.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPOPT"
                ,
                siIdxId = 2
                ,
                szName = @"TXPOPT_TXPLAN"
                ,
                siPrimary = 0
                ,
                siUnique = 0
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
2
}
            });
            TXPOPT_idx = lstTXPOPT;

            // lRecSize 173 is Audit's lEndPos of 171 plus the two-position gap. siNumCol 12 and
            // siNumIdx 2 are literals that have to be kept equal to the list counts by hand.
            // lBufSize 234 is also a literal, with no formula in this code.
            TXPOPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPOPT",
                siNumCol = 12,
                lRecSize = 173,
                lBufSize = 234,
                pColumn=TXPOPT_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=TXPOPT_idx

            };
        }
    }
}
