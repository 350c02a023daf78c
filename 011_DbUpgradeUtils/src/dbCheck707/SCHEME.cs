/*
 * Describes the SCHEME table as fixed data built in the constructor. It holds six column
 * descriptors, one primary index and a table header linking them. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace

namespace DbUpgradeUtils.dbCheck707
{
    public class SCHEME
    {
        public SCHEME()
        {
            // The siType 96 column Scheme has lMaxLen equal to lPrec + 1, 6 + 1 = 7, the same
            // relation the siType 1 columns show elsewhere. Min, Max and Increment have lPrec 0
            // yet are 8 wide, as every siType 2 column here is. MarkScheme therefore starts at 7 +
            // 2 = 9.
            SCHEME_col = new List<stHdrOO4Ocol>()
            {
             new stHdrOO4Ocol{ siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
             ,  new stHdrOO4Ocol{ siColId = 2, szName = "MarkScheme", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 3, szName = "Min", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 4, szName = "Max", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 5, szName = "Increment", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 6, szName = "Validate", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
            };
            // lKeyLen 9 is column 1's lMaxLen 7 plus two.
            SCHEME_idx = new List<stHdrOO4Oindex>()
            {
             new stHdrOO4Oindex { szTableName = "SCHEME", siIdxId = 1, szName = "SCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 59 is the last end, 57, plus two. lBufSize 90 is a literal with no relation
            // that these columns show.
            SCHEME_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCHEME",
                siNumCol    = 6,
                lRecSize    = 59,
                lBufSize    = 90,
                pColumn     = SCHEME_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex      = SCHEME_idx
            };
        }

        /// <summary>
        /// Assigning a new list here after construction does not change the pColumn already stored
        /// in SCHEME_tab.
        /// </summary>
        public List<stHdrOO4Ocol> SCHEME_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> SCHEME_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl SCHEME_tab
        {
            get;
            set;
        }




        /// <summary>
        /// Returns the current SCHEME_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }
    }
}
