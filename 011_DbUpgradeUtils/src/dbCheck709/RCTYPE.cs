/*
 * Describes the RCTYPE table as five column entries, one primary index on RecallType and a header
 * over both lists; GetTableDefn returns that header. Column for column, its offsets, widths and
 * siType values equal those in RECALL.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class RCTYPE
    {
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; }
        public stHdrOO4Otbl RCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }

        public RCTYPE()
        {
            // Description spans 9 to 40, a width of 31 (lPrec 30 plus 1). The three fields after
            // it take 8 bytes each, starting at 42, 52 and 62.
            RCTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "PreventiveCare", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };

            // lKeyLen 9 is RecallType's lMaxLen of 7 plus 2.
            RCTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RCTYPE", siIdxId = 1, szName = "RCTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 72 is the last lEndPos, 70, plus 2. siNumCol 5 equals the number of entries
            // in RCTYPE_col.
            RCTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "RCTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = RCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCTYPE_idx
            };
        }
    }
}
