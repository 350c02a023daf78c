/*
 * Builds a fixed description of the COMMENTH table: thirteen columns with byte offsets, two
 * indexes, and a header referring to both lists. Its columns match COMMENT2 but with an extra
 * leading CommentH column, so each later offset is ten bytes higher. The primary index is the
 * second list entry, and siPrimaryIdx records that position. GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COMMENTH
    {
        public List<stHdrOO4Ocol> COMMENTH_col { get; set; }
        public List<stHdrOO4Oindex> COMMENTH_idx { get; set; }
        public stHdrOO4Otbl COMMENTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENTH_tab;
        }

        public COMMENTH()
        {
            // Offsets follow lBegPos = previous lEndPos + 2 and lEndPos = lBegPos + lMaxLen.
            // Because CommentH takes 0–8, Auto starts at 10, and Description spans 40–4041 instead
            // of 30–4031 in COMMENT2.
            COMMENTH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "CommentH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Code", siType = 96, lPrec = 7L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 5, szName = "Description", siType = 1, lPrec = 4000L, lBegPos = 40L, lEndPos = 4041L, lMaxLen = 4001L },
                new stHdrOO4Ocol{ siColId = 6, szName = "SectionNo", siType = 2, lPrec = 5L, lBegPos = 4043L, lEndPos = 4051L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "Level", siType = 2, lPrec = 5L, lBegPos = 4053L, lEndPos = 4061L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 8, szName = "IsNode", siType = 2, lPrec = 5L, lBegPos = 4063L, lEndPos = 4071L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 9, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4073L, lEndPos = 4081L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 10, szName = "Heading", siType = 1, lPrec = 20L, lBegPos = 4083L, lEndPos = 4104L, lMaxLen = 21L },
                new stHdrOO4Ocol{ siColId = 11, szName = "FormCode", siType = 96, lPrec = 6L, lBegPos = 4106L, lEndPos = 4113L, lMaxLen = 7L },
                new stHdrOO4Ocol{ siColId = 12, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4115L, lEndPos = 4123L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 13, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1L, lBegPos = 4125L, lEndPos = 4609L, lMaxLen = 484L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId 4 (Code) and 12 (Audit), which are not next to each other
            // in the record. lKeyLen is (8 + 2) + (8 + 2) = 20.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 1, szName = "COMMENTH_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 4, 12 } });
            // This is the second entry added, list position 1, and the header's siPrimaryIdx
            // depends on that order.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 2, szName = "COMMENTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            COMMENTH_idx = tempIdx;

            // lRecSize 4611 is RTFDESCRIPTION's lEndPos 4609 plus 2, and siNumCol 13 and siNumIdx
            // 2 equal the list counts.
            COMMENTH_tab = new stHdrOO4Otbl
            {
                szTableName = "COMMENTH",
                siNumCol = 13,
                lRecSize = 4611L,
                lBufSize = 4662L,
                pColumn = COMMENTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COMMENTH_idx
            };
        }
    }
}
