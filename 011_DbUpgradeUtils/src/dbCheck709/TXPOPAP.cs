/*
 * Builds, in the constructor, a fixed in-memory description of the TXPOPAP table: five columns
 * with their byte layout in a record, one unique two-column primary index, and a table header that
 * points at both lists and is handed back by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPOPAP
    {
        public List<stHdrOO4Ocol> TXPOPAP_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPAP_idx { get; set; }
        public stHdrOO4Otbl TXPOPAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPAP_tab;
        }

        public TXPOPAP()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: 0+8=8, the next starts at 10, and so on up to 40+8=48.
            TXPOPAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId=1, szName="TxPOpt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=2, szName="ConsultantType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=3, szName="AppUser", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=4, szName="AppDateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol() {siColId=5, szName="Approved", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
            };

            TXPOPAP_idx = new List<stHdrOO4Oindex>();
            TXPOPAP_idx.Add(new stHdrOO4Oindex() { szTableName = "TXPOPAP", siIdxId = 1, szName = "TXPOPAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // Built last so that pColumn and pIndex pick up the lists created above; lRecSize 50
            // is the last lEndPos 48 plus 2.
            TXPOPAP_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPOPAP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TXPOPAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXPOPAP_idx
            };
        }
    }
}
