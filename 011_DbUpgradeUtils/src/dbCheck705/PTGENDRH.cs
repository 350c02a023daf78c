/*
 * Describes the PTGENDRH table as literal data: nine column descriptors, two indexes and a header
 * referring to both lists, which GetTableDefn returns. Its columns repeat those of PTGENDER,
 * shifted ten bytes by a leading PtGendrH column; for example, Patient moves from 0..8 to 10..18
 * and Audit from 566..574 to 576..584.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTGENDRH
    {
        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }
        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }
        public PTGENDRH()
        {
        // The siType 1 columns have lMaxLen one more than lPrec (255 gives 256), while the siType
        // 2 columns take 8 bytes whether lPrec is 10 or 5.
        PTGENDRH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8 }
        };
            // siIdxId counts from one and siColIdxId lists siColId values, so the first index keys
            // on column 2, Patient, and is neither primary nor unique; lKeyLen 10 matches that
            // column's lPrec.
            PTGENDRH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 1, szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {2} },
                new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 2, szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} }
            };
           // siPrimaryIdx is a zero-based position in PTGENDRH_idx: entry 1 is PTGENDRH_PRIMARY,
           // the index flagged siPrimary 1, so reordering the list would make it point at the
           // wrong index. lRecSize 586 is the last lEndPos, 584, plus two.
           PTGENDRH_tab = new stHdrOO4Otbl { szTableName = "PTGENDRH", siNumCol = 9, lRecSize = 586, lBufSize = 618, pColumn = PTGENDRH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTGENDRH_idx };
        }

    }
}
