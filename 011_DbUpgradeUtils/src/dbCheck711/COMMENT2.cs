/*
 * Builds a fixed description of the COMMENT2 table: twelve columns laid out in one record, three
 * indexes, and a header that ties them together. Unlike the single-index tables, the primary index
 * here is not the first list entry, so the header's siPrimaryIdx has to match its list position.
 * GetTableDefn returns the header built by the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COMMENT2
    {
        public List<stHdrOO4Ocol> COMMENT2_col { get; set; }
        public List<stHdrOO4Oindex> COMMENT2_idx { get; set; }
        public stHdrOO4Otbl COMMENT2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }

        public COMMENT2()
        {
            // Each column begins two bytes after the previous lEndPos. Description's 4001-byte
            // span moves every later column past offset 4000, so SectionNo starts at 4033 (4031 +
            // 2). Text-like siType 1 and 96 columns have lMaxLen = lPrec + 1, for example 4000
            // gives 4001.
            COMMENT2_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Code", siType = 96, lPrec = 7L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Description", siType = 1, lPrec = 4000L, lBegPos = 30L, lEndPos = 4031L, lMaxLen = 4001L },
                new stHdrOO4Ocol{ siColId = 5, szName = "SectionNo", siType = 2, lPrec = 5L, lBegPos = 4033L, lEndPos = 4041L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 6, szName = "Level", siType = 2, lPrec = 5L, lBegPos = 4043L, lEndPos = 4051L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "IsNode", siType = 2, lPrec = 5L, lBegPos = 4053L, lEndPos = 4061L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4063L, lEndPos = 4071L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 9, szName = "Heading", siType = 1, lPrec = 20L, lBegPos = 4073L, lEndPos = 4094L, lMaxLen = 21L },
                new stHdrOO4Ocol{ siColId = 10, szName = "FormCode", siType = 96, lPrec = 6L, lBegPos = 4096L, lEndPos = 4103L, lMaxLen = 7L },
                new stHdrOO4Ocol{ siColId = 11, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4105L, lEndPos = 4113L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 12, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1L, lBegPos = 4115L, lEndPos = 4599L, lMaxLen = 484L } };

            // Each key column adds its lMaxLen plus 2 to lKeyLen, so this one-column key on Code
            // (siColId 3) is 8 + 2 = 10.
            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 1, szName = "COMMENT2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } });
            // This entry has list position 1 and siIdxId 2. The header's siPrimaryIdx refers to it
            // by that position, so reordering these Add calls would change which index is treated
            // as primary.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 2, szName = "COMMENT2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // The key order follows siColIdxId (Type, SectionNo, Code), and lKeyLen is 3 × (8 + 2)
            // = 30.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 3, szName = "COMMENT2_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 2, 5, 3 } });
            COMMENT2_idx = tempIdx;

            // lRecSize 4601 is RTFDESCRIPTION's lEndPos 4599 plus 2. siNumCol 12 and siNumIdx 3
            // equal the list counts, and siPrimaryIdx 1 is COMMENT2_PRIMARY's zero-based position
            // in pIndex.
            COMMENT2_tab = new stHdrOO4Otbl
            {
                szTableName = "COMMENT2",
                siNumCol = 12,
                lRecSize = 4601L,
                lBufSize = 4646L,
                pColumn = COMMENT2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = COMMENT2_idx
            };
        }
    }
}
