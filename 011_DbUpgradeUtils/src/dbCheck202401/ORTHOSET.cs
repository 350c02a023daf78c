/*
 * Describes a two-column table keyed on a text Code. It holds the columns, one unique primary
 * index over Code, and a header returned by GetTableDefn, which the constructor builds after the
 * lists.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class ORTHOSET
    {
        public List<stHdrOO4Ocol> ORTHOSET_col { get; set; }
        public List<stHdrOO4Oindex> ORTHOSET_idx { get; set; }
        public stHdrOO4Otbl ORTHOSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ORTHOSET_tab;
        }

        public ORTHOSET()
        {
            // Both columns are type 96, with an lMaxLen one above lPrec. Description starts at 9,
            // two past Code's end at 7, and its end at 40 gives lRecSize 42.
            ORTHOSET_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "Code",      siType =  96, lPrec =   6, lBegPos =     0, lEndPos =     7, lMaxLen =    7 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "Description",      siType =  96, lPrec =  30, lBegPos =     9, lEndPos =    40, lMaxLen =   31 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1} } );
            // END LSTIDXCOLS
            ORTHOSET_idx = lstIdx;

            // TBL
            ORTHOSET_tab = new stHdrOO4Otbl { szTableName = "ORTHOSET", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = ORTHOSET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ORTHOSET_idx };
            // END TBL
        }
    }
}
