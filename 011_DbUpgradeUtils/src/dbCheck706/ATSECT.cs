/*
 * Holds the fixed ATSECT layout: four columns including one text field, plus a single primary
 * index. The constructor assembles them into a table header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }

        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }

        public stHdrOO4Otbl ATSECT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ATSECT_tab;
        }

        /// <summary>
        /// Description is siType 1 with lMaxLen 21, one past lPrec 20, so it runs from 20 to 41 and
        /// Inactive starts at 43 rather than 30.
        /// </summary>
        public ATSECT()
        {
            //declare columns

            ATSECT_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="AtSect", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="Order", siType=2,lPrec=5,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="Description", siType=1, lPrec=20, lBegPos=20,lEndPos=41, lMaxLen = 21},
                                                new stHdrOO4Ocol {siColId=4, szName="Inactive", siType=2, lPrec=5,lBegPos=43,lEndPos=51, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // This is a unique primary key on AtSect alone, with lKeyLen 10 for its one field.
            IX.Add(new stHdrOO4Oindex { szTableName = "ATSECT", siIdxId = 1, szName = "ATSECT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1 }});



            this.ATSECT_idx = IX;

            // lRecSize 53 is Inactive's lEndPos 51 plus 2, and siNumCol and siNumIdx repeat the
            // list lengths.
            this.ATSECT_tab = new stHdrOO4Otbl { szTableName = "ATSECT",
                                                    siNumCol = 4,
                                                    lRecSize = 53,
                                                    lBufSize = 66,
                                                    pColumn = ATSECT_col,
                                                    siNumIdx = 1,
                                                    siPrimaryIdx = 0,
                                                    pIndex = ATSECT_idx

                                                };
        }
    }
}
