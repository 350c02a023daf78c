/*
 * Builds the layout of the FSTATUS table. It has eight columns, including two siType 96 columns
 * that together form the primary key. The constructor then wraps both lists in a table record,
 * which GetTableDefn returns. The lists must exist before the table record is created, because the
 * record only points at them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class FSTATUS
    {
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public stHdrOO4Otbl FSTATUS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSTATUS_tab;
        }

        public FSTATUS()
        {
            // siType 96 columns, like siType 1, take lPrec plus one byte, so FormCode spans 0 to
            // 7. FStatus then begins two bytes later, at 9. The five siType 2 flags that follow
            // each take 8 bytes, whatever their precision of 5.
            FSTATUS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51},
                new stHdrOO4Ocol{siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // The two-column key adds 7+2 for FormCode and 7+2 for FStatus, which gives lKeyLen
            // 18.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FSTATUS",
                siIdxId = 1,
                szName = "FSTATUS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });
            FSTATUS_idx = szIndex;

            // lRecSize is IsDefault's lEndPos plus two: 119+2=121. siPrimaryIdx 0 selects the only
            // index in pIndex.
            FSTATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "FSTATUS",
                siNumCol = 8,
                lRecSize = 121,
                lBufSize = 154,
                pColumn = FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSTATUS_idx
            };
        }
    }
}
