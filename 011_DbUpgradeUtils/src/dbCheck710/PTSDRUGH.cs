/*
 * Describes PTSDRUGH as constant data. It is the PTSDRUG layout with a leading PtSDrugH column and
 * a third index on PtSDrug. The extra column raises every PTSDRUG column by one siColId and ten
 * positions: Appointment moves from 10–18 to 20–28, and ShortName from 163–179 to 173–189. As a
 * result, the record grows from 181 to 191. The constructor builds the columns, then the indexes,
 * then the header that refers to both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSDRUGH
    {
        /// <summary>
        /// These properties hold the same data the header points to. The header receives them only
        /// once, in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDRUGH_col            { get; set; }
        public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public stHdrOO4Otbl PTSDRUGH_tab  { get; set; }

        /// <summary>
        /// Returns PTSDRUGH_tab as it currently stands.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSDRUGH_tab;
        }


        public PTSDRUGH()
        {
            // Drug, column 4, is the only siType 96 entry and is 11 wide, which leaves every later
            // column at an odd offset. Each column still begins two positions after the previous
            // lEndPos.
            PTSDRUGH_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtSDrugH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 4, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11    }
                         ,new stHdrOO4Ocol()
                         { siColId = 5, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 6, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 7, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 10, szName = "Order", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 11, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 12, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 13, szName = "WasteAmount", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 14, szName = "WasteDeleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 15, szName = "WasteAudit", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 16, szName = "SDrugHType", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 17, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 18, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 173, lEndPos = 189, lMaxLen = 16    }
                   };


            // Key columns are given as siColId values. Here APPTKEY names column 3, not 2 as in
            // PTSDRUG, and PTSDRUGKEY names column 2, PtSDrug. Both are non-unique, and each
            // lKeyLen of 10 matches its key column's lPrec.
            this.PTSDRUGH_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSDRUGH", szName = "PTSDRUGH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{3}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSDRUGH", szName = "PTSDRUGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 2, siColIdxId = new short[]{1}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSDRUGH", szName = "PTSDRUGH_PTSDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 3, siColIdxId = new short[]{2}      }
                    };


            // siPrimaryIdx 1 points at PTSDRUGH_PRIMARY, the second entry, by zero-based position;
            // the siIdxId values run 1 to 3 in list order. lRecSize 191 is the last lEndPos of 189
            // plus two. Both lists must exist before this initializer reads them.
            this.PTSDRUGH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUGH"
                , siNumCol = 18
                , lRecSize = 191
                , lBufSize = 286
                , siNumIdx = 3
                , siPrimaryIdx = 1
                , pColumn = PTSDRUGH_col
                , pIndex = PTSDRUGH_idx
            };
        }


    }
}
