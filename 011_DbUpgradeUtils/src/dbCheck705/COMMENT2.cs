/*
 * Defines the expected layout of a twelve-column table and its four index entries, all fixed in
 * the constructor and handed out by GetTableDefn. The primary index is the second entry of the
 * index list, so the header's siPrimaryIdx is 1, and one entry has no key columns at all. The
 * constructor fills the columns, then the indexes, then the header that is initialised from both
 * lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class COMMENT2
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> COMMENT2_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> COMMENT2_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl COMMENT2_tab { get; set; }
        /// <summary>
        /// Returns the header held in COMMENT2_tab; nothing is built here.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }
        /// <summary>
        /// The lists are built before the header because the header is initialised from
        /// COMMENT2_col and COMMENT2_idx, which are null until assigned.
        /// </summary>
        public COMMENT2()
        {
            COMMENT2_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // siType 2 columns take 8 bytes, and siType 96 and 1 take lPrec plus 1 (Code 7
                    // + 1 = 8, Description 4000 + 1 = 4001, Heading 20 + 1 = 21). RTFDESCRIPTION,
                    // with siType 112, takes 484 bytes from 4115 to 4599 despite lPrec 1. Each
                    // column starts two bytes past the previous lEndPos, e.g. Description ends at
                    // 4031 and SectionNo begins at 4033.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 30,
                    lEndPos = 4031,
                    lMaxLen = 4001,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "SectionNo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4033,
                    lEndPos = 4041,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Level",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "IsNode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Heading",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 4073,
                    lEndPos = 4094,
                    lMaxLen = 21,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4096,
                    lEndPos = 4103,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4105,
                    lEndPos = 4113,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "RTFDESCRIPTION",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 4115,
                    lEndPos = 4599,
                    lMaxLen = 484,
                }
            };
            // Key lengths add lMaxLen plus 2 for each listed siColId. COMMENT2_Code on Code gives
            // 8 + 2 = 10, and COMMENT2_Type on Type, SectionNo and Code gives 10 + 10 + 10 = 30,
            // in the key order 2, 5, 3 rather than column order.
            COMMENT2_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    // This first entry is not the primary one; the header's siPrimaryIdx of 1 is
                    // what marks COMMENT2_PRIMARY, so it must be updated if these entries are
                    // reordered.
                    szTableName = "COMMENT2",
                    siIdxId = 1,
                    szName = "COMMENT2_Code",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {3},
                },
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "COMMENT2",
                    siIdxId = 2,
                    szName = "COMMENT2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                },
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "COMMENT2",
                    siIdxId = 3,
                    szName = "COMMENT2_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {2, 5, 3},
                },
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "COMMENT2",
                    siIdxId = 4,
                    szName = "SYS_IL0000035187C00012$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] {},
                }
            };
            // siNumIdx 4 counts every index entry, including the fourth, which is marked unique
            // yet has siFldsInKey 0, an empty siColIdxId and lKeyLen 0, consistent with a key of
            // no columns. lRecSize 4601 is RTFDESCRIPTION's lEndPos of 4599 plus 2, and siNumCol
            // 12 matches the column list.
            COMMENT2_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "COMMENT2",
                siNumCol = 12,
                lRecSize = 4601,
                lBufSize = 4646,
                pColumn = COMMENT2_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = COMMENT2_idx,
            };
        }
    }
}
