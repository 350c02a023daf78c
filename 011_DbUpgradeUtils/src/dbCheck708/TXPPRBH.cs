/*
 * Holds a fixed description of table TXPPRBH: five column descriptors, a unique primary index on
 * TxPPrbH, a non-unique two-field index on TxPlan and PtPrb, and a header. The header is built
 * last from both lists, and GetTableDefn returns it. The last four columns match TXPPRB's four in
 * name, type, precision and width, each placed ten positions later.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class TXPPRBH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPPRBH_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPPRBH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRBH_tab;
        }

        public TXPPRBH()
        {

            // Every entry is 8 wide and starts two positions after the previous lEndPos, from
            // TxPPrbH at 0 to 8 through Audit at 40 to 48.
            TXPPRBH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
             {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = @"TxPPrbH",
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
                    szName = @"PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
             };

            // The order of the Add calls sets each entry's list position. The header's
            // siPrimaryIdx 0 matches the first one added, which has siIdxId 1.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPPRBH = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPPRBH.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPPRBH"
                ,
                siIdxId = 1
                ,
                szName = @"TXPPRBH_PRIMARY"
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
            // This is a two-field key over siColId 2 then 3 (TxPlan, PtPrb), so lKeyLen is 20. The
            // same pair is the unique primary key of TXPPRB, but here it has siUnique 0 and is not
            // flagged unique.
            lstTXPPRBH.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPPRBH"
                ,
                siIdxId = 2
                ,
                szName = @"TXPPRBH_TXPLANPTPRB"
                ,
                siPrimary = 0
                ,
                siUnique = 0
                ,
                siFldsInKey = 2
                ,
                lKeyLen = 20
                ,
                siColIdxId = new short[2] {
2
,
3
}
            });
            TXPPRBH_idx = lstTXPPRBH;

            // lRecSize 50 is Audit's lEndPos of 48 plus two. siNumCol 5 and siNumIdx 2 are
            // typed-in counts to keep equal to the lists, and lBufSize 74 is a literal.
            TXPPRBH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPPRBH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn=TXPPRBH_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=TXPPRBH_idx

            };
        }
    }
}
