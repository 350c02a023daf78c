/*
 * Supplies the REQFLD table layout: three column descriptors, a unique primary index on ReqFld,
 * and a table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class REQFLD
    {
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }
        public stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLD_tab;
        }

        public REQFLD()
        {
            // ReqFld occupies 0 to 8. Description takes 51 bytes (lPrec 50 plus one) from 10 to
            // 61, and Type runs from 63 to 71, so lRecSize below is 71 plus 2, or 73.
            REQFLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "ReqFld",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 2,szName = "Description",siType = 1,lPrec = 50,lBegPos = 10,lEndPos = 61,lMaxLen = 51,},
                new stHdrOO4Ocol{siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 63,lEndPos = 71,lMaxLen = 8,},
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary key is column 1 (ReqFld), an 8-byte field with a 10-byte key.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REQFLD",
                siIdxId = 1,
                szName = "REQFLD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            REQFLD_idx = idx;
            // This is built last so that pColumn and pIndex receive the lists assigned above.
            // siNumCol and siNumIdx must be updated together with those lists.
            REQFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLD_idx,
            };
        }
    }
}
