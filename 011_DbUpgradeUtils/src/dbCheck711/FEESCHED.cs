/*
 * Describes the three-column FEESCHED record and its single primary index on Fee, then wraps both
 * lists in the table object that GetTableDefn returns. The lists are assigned before that object
 * is built because it stores references to them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class FEESCHED {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }

        /// <summary>
        /// Returns the table object created in the constructor; replacing FEESCHED_col or
        /// FEESCHED_idx afterwards does not change what that object holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return FEESCHED_tab;
        }
        public FEESCHED() {
            FEESCHED_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Fee spans 0 to 7, with lMaxLen 7 one more than lPrec 6. Description likewise
                    // takes 31 bytes for lPrec 30 and runs from 9 to 40. Inactive starts two bytes
                    // later, at 42.
                    siColId=    1,
                    szName=     "Fee",
                    siType=     96,
                    lPrec=      6,
                    lBegPos=    0,
                    lEndPos=    7,
                    lMaxLen=    7
                },
                new stHdrOO4Ocol
                {
                    siColId=    2,
                    szName=     "Description",
                    siType=     96,
                    lPrec=      30,
                    lBegPos=    9,
                    lEndPos=    40,
                    lMaxLen=    31
                },
                new stHdrOO4Ocol
                {
                    siColId=    3,
                    szName=     "Inactive",
                    siType=     2,
                    lPrec=      5,
                    lBegPos=    42,
                    lEndPos=    50,
                    lMaxLen=    8
                }
            };

            FEESCHED_idx = new List<stHdrOO4Oindex>()
            {
                {
                    new stHdrOO4Oindex
                    {
                        // lKeyLen 9 is Fee's 7 bytes plus the 2-byte gap each column takes in the
                        // record.
                        szTableName=    "FEESCHED",
                        siIdxId=        1,
                        szName=         "FEESCHED_PRIMARY",
                        siPrimary=      1,
                        siUnique=       1,
                        siFldsInKey=    1,
                        lKeyLen=        9,
                        siColIdxId=     new short[]
                        {
                            1
                        }
                    }
                }
            };

            // lRecSize 52 is Inactive's lEndPos 50 plus 2. siNumCol 3 and siNumIdx 1 restate the
            // list counts.
            FEESCHED_tab = new stHdrOO4Otbl() {
                szTableName =   "FEESCHED",
                siNumCol =      3,
                lRecSize =      52,
                lBufSize =      58,
                pColumn =       FEESCHED_col,
                siNumIdx =      1,
                siPrimaryIdx =  0,
                pIndex =        FEESCHED_idx
            };
        }
    }
}
