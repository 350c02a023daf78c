/*
 * Holds the fixed ATTAB layout: seven columns, two indexes and the table header that joins them,
 * all set in the constructor and returned by GetTableDefn. Columns after the text column
 * Description are offset by its 21-position width, so any edit to it shifts every later position.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }

        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }

        public stHdrOO4Otbl ATTAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ATTAB_tab;
        }

        /// <summary>
        /// Description spans 30 to 51 (lMaxLen 21, lPrec 20), so Type, Inactive and AvailablePa
        /// start at 53, 63 and 73, each two past the previous lEndPos.
        /// </summary>
        public ATTAB()
        {
            //declare columns

            ATTAB_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="AtTab", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="AtSect", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="Order", siType=2,lPrec=5, lBegPos=20,lEndPos=28, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=4, szName="Description", siType=1, lPrec=20, lBegPos=30,lEndPos=51, lMaxLen = 21},
                                                new stHdrOO4Ocol {siColId=5, szName="Type", siType=2, lPrec=5,lBegPos=53,lEndPos=61, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=6, szName="Inactive", siType=2, lPrec=5,lBegPos=63,lEndPos=71, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=7, szName="AvailablePa", siType=2, lPrec=5,lBegPos=73,lEndPos=81, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // This is a non-unique index on AtSect (siColId 2), listed before the primary index.
            IX.Add(new stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 1, szName = "ATTAB_ATSECT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2 }});

            // The primary index is the second entry in IX, so the header's siPrimaryIdx is 1 while
            // this siIdxId is 2.
            IX.Add(new stHdrOO4Oindex { szTableName = "ATTAB", siIdxId = 2, szName = "ATTAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1 }});



            this.ATTAB_idx = IX;

            // lRecSize 83 is AvailablePa's lEndPos 81 plus 2, and pColumn and pIndex reuse the
            // lists assigned above.
            this.ATTAB_tab = new stHdrOO4Otbl { szTableName = "ATTAB",
                                                    siNumCol = 7,
                                                    lRecSize = 83,
                                                    lBufSize = 114,
                                                    pColumn = ATTAB_col,
                                                    siNumIdx = 2,
                                                    siPrimaryIdx = 1,
                                                    pIndex = ATTAB_idx

                                                };
        }
    }
}
