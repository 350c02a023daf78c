/*
 * Defines the ANESDRUG table layout in memory. Ten column records and one index record are built
 * from literals in the constructor and tied together by the table record that GetTableDefn hands
 * out.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ANESDRUG
    {
        public List<stHdrOO4Ocol> ANESDRUG_col { get; set; }        //Column structures for each column in the table
        public List<stHdrOO4Oindex> ANESDRUG_idx { get; set; }      //Index structures for each index in the table
        public stHdrOO4Otbl ANESDRUG_tab { get; set; }              //Table structure for this table

        /// <summary>
        /// Returns the record built in the constructor, unless a caller has since replaced it
        /// through the ANESDRUG_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDRUG_tab;
        }

        public ANESDRUG()
        {
            // Text columns here reserve one byte more than their lPrec: Drug goes from 10 to 11
            // and ShortName from 15 to 16. The siType 2 columns each take 8 bytes, and every
            // column starts two bytes past the previous end.
            ANESDRUG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Default", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsPercentage", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 }
            };
            // The only index is the primary key on column 1, AnesDrug.
            ANESDRUG_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "ANESDRUG", siIdxId = 1, szName = "ANESDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };
            // siPrimaryIdx is 0 because ANESDRUG_PRIMARY is the first entry in the index list.
            // lRecSize 111 is ShortName's end offset, 109, plus two.
            ANESDRUG_tab = new stHdrOO4Otbl { szTableName = "ANESDRUG", siNumCol = 10, lRecSize = 111, lBufSize = 158, pColumn = ANESDRUG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ANESDRUG_idx };
        }

    }   //public class ANESDRUG

} //namespace DbUpgradeUtils.dbCheck713
