/*
 * Holds the fixed APSERIT layout: six columns, one index and a header tying them together, all set
 * in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class APSERIT
    {
        public List<stHdrOO4Ocol> APSERIT_col { get; set; }

        public List<stHdrOO4Oindex> APSERIT_idx { get; set; }

        public stHdrOO4Otbl APSERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APSERIT_tab;
        }

        /// <summary>
        /// Note is a text column with lPrec 4000 and lMaxLen 4001, so it spans 50 to 4051 and takes
        /// up nearly the whole record. The five numeric columns before it keep the 10-position
        /// stride.
        /// </summary>
        public APSERIT()
        {
            //declare columns

            APSERIT_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="ApSeries", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="Appointment", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="Order", siType=2,lPrec=5, lBegPos=20,lEndPos=28, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=4, szName="Interval", siType=2, lPrec=5, lBegPos=30,lEndPos=38, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=5, szName="IntervalType", siType=2, lPrec=5,lBegPos=40,lEndPos=48, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=6, szName="Note", siType=1, lPrec=4000, lBegPos=50,lEndPos=4051, lMaxLen = 4001}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // The only index is the primary one, a two-field key on ApSeries and Appointment with
            // lKeyLen 20. Uniqueness is flagged on the pair, not on either column alone.
            IX.Add(new stHdrOO4Oindex { szTableName = "APSERIT", siIdxId = 1, szName = "APSERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2 }});



            this.APSERIT_idx = IX;

            // lRecSize 4053 is 4051 plus 2, and siPrimaryIdx is 0 because the primary index is the
            // first and only entry, matching siNumIdx 1.
            this.APSERIT_tab = new stHdrOO4Otbl { szTableName = "APSERIT",
                                                    siNumCol = 6,
                                                    lRecSize = 4053,
                                                    lBufSize = 4078,
                                                    pColumn = APSERIT_col,
                                                    siNumIdx = 1,
                                                    siPrimaryIdx = 0,
                                                    pIndex = APSERIT_idx

                                                };
        }
    }
}
