/*
 * Holds the fixed APSERIES layout: five columns, two indexes and a table header built from them in
 * the constructor and returned by GetTableDefn. The header's siNumCol and siNumIdx must match the
 * list lengths.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class APSERIES
    {
        public List<stHdrOO4Ocol> APSERIES_col { get; set; }

        public List<stHdrOO4Oindex> APSERIES_idx { get; set; }

        public stHdrOO4Otbl APSERIES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APSERIES_tab;
        }

        /// <summary>
        /// Description is the one text column: siType 1 with lMaxLen 31, one more than lPrec 30. It
        /// spans 30 to 61 and pushes BookingOrder to 63 instead of the usual 10-position step.
        /// </summary>
        public APSERIES()
        {
            //declare columns

            APSERIES_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="ApSeries", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="SeriesNumber", siType=2,lPrec=5, lBegPos=20,lEndPos=28, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=30,lEndPos=61, lMaxLen = 31},
                                                new stHdrOO4Ocol {siColId=5, szName="BookingOrder", siType=2, lPrec=10,lBegPos=63,lEndPos=71, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // Two key fields, Patient then SeriesNumber by siColId, give lKeyLen 20.
            IX.Add(new stHdrOO4Oindex { szTableName = "APSERIES", siIdxId = 1, szName = "APSERIES_PATIENTSERIESNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2,3 }});

            IX.Add(new stHdrOO4Oindex { szTableName = "APSERIES", siIdxId = 2, szName = "APSERIES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1 }});



            // The same list object becomes pIndex below, so it must be assigned before the header
            // is built.
            this.APSERIES_idx = IX;

            // lRecSize 73 is BookingOrder's lEndPos 71 plus 2, and siPrimaryIdx 1 points at
            // APSERIES_PRIMARY, the second entry of IX.
            this.APSERIES_tab = new stHdrOO4Otbl { szTableName = "APSERIES",
                                                    siNumCol = 5,
                                                    lRecSize = 73,
                                                    lBufSize = 90,
                                                    pColumn = APSERIES_col,
                                                    siNumIdx = 2,
                                                    siPrimaryIdx = 1,
                                                    pIndex = APSERIES_idx

                                                };
        }
    }
}
