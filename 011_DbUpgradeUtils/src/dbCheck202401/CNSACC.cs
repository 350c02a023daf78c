/*
 * Declares the CNSACC layout: three columns with a unique two-column primary key on CNState and
 * SLevel, and a header wrapping the column and index lists. Its CNState column has the same type,
 * precision and width as the key column of CNSTATE.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> CNSACC_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CNSACC_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CNSACC_tab;
        }
        public CNSACC()
        {
            this.CNSACC_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // CNState spans 0 to 7, since its lMaxLen is 6 + 1. SLevel starts at 9 and
                    // Access at 19, each 8 wide and two past the previous end.
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9L,
                    lEndPos = 17L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19L,
                    lEndPos = 27L,
                    lMaxLen = 8L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CNSACC";
            index.siIdxId = 1;
            index.szName = "CNSACC_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            // siColIdxId lists CNState before SLevel, which sets the field order within the key.
            index.siFldsInKey = 2;
            // The key length is (7 + 2) for CNState plus (8 + 2) for SLevel, which gives 19.
            index.lKeyLen = 19L;
            index.siColIdxId = new short[]
            {
                1,
                2
            };
            indexes.Add(index);
            this.CNSACC_idx = indexes;
            // Created after both lists. lRecSize 29 is Access's end of 27 plus 2, and siPrimaryIdx
            // 0 points at the single index.
            this.CNSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29L,
                lBufSize = 42L,
                pColumn = this.CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CNSACC_idx
            };
        }
    }
}
