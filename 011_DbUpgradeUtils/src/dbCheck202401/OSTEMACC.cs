/*
 * Describes a three-column table keyed on the pair OSTempl and SLevel. It holds the columns, one
 * composite primary index and a header returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class OSTEMACC
    {
        public List<stHdrOO4Ocol> OSTEMACC_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMACC_idx { get; set; }
        public stHdrOO4Otbl OSTEMACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMACC_tab;
        }

        /// <summary>
        /// siFldsInKey is 2 and siColIdxId is {1, 2}, so the key runs OSTempl then SLevel. Its
        /// lKeyLen of 20 equals the two columns' lPrec of 10 each.
        /// </summary>
        public OSTEMACC()
        {
            // Each column takes an 8-byte slot with a two-byte gap after it, so Access ends at 28
            // and lRecSize is 30.
            OSTEMACC_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "OSTempl",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "SLevel",      siType =   2, lPrec =  10, lBegPos =    10, lEndPos =    18, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "Access",      siType =   2, lPrec =   5, lBegPos =    20, lEndPos =    28, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2} } );
            // END LSTIDXCOLS
            OSTEMACC_idx = lstIdx;

            // TBL
            OSTEMACC_tab = new stHdrOO4Otbl { szTableName = "OSTEMACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = OSTEMACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSTEMACC_idx };
            // END TBL
        }
    }
}
