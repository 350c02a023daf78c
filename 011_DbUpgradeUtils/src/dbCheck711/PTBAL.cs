/*
 * Describes the PTBAL table as data: the constructor fills 31 column entries and three index
 * entries from literals, then builds the table header over those two lists, and GetTableDefn hands
 * that header back. No index is flagged primary or unique, and the header's siPrimaryIdx is 0.
 * Every column is siType 2 and eight bytes long, so changing one column's width means shifting
 * lBegPos and lEndPos for every later column as well as the header's lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTBAL
    {
        public List<stHdrOO4Ocol> PTBAL_col { get; set; }
        public List<stHdrOO4Oindex> PTBAL_idx { get; set; }
        public stHdrOO4Otbl PTBAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever the PTBAL_tab property holds at the time of the call, so a caller
            // that reassigns the property changes what later calls see.
            return PTBAL_tab;
        }
        public PTBAL()
        {
            // Columns sit on a ten-byte stride: column n begins at (n - 1) * 10 and ends eight
            // bytes later, so Batch is 0 to 8 and PPDispTotal, column 31, is 300 to 308. Batch,
            // Patient and RespPatient carry lPrec 10, PaymentPlan carries 5, and every other
            // column carries 0.
            PTBAL_col = new List<stHdrOO4Ocol>() { 
                new stHdrOO4Ocol { siColId = 1, szName = "Batch",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient",siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 3, szName = "RespPatient",siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 4, szName = "PtTotal",siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 5, szName = "PtCurrent",siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 6, szName = "Pt30",siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 7, szName = "Pt60",siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 8, szName = "Pt90",siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 9, szName = "Pt120",siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 10, szName = "InsTotal",siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 11, szName = "InsCurrent",siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 12, szName = "Ins30",siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 13, szName = "Ins60",siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 14, szName = "Ins90",siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 15, szName = "Ins120",siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 16, szName = "DisputedTotal",siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 17, szName = "NonPayPlanTotal",siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 18, szName = "PaymentPlan",siType = 2, lPrec = 5, lBegPos = 170, lEndPos = 178, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 19, szName = "AmountDue",siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 20, szName = "PPlanTotal",siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 21, szName = "PPlanCurrent",siType = 2, lPrec = 0, lBegPos = 200, lEndPos = 208, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 22, szName = "PPlan30",siType = 2, lPrec = 0, lBegPos = 210, lEndPos = 218, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 23, szName = "PPlan60",siType = 2, lPrec = 0, lBegPos = 220, lEndPos = 228, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 24, szName = "PPlan90",siType = 2, lPrec = 0, lBegPos = 230, lEndPos = 238, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 25, szName = "PPlan120",siType = 2, lPrec = 0, lBegPos = 240, lEndPos = 248, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 26, szName = "NonPPCurrent",siType = 2, lPrec = 0, lBegPos = 250, lEndPos = 258, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 27, szName = "NonPP30",siType = 2, lPrec = 0, lBegPos = 260, lEndPos = 268, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 28, szName = "NonPP60",siType = 2, lPrec = 0, lBegPos = 270, lEndPos = 278, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 29, szName = "NonPP90",siType = 2, lPrec = 0, lBegPos = 280, lEndPos = 288, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 30, szName = "NonPP120",siType = 2, lPrec = 0, lBegPos = 290, lEndPos = 298, lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 31, szName = "PPDispTotal",siType = 2, lPrec = 0, lBegPos = 300, lEndPos = 308, lMaxLen = 8  }
            };

            // Indexes name columns by siColId, and lKeyLen is 10 per key field, so the two-field
            // keys below have 20. siFldsInKey, the length of siColIdxId and lKeyLen must change
            // together.
            List<stHdrOO4Oindex> _PTBAL_idx = new List<stHdrOO4Oindex>();

            // Keys on Batch then RespPatient (ids 1 and 3). The next index also leads with Batch,
            // so the two differ only in their second column.
            _PTBAL_idx.Add(new stHdrOO4Oindex { szTableName = "PTBAL", siIdxId = 1, szName = "PTBAL_BYGUARANTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            _PTBAL_idx.Add(new stHdrOO4Oindex { szTableName = "PTBAL", siIdxId = 2, szName = "PTBAL_BYPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            // Single-field index on Patient alone; like the other two, it sets neither siPrimary
            // nor siUnique.
            _PTBAL_idx.Add(new stHdrOO4Oindex { szTableName = "PTBAL", siIdxId = 3, szName = "PTBAL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            this.PTBAL_idx = _PTBAL_idx;

            // This line must come after both lists are assigned, since pColumn and pIndex capture
            // their references. lRecSize 310 is 31 columns times the ten-byte stride, and siNumCol
            // and siNumIdx repeat the list counts. Because the header holds the same list objects,
            // adding to a list shows through it, but assigning a new list to a property afterwards
            // does not.
            PTBAL_tab = new stHdrOO4Otbl { szTableName = "PTBAL", siNumCol = 31, lRecSize = 310, lBufSize = 490, pColumn = this.PTBAL_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = this.PTBAL_idx };
        }
    }
}
