/*
 * Describes the fixed layout of the CLAIM table as literal data. The constructor fills a list of
 * 19 column descriptors, then a list of 6 index descriptors whose keys point back at columns by
 * siColId, and finally a table descriptor that holds counts, record size and references to both
 * lists. GetTableDefn hands that table descriptor to callers. Nothing is computed at run time, so
 * every count, offset and length is a literal that has to agree with the others by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIM
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 19. Each column spans lBegPos to lEndPos, with
        /// lEndPos minus lBegPos equal to lMaxLen. The next column starts two bytes after the
        /// previous end, so Type covers 0 to 8 and Id starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }
        /// <summary>
        /// Each siColIdxId entry is a siColId value, not a zero-based list position: DATEKEY uses
        /// 6, which is Date, at list position 5.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
        /// <summary>
        /// The table descriptor keeps references to the same List objects as CLAIM_col and
        /// CLAIM_idx. Items added to those lists show through it, but assigning a new list through
        /// either setter leaves the descriptor on the old one.
        /// </summary>
        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever was later assigned to
        /// CLAIM_tab; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }

        /// <summary>
        /// Columns and indexes must be built before CLAIM_tab, because pColumn and pIndex take the
        /// list references at that moment; moving the table block up would leave both null.
        /// </summary>
        public CLAIM()
        {
            CLAIM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Column 1 starts the record at offset 0. Here siType 1 and siType 96 columns
                    // have lMaxLen one more than lPrec (ControlNumber 50 to 51, Doctor 10 to 11),
                    // while every siType 2 column takes 8 bytes whatever its lPrec.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "FormType",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 70,
                    lEndPos = 77,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Doctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 79,
                    lEndPos = 90,
                    lMaxLen = 11
                },

                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "HeldType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "BUFFER",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 102,
                    lEndPos = 586,
                    lMaxLen = 484
                },

                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 588,
                    lEndPos = 596,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "ControlNumber",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 598,
                    lEndPos = 649,
                    lMaxLen = 51
                },

                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "IsVoid",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 651,
                    lEndPos = 659,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "SubmitterClmId",
                    siType = 1,
                    lPrec = 38,
                    lBegPos = 661,
                    lEndPos = 700,
                    lMaxLen = 39
                },

                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "EDI",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 702,
                    lEndPos = 718,
                    lMaxLen = 16
                },

                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "Claim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 720,
                    lEndPos = 728,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "EDIStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 730,
                    lEndPos = 738,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "Facility",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 740,
                    lEndPos = 747,
                    lMaxLen = 7
                },
            };
            
            // Indexes are added after the columns. In each entry, lKeyLen equals the sum of
            // lMaxLen plus 2 over its key columns, and siFldsInKey equals the length of
            // siColIdxId. siIdxId counts up from 1 in list order.
            CLAIM_idx = new List<stHdrOO4Oindex>();
            // Single-column key on Date (siColId 6, lMaxLen 8), giving lKeyLen 8 + 2 = 10.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 1,
                    szName = "CLAIM_DATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 6, }
                }
            );
            // Key on FormType then Insurance: (8 + 2) + (7 + 2) = 19, the odd length coming from
            // the 7-byte Insurance column.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 2,
                    szName = "CLAIM_FORMINS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 7, 8 }
                }
            );
            // Key on FormType then Practice, both 8 bytes, so (8 + 2) * 2 = 20.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 3,
                    szName = "CLAIM_FORMPRAC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 7, 12 }
                }
            );
            // Key on Patient (siColId 4): 8 + 2 = 10.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 4,
                    szName = "CLAIM_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4, }
                }
            );
            // This is the only entry with siPrimary and siUnique set to 1. It sits fifth in the
            // list, at zero-based position 4, which is the value siPrimaryIdx holds below;
            // inserting an index ahead of it means changing siPrimaryIdx too. Its key Type, Id,
            // InsNumber gives 3 * (8 + 2) = 30.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 5,
                    szName = "CLAIM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            );
            // Key on SubmitterClmId, whose 39-byte width gives 39 + 2 = 41, the longest key in
            // this table.
            CLAIM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIM",
                    siIdxId = 6,
                    szName = "CLAIM_SUBMITTERCLMID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 41,
                    siColIdxId = new short[] { 15, }
                }
            );
    
            // siNumCol 19 and siNumIdx 6 repeat the list counts and are not derived from them, so
            // adding a column or index means updating them by hand. lRecSize 749 is the last
            // column's lEndPos 747 plus the same 2-byte gap used between columns.
            CLAIM_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx
            };
        }
    }
}
