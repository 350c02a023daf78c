/*
 * Builds a fixed, in-memory description of the PITEMTMP table: its 17 columns with byte positions,
 * its two indexes and a table header that ties them together. The constructor fills the column
 * list first, then the index list, then the header. The header holds references to both lists, so
 * it has to be built last. GetTableDefn hands out that header, and callers reach the columns and
 * indexes through its pColumn and pIndex fields. The layout values follow one pattern, each column
 * ending two bytes before the next begins, and the key lengths and record size are derived from
 * those offsets.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PITEMTMP
    {
        /// <summary>
        /// Publicly settable. The header's pColumn points at the same list object, so edits made
        /// through either path show up in both. If this property is later given a new list, pColumn
        /// still holds the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMTMP_col { get; set; } 

        public List<stHdrOO4Oindex> PITEMTMP_idx { get; set; } 

        public stHdrOO4Otbl PITEMTMP_tab { get; set; } 

        /// <summary>
        /// Returns the stored header object itself, not a copy. Changes a caller makes to it, or to
        /// its lists, affect every later caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMTMP_tab;
        }

        /// <summary>
        /// The order of steps matters here. If PITEMTMP_tab were built before PITEMTMP_col and
        /// PITEMTMP_idx were assigned, pColumn and pIndex would capture null.
        /// </summary>
        public PITEMTMP() 
        {
            PITEMTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // In every column, lMaxLen equals lEndPos minus lBegPos, and the next column
                    // starts two bytes after the previous lEndPos. For example, JobId spans 0 to 8
                    // (length 8), so LineId starts at 10. Text spans 40 to 296 (length 256), so
                    // AnsType starts at 298. siColId runs from 1 to 17 in list order, and index
                    // definitions refer to columns by this number, not by list position.
                    siColId = 1,
                    szName = @"JobId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = @"LineId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = @"Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = @"Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = @"Text",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = @"AnsType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = @"AnsYes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 308,
                    lEndPos = 316,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = @"ANSTEXT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 318,
                    lEndPos = 802,
                    lMaxLen = 484,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = @"AnsList",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 804,
                    lEndPos = 811,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = @"AnsListDesc",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 813,
                    lEndPos = 864,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = @"FormType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 866,
                    lEndPos = 874,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = @"PtSigDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 876,
                    lEndPos = 884,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = @"PtSigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 886,
                    lEndPos = 894,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = @"PItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 896,
                    lEndPos = 904,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = @"PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 906,
                    lEndPos = 914,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = @"PItemImg",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 916,
                    lEndPos = 924,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = @"SubLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 926,
                    lEndPos = 934,
                    lMaxLen = 8,
                },
            };

            // Built as a local and assigned to the property only once it is complete. The order of
            // Add calls fixes each index's position in pIndex, which siPrimaryIdx below depends
            // on.
            var PITEMTMP_idxx = new List<stHdrOO4Oindex>();
            // Keys on siColId 1 and 2 (JobId, LineId). lKeyLen 20 is each key column's lMaxLen
            // plus 2, summed: (8+2)+(8+2). The same rule holds for every index in these table
            // classes.
            PITEMTMP_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PITEMTMP", 
                siIdxId = 1,
                szName = @"PITEMTMP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {1,2}
            });
            // Has an empty siColIdxId array, with siFldsInKey and lKeyLen both 0, even though
            // siUnique is 1. Code that walks or sums the key columns of this index therefore gets
            // nothing back and a total of 0.
            PITEMTMP_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PITEMTMP", 
                siIdxId = 2,
                szName = @"SYS_IL0000035052C00008$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[]
                {
                }
            });
            // From here on the property and the local refer to the same list.
            PITEMTMP_idx = PITEMTMP_idxx;

            // siNumCol 17 and siNumIdx 2 match the list counts. lRecSize 936 is the last column's
            // lEndPos (934) plus 2, following the same two-byte spacing. siPrimaryIdx evaluates to
            // 0, the 0-based position of PITEMTMP_PRIMARY in pIndex.
            PITEMTMP_tab = new stHdrOO4Otbl
            {
                szTableName = @"PITEMTMP",
                siNumCol = 17,
                lRecSize = 936,
                lBufSize = 1018,
                pColumn = PITEMTMP_col,
                siNumIdx = 2,
                siPrimaryIdx = 2 - 2,
                pIndex = PITEMTMP_idx,
            };
        }

    }
}
