/*
 * Describes a ten-column table with a single unique primary index on OSTempl. The constructor
 * builds the columns, the index and then the header that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class OSTEMPL
    {
        public List<stHdrOO4Ocol> OSTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMPL_idx { get; set; }
        public stHdrOO4Otbl OSTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMPL_tab;
        }

        /// <summary>
        /// CreateFlag ends at 875, so lRecSize is 877. Widening any column, TEMPLATE included,
        /// shifts every later lBegPos and lEndPos and the header's lRecSize.
        /// </summary>
        public OSTEMPL()
        {
            // TEMPLATE is the only type-113 column. It has lPrec 1 yet a 484-byte slot from 361 to
            // 845, so its size cannot be worked out from precision the way the text columns' sizes
            // can. Description (60 gives 61) and FilePath (255 gives 256) follow the plus-one
            // rule.
            OSTEMPL_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "OSTempl",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "Description",      siType =   1, lPrec =  60, lBegPos =    10, lEndPos =    71, lMaxLen =   61 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "FilePath",      siType =   1, lPrec = 255, lBegPos =    73, lEndPos =   329, lMaxLen =  256 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "IsHeading",      siType =   2, lPrec =   5, lBegPos =   331, lEndPos =   339, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  5, szName = "Inactive",      siType =   2, lPrec =   5, lBegPos =   341, lEndPos =   349, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  6, szName = "Order",      siType =   2, lPrec =   5, lBegPos =   351, lEndPos =   359, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  7, szName = "TEMPLATE",      siType = 113, lPrec =   1, lBegPos =   361, lEndPos =   845, lMaxLen =  484 }
                ,new stHdrOO4Ocol {siColId =  8, szName = "Note",      siType =   2, lPrec =   5, lBegPos =   847, lEndPos =   855, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  9, szName = "AtTab",      siType =   2, lPrec =  10, lBegPos =   857, lEndPos =   865, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId = 10, szName = "CreateFlag",      siType =   2, lPrec =   5, lBegPos =   867, lEndPos =   875, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "OSTEMPL", siIdxId = 1, szName = "OSTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} } );
            // END LSTIDXCOLS
            OSTEMPL_idx = lstIdx;

            // TBL
            OSTEMPL_tab = new stHdrOO4Otbl { szTableName = "OSTEMPL", siNumCol = 10, lRecSize = 877, lBufSize = 914, pColumn = OSTEMPL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSTEMPL_idx };
            // END TBL
        }
    }
}
