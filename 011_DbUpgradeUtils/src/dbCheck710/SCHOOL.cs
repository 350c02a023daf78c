/*
 * Defines a two-column table whose first column is its unique primary key. The constructor builds
 * the columns, the index and the table descriptor in that order, and GetTableDefn returns the
 * descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class SCHOOL
    {
        /// <summary>
        /// The constructor passes this list to SCHOOL_tab as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }
        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }

        public stHdrOO4Otbl SCHOOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }

        public SCHOOL()
        {
            SCHOOL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // School occupies 0–26, with lMaxLen equal to lPrec 25 plus one. Health starts
                    // two bytes later, at 28, and ends at 49 with lMaxLen 21.
                    siColId = 1,
                    szName = "School",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 0,
                    lEndPos = 26,
                    lMaxLen = 26
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Health",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 28,
                    lEndPos = 49,
                    lMaxLen = 21
                },
            };

            SCHOOL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 28 is School's lMaxLen 26 plus two.
                    szTableName = "SCHOOL",
                    siIdxId = 1,
                    szName = "SCHOOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 28,
                    siColIdxId = new short[] { 1 }
                },
            };

            // lRecSize 51 is the last lEndPos 49 plus two.
            SCHOOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SCHOOL",
                siNumCol = 2,
                lRecSize = 51,
                lBufSize = 54,
                pColumn = SCHOOL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCHOOL_idx,
            };

        }

    }
}
