/*
 * Defines the REQFLD table of three columns with a unique primary index on ReqFld. The constructor
 * fills the column list, then the index list, then the header that points to both, and
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    #region REQFLD

    public class REQFLD
    {
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }
        public stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (REQFLD_tab);
        }

        public REQFLD()
        {
            // Description sits between the two 8-byte siType 2 columns, so Type starts at 61 + 2 =
            // 63 and the record ends at 71.
            REQFLD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol {siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51},
            new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> idx_ = new List<stHdrOO4Oindex>();

            idx_ =  new List<stHdrOO4Oindex>() {  // index indexes, not the name of the index
                new stHdrOO4Oindex { szTableName = "REQFLD", siIdxId = 1, szName = "REQFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };
            REQFLD_idx = idx_;

            // lRecSize 73 is Type's lEndPos 71 plus 2. siNumCol 3 and siNumIdx 1 are literals that
            // must match the list counts.
            REQFLD_tab = new stHdrOO4Otbl()
            {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLD_idx
            };
        }
    }
    #endregion
}
