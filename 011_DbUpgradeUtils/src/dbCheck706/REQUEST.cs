/*
 * Builds, in its constructor, a fixed description of the REQUEST table: eleven column descriptors,
 * three index descriptors and a table descriptor that holds both lists through pColumn and pIndex.
 * Callers construct the class and read the result through GetTableDefn. Nothing is computed at run
 * time, so every offset, length and count below is a literal that has to be kept in step with the
 * others by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class REQUEST
    {
        // Columns
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex hold the same list objects as REQUEST_col and REQUEST_idx, so
        /// assigning a new list to either property later leaves this descriptor pointing at the old
        /// one.
        /// </summary>
        public stHdrOO4Otbl REQUEST_tab { get; set; }

        /// <summary>
        /// Returns whatever REQUEST_tab currently holds and never rebuilds it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REQUEST_tab; }

        public REQUEST()
        {
            // Each slot runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
            // starts two bytes later. For example, Chart spans 20 + 11 = 31 and User starts at 33.
            // Columns of siType 2 and 12 use lMaxLen 8 whatever their lPrec, and siType 96 columns
            // use lPrec + 1.
            REQUEST_col = new List<stHdrOO4Ocol>() {              
            new stHdrOO4Ocol() { siColId = 1, szName = "Request", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "WhenDateIn", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "WhenTimeIn", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 10, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 92, lEndPos = 133, lMaxLen = 41 },
            new stHdrOO4Ocol() { siColId = 11, szName = "Override", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }
          };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen + 2 for each key column, so DateOut and TimeOut give 10 + 10 =
            // 20. siColIdxId holds siColId values, and siFldsInKey is their count.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "REQUEST",
                siIdxId = 1,
                szName = "REQUEST_DATETIMEOUT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new[] { (short)5, (short)6 }
            });

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "REQUEST",
                siIdxId = 2,
                szName = "REQUEST_PATIENTDATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new[] { (short)2, (short)5 }
            });

            // This is the only index with siPrimary and siUnique set. It is the third entry, which
            // is why siPrimaryIdx below is 2.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "REQUEST",
                siIdxId = 3,
                szName = "REQUEST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new[] { (short)1 }
            });
            REQUEST_idx = indexList;
            // lRecSize is the sum of lMaxLen + 2 over all eleven columns (123 + 22 = 145), which
            // is also the last lEndPos 143 plus 2. lBufSize is a separate literal and is not
            // derived here.
            REQUEST_tab = new stHdrOO4Otbl()
            {
                szTableName = "REQUEST",
                siNumCol = 11,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = REQUEST_col,
                siNumIdx = 3,
                pIndex = REQUEST_idx,
                siPrimaryIdx = 2 // index ordinal position in file
            };
        }
    }
}
