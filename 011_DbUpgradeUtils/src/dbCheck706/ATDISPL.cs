/*
 * Holds the fixed ATDISPL layout, three numeric columns keyed on the first, built in the
 * constructor and returned as a table header by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ATDISPL
    {
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }

        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }

        public stHdrOO4Otbl ATDISPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ATDISPL_tab;
        }

        /// <summary>
        /// The columns follow the same 10-position stride: AtDisplay at 0, ModuleID at 10 and AtTab
        /// at 20. ModuleID has lPrec 5 while the others have 10, yet all keep lMaxLen 8.
        /// </summary>
        public ATDISPL()
        {
            //declare columns

            ATDISPL_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="AtDisplay", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="ModuleID", siType=2,lPrec=5,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="AtTab", siType=2,lPrec=10, lBegPos=20,lEndPos=28, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // Only AtDisplay is indexed; no index covers AtTab in this table.
            IX.Add(new stHdrOO4Oindex { szTableName = "ATDISPL", siIdxId = 1, szName = "ATDISPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1 }});



            this.ATDISPL_idx = IX;

            // lRecSize 30 is AtTab's lEndPos 28 plus 2, and siPrimaryIdx 0 is the single entry in
            // IX.
            this.ATDISPL_tab = new stHdrOO4Otbl { szTableName = "ATDISPL",
                                                    siNumCol = 3,
                                                    lRecSize = 30,
                                                    lBufSize = 42,
                                                    pColumn = ATDISPL_col,
                                                    siNumIdx = 1,
                                                    siPrimaryIdx = 0,
                                                    pIndex = ATDISPL_idx

                                                };
        }
    }
}
