/*
 * Holds the fixed layout of a two-column table keyed on its first column, built in the constructor
 * and returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    public class SCHOOL
        {
        public List<stHdrOO4Ocol> SCHOOL_col { get; set; }

        public List<stHdrOO4Oindex> SCHOOL_idx { get; set; }

        public stHdrOO4Otbl SCHOOL_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return SCHOOL_tab;
            }

        public SCHOOL()
            {
            SCHOOL_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // School (siType 1) takes 25 + 1 = 26 positions and ends at 26. Health (siType
                    // 96) starts at 28 and takes 20 + 1 = 21, ending at 49, so lRecSize 51 is 49 +
                    // 2.
                    siColId = 1,
                    szName = "School",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 0,
                    lEndPos = 26,
                    lMaxLen = 26
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "Health",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 28,
                    lEndPos = 49,
                    lMaxLen = 21
                    }
                };

            SCHOOL_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // lKeyLen 28 is School's lMaxLen 26 plus 2, which also equals Health's
                    // lBegPos.
                    szTableName = "SCHOOL",
                    siIdxId = 1,
                    szName = "SCHOOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 28,
                    siColIdxId = new short[]{1}
                    }
                };

            // siNumCol 2 and siNumIdx 1 repeat the list counts and must be changed along with the
            // lists. lBufSize 54 is set directly.
            SCHOOL_tab = new stHdrOO4Otbl
                {
                szTableName = "SCHOOL",
                siNumCol = 2,
                lRecSize = 51,
                lBufSize = 54,
                pColumn = SCHOOL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SCHOOL_idx
                };
            }
        }

    }
