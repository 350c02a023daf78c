/*
 * Builds the STATUS table definition: fifteen column descriptors, one two-column primary index,
 * and a header pointing at both lists, which GetTableDefn returns. Column widths mix 8-byte slots
 * with siType 96 text slots whose lMaxLen is lPrec + 1. Each column begins two bytes after the
 * prior one ends, and the last ends at 167, giving lRecSize 167 + 2 = 169. The constructor's order
 * (columns, then index, then header) lets the header take the completed lists from the properties
 * rather than null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STATUS
    {
        /// <summary>
        /// Fifteen descriptors with siColId 1 to 15 in order. The primary index names ids 1 and 2.
        /// </summary>
        public List<stHdrOO4Ocol> STATUS_col { get; set; }
        public List<stHdrOO4Oindex> STATUS_idx { get; set; }
        public stHdrOO4Otbl STATUS_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor. Because of the public setter, callers
        /// receive a replaced header if one was assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STATUS_tab;
        }

        public STATUS()
        {
            this.STATUS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain with a two-byte gap. Type spans 0 to 8; Status starts at 10
                    // and, at lMaxLen 7 (lPrec 6 + 1), ends at 17. Description starts at 19 and
                    // spans 31 bytes (lPrec 30 + 1) to 50, and Default starts at 52. Recall,
                    // RecallStatus and RecallType each take 7 bytes the same way. Moving or
                    // resizing one column shifts every later lBegPos, lEndPos and lRecSize.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DefaultOther",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Submit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "MakeInactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "BkgColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ReactivateRecall",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Recall",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 132,
                    lEndPos = 139,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "RecallStatus",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 141,
                    lEndPos = 148,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "RecallType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 150,
                    lEndPos = 157,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "ArchiveRestore",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8
                }
            };
            this.STATUS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key mixes column kinds: Type contributes 8 + 2 = 10 and Status
                    // contributes 7 + 2 = 9, giving lKeyLen 19, which is the sum of lMaxLen + 2
                    // over the key columns. Changing Status's length would change this value too.
                    szTableName = "STATUS",
                    siIdxId = 1,
                    szName = "STATUS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // siNumCol 15 and siNumIdx 1 repeat the list counts. siPrimaryIdx 0 is
            // STATUS_PRIMARY's zero-based position in pIndex, not its siIdxId of 1.
            this.STATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "STATUS",
                siNumCol = 15,
                lRecSize = 169,
                lBufSize = 234,
                pColumn = this.STATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.STATUS_idx
            };
        }

    }
}
