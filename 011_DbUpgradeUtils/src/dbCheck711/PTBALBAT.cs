/*
 * Describes the PTBALBAT table as data: five column entries and two index entries are built from
 * literals and wrapped by a table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTBALBAT
    {
        public List<stHdrOO4Ocol> PTBALBAT_col { get; set; }
        public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; }
        public stHdrOO4Otbl PTBALBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTBALBAT_tab;
        }
        public PTBALBAT()
        {
            // Widths vary by siType here: siType 2 and 12 take eight bytes, and the siType 1
            // Method column takes 11. Each column still starts two bytes past the previous
            // lEndPos, for example Method at 20 to 31 followed by AsAtDate at 33 to 41.
            PTBALBAT_col = new List<stHdrOO4Ocol>() { 
                new stHdrOO4Ocol { siColId = 1, szName = "Batch",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "CreateDate",siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 3, szName = "Method",siType = 1, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11  },
                new stHdrOO4Ocol { siColId = 4, szName = "AsAtDate",siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 5, szName = "Mode",siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8  }
            };

            List<stHdrOO4Oindex> _PTBALBAT_idx = new List<stHdrOO4Oindex>();

            _PTBALBAT_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALBAT", siIdxId = 1, szName = "PTBALBAT_ASATDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[] { 0 } });
            _PTBALBAT_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALBAT", siIdxId = 2, szName = "PTBALBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.PTBALBAT_idx = _PTBALBAT_idx;

            // lRecSize 53 is the last lEndPos 51 plus two, and siPrimaryIdx 1 equals the list
            // position of PTBALBAT_PRIMARY, the unique index keyed on Batch.
            PTBALBAT_tab = new stHdrOO4Otbl { szTableName = "PTBALBAT", siNumCol = 5, lRecSize = 53, lBufSize = 74, pColumn = this.PTBALBAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTBALBAT_idx };
        }
    }
}
