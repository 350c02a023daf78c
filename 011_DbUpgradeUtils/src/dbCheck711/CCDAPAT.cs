/*
 * Describes the CCDAPAT table as literal metadata: two columns, one unique primary index over
 * both, and a header linking them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     //File: CCDAPAT
    public class CCDAPAT
    {
        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }

        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }

        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDAPAT_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CCDAPAT()
        {
            # region table definition CCDAPAT
            // 2 columns
            CCDAPAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns have lMaxLen 8 and lPrec 10, and each starts 2 past the
                    // previous lEndPos (0, then 10). The last lEndPos of 18 plus 2 gives the
                    // header's lRecSize of 20.
                    siColId=1, siType=2,
                    lPrec=10,  lBegPos=0,  lEndPos=8,  lMaxLen=8,
                    szName="CCDASch"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=2,
                    lPrec=10,  lBegPos=10,  lEndPos=18,  lMaxLen=8,
                    szName="PatientId"
                }
            };
            // 1 accompanying indexes
            CCDAPAT_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // The key is composite, on siColId 1 then 2, so uniqueness applies to the
                    // pair. lKeyLen is (8 + 2) + (8 + 2) = 20 and would change if either column's
                    // lMaxLen changed.
                    szTableName="CCDAPAT", siIdxId=1,
                    szName="CCDAPAT_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=2, lKeyLen=20,
                    siColIdxId = new short[2] { 1, 2 }
                }
            };

            CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CCDAPAT_idx
            };

            #endregion
        }
    }
}
