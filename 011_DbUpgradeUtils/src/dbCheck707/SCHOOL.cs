/*
 * Describes the SCHOOL table as fixed data built in the constructor. It holds two column
 * descriptors, one primary index and a table header linking them. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace

namespace DbUpgradeUtils.dbCheck707
{
    public class SCHOOL
    {
        public SCHOOL()
        {
            // School spans 0 to 26 and Health spans 28 to 49. In each, lMaxLen is lPrec plus one:
            // 25 + 1 = 26 and 20 + 1 = 21.
            SCHOOL_col = new List<stHdrOO4Ocol>()
            {
             new stHdrOO4Ocol{ siColId = 1, szName = "School", siType = 1, lPrec = 25, lBegPos = 0, lEndPos = 26, lMaxLen = 26 }
             ,  new stHdrOO4Ocol{ siColId = 2, szName = "Health", siType = 96, lPrec = 20, lBegPos = 28, lEndPos = 49, lMaxLen = 21 }

            };
            // lKeyLen 28 is School's lMaxLen 26 plus two.
            SCHOOL_idx = new List<stHdrOO4Oindex>()
            {
             new stHdrOO4Oindex { szTableName = "SCHOOL", siIdxId = 1, szName = "SCHOOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 28, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 51 is Health's end, 49, plus two.
            SCHOOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCHOOL",
                siNumCol    = 2,
                lRecSize    = 51,
                lBufSize    = 54,
                pColumn     = SCHOOL_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex      = SCHOOL_idx
            };
        }

        public List<stHdrOO4Ocol> SCHOOL_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> SCHOOL_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl SCHOOL_tab
        {
            get;
            set;
        }




        /// <summary>
        /// Returns the current SCHOOL_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }
    }
}
