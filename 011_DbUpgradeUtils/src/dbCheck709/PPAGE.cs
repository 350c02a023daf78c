/*
 * Builds a fixed description of the PPAGE table in its constructor: fifteen column records, six
 * index records and one table record that ties them together. Every value is a literal, and
 * nothing here reads a database. The constructor fills the column list first, then the index list,
 * then the table record that takes both lists, and GetTableDefn hands back that table record.
 * Index entries name their key columns by the siColId values in the column list, not by list
 * positions.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PPAGE
    {
        /// <summary>
        /// Replacing this list after construction leaves PPAGE_tab.pColumn on the list it was given
        /// in the constructor; the same holds for PPAGE_idx and pIndex.
        /// </summary>
        public List<stHdrOO4Ocol> PPAGE_col { get; set; }
        public List<stHdrOO4Oindex> PPAGE_idx { get; set; }
        public stHdrOO4Otbl PPAGE_tab { get; set; }

        /// <summary>
        /// Returns the table record set up by the constructor, or whatever a caller has since
        /// assigned to PPAGE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGE_tab;
        }

        public PPAGE()
        {
            PPAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column's lMaxLen equals lEndPos minus lBegPos (here 8 - 0 = 8; for
                    // Comment 130 - 29 = 101). Each lBegPos is the previous lEndPos plus 2
                    // (Patient ends at 8 and FormCode begins at 10). Keep both patterns when
                    // resizing or adding a column, since every later offset and lRecSize follow
                    // from them. siColId runs 1 to 15 in list order.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 29,
                    lEndPos = 130,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "AuditNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "OrgFItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "PtSigDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 202,
                    lEndPos = 210,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "PPage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "EntryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 222,
                    lEndPos = 230,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "PtSigDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 232,
                    lEndPos = 240,
                    lMaxLen = 8
                }
            };

            // Each siColIdxId array lists its key columns in key order by siColId, and siFldsInKey
            // equals that array's length in every entry below.
            PPAGE_idx = new List<stHdrOO4Oindex>();
            // Keys on OrgFItem (9), FormCode (2), Patient (1) and PForm (12), in that order.
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 1,
                szName = "PPAGE_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[]
                {
                    9,
                    2,
                    1,
                    12
                }
            });
            // Keys on FormCode (2), FItem (3) and Patient (1).
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 2,
                szName = "PPAGE_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[]
                {
                    2,
                    3,
                    1
                }
            });
            // Single-column key on Patient (siColId 1).
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 3,
                szName = "PPAGE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Single-column key on the PPage column (siColId 13).
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 4,
                szName = "PPAGE_PPAGEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    13
                }
            });
            // The only entry here with siPrimary and siUnique set to 1. It sits at zero-based
            // position 4 in PPAGE_idx, which is the value siPrimaryIdx carries below, while its
            // own siIdxId is 5. Reordering this list therefore means updating siPrimaryIdx.
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 5,
                szName = "PPAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[]
                {
                    2,
                    1,
                    12,
                    3,
                    8
                }
            });
            // Shares its first four key columns with PPAGE_PRIMARY and differs only in the last
            // one, Status (7) instead of AuditNumber (8).
            PPAGE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 6,
                szName = "PPAGE_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[]
                {
                    2,
                    1,
                    12,
                    3,
                    7
                }
            });

            // Built last because it takes the two lists created above; if it came first, pColumn
            // and pIndex would receive null. siNumCol and siNumIdx repeat the list counts (15 and
            // 6). lRecSize 242 is the last column's lEndPos of 240 plus the same gap of 2 seen
            // between columns.
            PPAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242,
                lBufSize = 314,
                pColumn = PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = PPAGE_idx
            };
        }
    }
}
