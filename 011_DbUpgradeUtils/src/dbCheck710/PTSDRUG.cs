/*
 * Describes the PTSDRUG table layout as constant data: seventeen columns, two indexes and a header
 * that refers to both lists. The constructor builds this once per instance, and GetTableDefn
 * returns the header. The header repeats the column count, the index count and the record size as
 * literals. If the lists are edited, those three values stay as they are until they are changed by
 * hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSDRUG
    {
        /// <summary>
        /// The setters let these lists be replaced after construction. The header keeps what it was
        /// given in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDRUG_col            { get; set; }
        public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public stHdrOO4Otbl PTSDRUG_tab  { get; set; }

        /// <summary>
        /// Returns the header whose pColumn and pIndex were set from the two lists during
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSDRUG_tab;
        }


        public PTSDRUG()
        {
            // Drug is the only siType 96 column and is 11 wide, spanning 20 to 31. AnesUnit
            // therefore starts at 33, and every later column sits three positions further on than
            // an all-8 layout would put it. ShortName is the only siType 1 column, 16 wide with
            // lPrec 15.
            PTSDRUG_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11    }
                         ,new stHdrOO4Ocol()
                         { siColId = 4, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 5, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 6, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 9, szName = "Order", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 10, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 11, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 12, szName = "WasteAmount", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 13, szName = "WasteDeleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 14, szName = "WasteAudit", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 15, szName = "SDrugHType", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 16, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 17, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 163, lEndPos = 179, lMaxLen = 16    }
                   };


            // The appointment index comes first and is non-unique on column 2. The primary index
            // comes second, so its siIdxId is 2, one more than its list position.
            this.PTSDRUG_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSDRUG", szName = "PTSDRUG_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{2}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSDRUG", szName = "PTSDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 2, siColIdxId = new short[]{1}      }
                    };


            // siPrimaryIdx 1 is the zero-based position of PTSDRUG_PRIMARY in the index list, not
            // its siIdxId. lRecSize 181 is ShortName's lEndPos of 179 plus two. siNumCol 17 and
            // siNumIdx 2 match the list counts.
            this.PTSDRUG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUG"
                , siNumCol = 17
                , lRecSize = 181
                , lBufSize = 270
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pColumn = PTSDRUG_col
                , pIndex = PTSDRUG_idx
            };
        }


    }
}
