/*
 * Describes the CONTINIT table as data: four column records with byte ranges inside a fixed-length
 * record, one primary index, and a table header that points at both lists. The constructor fills
 * everything, and GetTableDefn returns the header it built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
    {
    public class CONTINIT
        {
        public List<stHdrOO4Ocol>  CONTINIT_col { get; set; }
        public List<stHdrOO4Oindex>  CONTINIT_idx { get; set; }
        public stHdrOO4Otbl  CONTINIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return CONTINIT_tab;
            }

        public CONTINIT ()
            {
            // Each column starts two bytes after the previous one ends: Contract spans 0 to 8, so
            // Page begins at 10. The last end, 38, plus 2 gives lRecSize 40.
            CONTINIT_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() {siColId = 1, szName = "Contract", siType = 2, lPrec = 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Page", siType = 2, lPrec = 5, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId = 4, szName = "PtSig", siType = 2, lPrec = 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8 }
                };
            CONTINIT_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex() {szTableName = "CONTINIT", siIdxId =1, szName ="CONTINIT_PRIMARY", siPrimary=1, siUnique =1, siFldsInKey= 2, lKeyLen =20, siColIdxId = new short[] {1,4} }
                };
            // The header is built last because pColumn and pIndex take the lists assigned above;
            // built earlier, they would be null.
            CONTINIT_tab = new stHdrOO4Otbl()
                {
                szTableName = "CONTINIT", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = CONTINIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONTINIT_idx
                };
             }
        }
    }
