/*
 * Holds the fixed ATACCESS layout, three numeric columns and one index, built in the constructor
 * and returned as a table header by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }

        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }

        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ATACCESS_tab;
        }

        /// <summary>
        /// All three columns are siType 2 in 10-position slots starting at 0, 10 and 20, so the
        /// record data ends at 28 and lRecSize is 30.
        /// </summary>
        public ATACCESS()
        {
            //declare columns

            ATACCESS_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="AtTab", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="SLevel", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="Access", siType=2,lPrec=5, lBegPos=20,lEndPos=28, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // The primary key spans AtTab and SLevel, so uniqueness is flagged on the pair; Access
            // is the only column outside it.
            IX.Add(new stHdrOO4Oindex { szTableName = "ATACCESS", siIdxId = 1, szName = "ATACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2 }});



            // pIndex in the header below shares this same list object.
            this.ATACCESS_idx = IX;

            // With a single index, siPrimaryIdx is 0 and siNumIdx is 1.
            this.ATACCESS_tab = new stHdrOO4Otbl { szTableName = "ATACCESS",
                                                    siNumCol = 3,
                                                    lRecSize = 30,
                                                    lBufSize = 42,
                                                    pColumn = ATACCESS_col,
                                                    siNumIdx = 1,
                                                    siPrimaryIdx = 0,
                                                    pIndex = ATACCESS_idx

                                                };
        }
    }
}
