/*
 * Describes a six-column table whose primary key spans two columns, Set and Code. Rows are
 * therefore unique per pair rather than per Code alone. The constructor builds the columns, then
 * the index, then the header that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class OSSTAGE
    {
        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public stHdrOO4Otbl OSSTAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }

        /// <summary>
        /// The primary index lists siColIdxId {1, 2} with siFldsInKey 2. These two values must
        /// agree if a key column is added or removed.
        /// </summary>
        public OSSTAGE()
        {
            // Code is type 96 with precision 1, taking two bytes from 10 to 12. The type-1 text
            // columns also add one byte to lPrec (ShortDesc: 8 gives 9). Inactive ends at 76,
            // which gives lRecSize 78.
            OSSTAGE_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "Set",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "Code",      siType =  96, lPrec =   1, lBegPos =    10, lEndPos =    12, lMaxLen =    2 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "ShortDesc",      siType =   1, lPrec =   8, lBegPos =    14, lEndPos =    23, lMaxLen =    9 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "Description",      siType =   1, lPrec =  30, lBegPos =    25, lEndPos =    56, lMaxLen =   31 }
                ,new stHdrOO4Ocol {siColId =  5, szName = "BkgColor",      siType =   2, lPrec =  10, lBegPos =    58, lEndPos =    66, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  6, szName = "Inactive",      siType =   2, lPrec =   5, lBegPos =    68, lEndPos =    76, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] {1, 2} } );
            // END LSTIDXCOLS
            OSSTAGE_idx = lstIdx;

            // TBL
            OSSTAGE_tab = new stHdrOO4Otbl { szTableName = "OSSTAGE", siNumCol = 6, lRecSize = 78, lBufSize = 90, pColumn = OSSTAGE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSSTAGE_idx };
            // END TBL
        }
    }
}
