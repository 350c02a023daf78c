/*
 * Describes the six-column PINVIADJ table, whose primary key is made of three columns, and exposes
 * the resulting header through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }

        public PINVIADJ()
        {
            // Every column has siType 2 and an 8-byte slot with a 2-byte gap, so lBegPos =
            // (siColId − 1) × 10. For example, Amount, column 5, starts at 40. lPrec 0 on Amount
            // does not change its width.
            PINVIADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TrtId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TrtTreatment", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AdjId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AdjTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsInvoiced", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            // The key has three 8-byte columns, each counted with its gap: 3 × (8 + 2) = 30. The
            // order in siColIdxId sets the key column order.
            PINVIADJ_idx = new List<stHdrOO4Oindex>
            {
                // Unique Index on TrtId, TrtTreatment, AdjId - Seems safer to check PINVIADJ as referential integrity not enabled.
                new stHdrOO4Oindex { szTableName = "PINVIADJ", siIdxId = 1, szName = "PINVIADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } }
            };

            // lRecSize 60 is IsInvoiced's lEndPos of 58 plus 2. siNumCol 6 must match the column
            // list by hand.
            PINVIADJ_tab = new stHdrOO4Otbl { szTableName = "PINVIADJ", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = PINVIADJ_col, siNumIdx = (short)PINVIADJ_idx.Count, siPrimaryIdx = 0, pIndex = PINVIADJ_idx };
        }
    }
}
