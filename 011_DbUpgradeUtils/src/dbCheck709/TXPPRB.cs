/*
 * Builds a fixed in-memory description of the TXPPRB table. Its four columns are keyed by a unique
 * primary index on TxPlan and PtPrb together, plus a non-unique index on PtPrb alone. The
 * resulting header is exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPPRB
    {
        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }

        public TXPPRB()
        {
            // Every column has lMaxLen 8 followed by a two-byte gap, so start positions advance by
            // 10: 0, 10, 20, 30.
            TXPPRB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId=1, szName="TxPlan", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=2, szName="PtPrb", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
            };

            TXPPRB_idx = new List<stHdrOO4Oindex>();
            // Two key fields at ten key bytes each give lKeyLen 20, and the { 1, 2 } order puts
            // TxPlan ahead of PtPrb.
            TXPPRB_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPPRB", siIdxId = 1, szName = "TXPPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            TXPPRB_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPPRB", siIdxId = 2, szName = "TXPPRB_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // Depends on the lists above already existing. lRecSize 40 is the last lEndPos 38 plus
            // the two-byte gap.
            TXPPRB_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPPRB",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TXPPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRB_idx
            };
        }
    }
}
