/*
 * Defines the CONTSIG table as data: four columns mapped to byte ranges in a fixed-length record,
 * a two-column primary index, and a header built over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
    {
    public class CONTSIG
        {
        public List<stHdrOO4Ocol>  CONTSIG_col { get; set; }
        public List<stHdrOO4Oindex>  CONTSIG_idx { get; set; }
        public stHdrOO4Otbl  CONTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return CONTSIG_tab;
            }

        public CONTSIG ()
            {
            // Signee takes 31 bytes from 10 to 41, so Name starts two bytes later at 43. PtSig
            // ends at 114, and 114 + 2 gives lRecSize 116.
            CONTSIG_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() {siColId = 1, szName = "Contract", siType = 2, lPrec = 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Signee", siType = 1, lPrec = 30, lBegPos= 10, lEndPos= 41, lMaxLen= 31 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Name", siType = 1, lPrec = 60, lBegPos= 43, lEndPos= 104, lMaxLen= 61 },
                new stHdrOO4Ocol() {siColId = 4, szName = "PtSig", siType = 2, lPrec = 10, lBegPos= 106, lEndPos= 114, lMaxLen= 8 }
                };
            // The key joins Contract and PtSig, siColId 1 and 4, each a 10-byte slot, so lKeyLen
            // is 20.
            CONTSIG_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex() {szTableName = "CONTSIG", siIdxId =1, szName ="CONTSIG_PRIMARY", siPrimary=1, siUnique =1, siFldsInKey= 2, lKeyLen =20, siColIdxId = new short[] {1,4} }
                };
            CONTSIG_tab = new stHdrOO4Otbl()
                {
                szTableName = "CONTSIG", siNumCol = 4, lRecSize = 116, lBufSize = 122, pColumn = CONTSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONTSIG_idx
                };
             }
        }
    }
