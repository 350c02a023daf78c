/*
 * Builds, at construction, a fixed description of the IDLSCHH table. It holds seventeen column
 * descriptors with byte positions and widths, two index descriptors keyed by column id, and a
 * table descriptor that counts and links both lists. The constructor fills the column list first,
 * then the index list, then the table descriptor. The table descriptor reads both properties, so
 * it would receive null for any list not yet set. GetTableDefn simply returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class IDLSCHH
    {
        /// <summary>
        /// Column descriptors are in siColId order, and each slot starts two bytes after the
        /// previous one ends. For example, Id runs from 10 to 18 because IdlSchH ends at 8.
        /// </summary>
        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }

        public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }

        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IDLSCHH_tab; }

        public IDLSCHH()
        {
            IDLSCHH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Every siType 2 column here takes lMaxLen 8 and ends eight bytes after it
                    // begins, whatever its lPrec of 5 or 10. The siType 96 columns below take
                    // lMaxLen 7 instead, so Preferred spans 50 to 57 and Restricted1 starts at 59.
                    siColId = 1, szName = "IdlSchH", siType=2, lPrec=10, lBegPos=0,
                    lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Id", siType=2, lPrec=10, lBegPos=10,
                    lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "WschitemId", siType=2, lPrec=10, lBegPos=20,
                    lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "StartTime", siType=2, lPrec=10, lBegPos=30,
                    lEndPos=38, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "EndTime", siType=2, lPrec=10, lBegPos=40,
                    lEndPos=48, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Preferred", siType=96, lPrec=6, lBegPos=50,
                    lEndPos=57, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Restricted1", siType=96, lPrec=6, lBegPos=59,
                    lEndPos=66, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "Restricted2", siType=96, lPrec=6, lBegPos=68,
                    lEndPos=75, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "Restricted3", siType=96, lPrec=6, lBegPos=77,
                    lEndPos=84, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "Restricted4", siType=96, lPrec=6, lBegPos=86,
                    lEndPos=93, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "Deleted", siType=2, lPrec=5, lBegPos=95,
                    lEndPos=103, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "AuditId", siType=2, lPrec=10, lBegPos=105,
                    lEndPos=113, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "Enforced", siType=2, lPrec=5, lBegPos=115,
                    lEndPos=123, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "MaxWaitDays", siType=2, lPrec=5, lBegPos=125,
                    lEndPos=133, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "HoldTime", siType=2, lPrec=10, lBegPos=135,
                    lEndPos=143, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "ReleaseDays", siType=2, lPrec=5, lBegPos=145,
                    lEndPos=153, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "ReleaseTime", siType=2, lPrec=10, lBegPos=155,
                    lEndPos=163, lMaxLen=8
                },

        };

            // siColIdxId entries below are 1-based siColId values, not list positions. This
            // non-primary index keys on column 2 (Id), and the primary index keys on column 1.
            // lKeyLen is the key column's eight bytes plus its two-byte gap, giving 10.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "IDLSCHH",
                siIdxId = 1,
                szName = "IDLSCHH_IDEALSCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }

            });
            // The primary index is the second entry, which is why the table descriptor sets
            // siPrimaryIdx to 1. That field is a zero-based position in the index list, while this
            // entry's siIdxId is 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "IDLSCHH",
                siIdxId = 2,
                szName = "IDLSCHH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            IDLSCHH_idx = idx;

            // siNumCol 17 and siNumIdx 2 repeat the list counts, and lRecSize is the last column's
            // end plus two (163 + 2 = 165). None of these are computed from the lists, so adding
            // or resizing a column means editing them by hand.
            IDLSCHH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDLSCHH",
                siNumCol = 17,
                lRecSize = 165 ,
                lBufSize = 242,
                pColumn = IDLSCHH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IDLSCHH_idx
            };
        }
    }
}
