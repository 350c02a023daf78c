/*
 * Holds a fixed description of table TXPPRB: four column descriptors, a unique primary index over
 * the pair TxPlan and PtPrb, a non-unique index on PtPrb, and a header. The header is built last
 * from both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class TXPPRB
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPPRB_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPPRB_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }

        public TXPPRB()
        {

            // The layout runs 0 to 8, 10 to 18, 20 to 28 and 30 to 38. Each entry is 8 wide and
            // starts two positions after the previous lEndPos.
            TXPPRB_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
             {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = @"TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = @"PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
             };

            // The primary key lists siColId 1 then 2, so lKeyLen 20 is two fields of 10 each.
            // PtPrb, id 2, is its second field.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPPRB = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPPRB.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPPRB"
                ,
                siIdxId = 1
                ,
                szName = @"TXPPRB_PRIMARY"
                ,
                siPrimary = 1
                ,
                siUnique = 1
                ,
                siFldsInKey = 2
                ,
                lKeyLen = 20
                ,
                siColIdxId = new short[2] {
1
,
2
}
            });
            // This index keys on PtPrb alone (siColId 2), which is the second field of the primary
            // key. lKeyLen is 10 for its one field, and siUnique 0 means it is not flagged unique.
            lstTXPPRB.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPPRB"
                ,
                siIdxId = 2
                ,
                szName = @"TXPPRB_PTPRB"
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
            TXPPRB_idx = lstTXPPRB;

            // lRecSize 40 is Audit's lEndPos of 38 plus two. siNumCol 4 and siNumIdx 2 match the
            // list counts only because they are kept in step by hand. lBufSize 58 is a literal,
            // and siPrimaryIdx 0 matches the first index entry added.
            TXPPRB_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPPRB",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn=TXPPRB_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=TXPPRB_idx

            };
        }
    }
}
