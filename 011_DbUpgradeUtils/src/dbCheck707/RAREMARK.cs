/*
 * Gives the RAREMARK table's fixed layout: three columns, one unique primary index on RARemark,
 * and the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class RAREMARK
    {
        public List<stHdrOO4Ocol> RAREMARK_col { get; set; }
        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; }
        public stHdrOO4Otbl RAREMARK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }

        public RAREMARK()
        {
            // Description reserves lMaxLen 4001 for lPrec 4000 and spans 9 to 4010, so Inactive
            // starts at 4012 and the record grows to 4022 bytes.
            RAREMARK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 9, lEndPos = 4010, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4012, lEndPos = 4020, lMaxLen = 8 }
            };
            // lKeyLen 9 equals the key column's lMaxLen 7 plus two.
            RAREMARK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RAREMARK", siIdxId = 1, szName = "RAREMARK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} }
            };
            // Assigned after both lists so that pColumn and pIndex are not null; lBufSize 4026 is
            // set above lRecSize 4022.
            RAREMARK_tab = new stHdrOO4Otbl
            {
                szTableName = "RAREMARK",
                siNumCol = 3,
                lRecSize = 4022,
                lBufSize = 4026,
                pColumn = RAREMARK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RAREMARK_idx
            };
        }
    }
}
