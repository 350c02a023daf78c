/*
 * Builds a fixed description of table TXPOPAP from literals: five column descriptors, one
 * two-field primary index, and a header that carries both lists along with the record sizes. The
 * constructor fills the column list first, then the index list, and builds the header last. The
 * header is handed both lists, so building it earlier would give it null for each. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class TXPOPAP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPOPAP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPOPAP_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPOPAP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPAP_tab;
        }

        public TXPOPAP()
        {

            // Each column takes lMaxLen positions, from lBegPos to lEndPos, and the next column
            // starts two positions after that. So TxPOpt runs 0 to 8, ConsultantType 10 to 18, and
            // Approved 40 to 48. Every entry here is 8 wide whatever its lPrec.
            TXPOPAP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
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
                    szName = @"ConsultantType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = @"AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = @"AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = @"Approved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
             };

            // The single index keys on siColId 1 and then 2. Its lKeyLen of 20 is 10 for each of
            // the two key fields.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPOPAP = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPOPAP.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPOPAP"
                ,
                siIdxId = 1
                ,
                szName = @"TXPOPAP_PRIMARY"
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
            TXPOPAP_idx = lstTXPOPAP;

            // lRecSize 50 is Approved's lEndPos of 48 plus the two-position gap. siNumCol 5 and
            // siNumIdx 1 are typed-in counts that have to change whenever the lists do.
            // siPrimaryIdx 0 matches the primary index's position in pIndex, not its siIdxId of 1.
            TXPOPAP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPOPAP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn=TXPOPAP_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=TXPOPAP_idx

            };
        }
    }
}
