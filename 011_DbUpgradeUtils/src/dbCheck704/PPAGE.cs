/*
 * Builds the descriptors for the PPAGE table: fifteen column entries, six index entries, and a
 * table entry that references both lists. The constructor creates all of them, and GetTableDefn
 * returns them together. The index list carries the most arithmetic. In each entry, siFldsInKey
 * equals the length of siColIdxId, and lKeyLen follows from the widths of the columns it names.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the PPAGE table (DB 7.04)
    /// </summary>
    public class PPAGE
    {
        public List<stHdrOO4Ocol> PPAGE_col { get; set; }
        public List<stHdrOO4Oindex> PPAGE_idx { get; set; }
        public stHdrOO4Otbl PPAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PPAGE_tab;
        }

        public PPAGE()
        {
            // siType 12 columns such as Date take 8 bytes even though lPrec is 1. The siType 1
            // Comment is the widest field, with lPrec 100 and lMaxLen 101, spanning 29 to 130.
            // FormCode ends at 17, so FItem starts at 19.
            this.PPAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 3, szName = "FItem", siType = 2, lPrec = 10L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Comment", siType = 1, lPrec = 100L, lBegPos = 29L, lEndPos = 130L, lMaxLen = 101L },
                new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 132L, lEndPos = 140L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10L, lBegPos = 142L, lEndPos = 150L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Status", siType = 2, lPrec = 5L, lBegPos = 152L, lEndPos = 160L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "AuditNumber", siType = 2, lPrec = 5L, lBegPos = 162L, lEndPos = 170L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "OrgFItem", siType = 2, lPrec = 10L, lBegPos = 172L, lEndPos = 180L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "PtSig", siType = 2, lPrec = 10L, lBegPos = 182L, lEndPos = 190L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "PtSigDate", siType = 12, lPrec = 1L, lBegPos = 192L, lEndPos = 200L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "PForm", siType = 2, lPrec = 10L, lBegPos = 202L, lEndPos = 210L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "PPage", siType = 2, lPrec = 10L, lBegPos = 212L, lEndPos = 220L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "EntryDateTime", siType = 12, lPrec = 1L, lBegPos = 222L, lEndPos = 230L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "PtSigDateTime", siType = 12, lPrec = 1L, lBegPos = 232L, lEndPos = 240L, lMaxLen = 8L }
            };

            // Entries are sorted by name, which places PPAGE_PRIMARY fifth. Key columns are listed
            // in key order, not column order. PRIMARY and STATUSKEY share four leading columns and
            // differ only in the last (AuditNumber versus Status), so both have 5 fields and
            // lKeyLen 49.
            this.PPAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // AUDITKEY starts with OrgFItem (siColId 9). Its lKeyLen of 39 is (8+2) +
                    // (7+2) + (8+2) + (8+2) for OrgFItem, FormCode, Patient and PForm.
                    szTableName = "PPAGE",
                    siIdxId = 1,
                    szName = "PPAGE_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 39L,
                    siColIdxId = new short[] { 9, 2, 1, 12 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGE",
                    siIdxId = 2,
                    szName = "PPAGE_CODEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 29L,
                    siColIdxId = new short[] { 2, 3, 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGE",
                    siIdxId = 3,
                    szName = "PPAGE_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGE",
                    siIdxId = 4,
                    szName = "PPAGE_PPAGEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 13 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGE",
                    siIdxId = 5,
                    szName = "PPAGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 49L,
                    siColIdxId = new short[] { 2, 1, 12, 3, 8 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGE",
                    siIdxId = 6,
                    szName = "PPAGE_STATUSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 5,
                    lKeyLen = 49L,
                    siColIdxId = new short[] { 2, 1, 12, 3, 7 }
                }
            };

            // siPrimaryIdx 4 is the zero-based position of PPAGE_PRIMARY, whose siIdxId is 5.
            // Reordering the index list without changing this value would make it name another
            // index. lRecSize 242 is PtSigDateTime's lEndPos of 240 plus two. The descriptor comes
            // after both lists so that pColumn and pIndex are not null.
            this.PPAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242L,
                lBufSize = 314L,
                pColumn = this.PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = this.PPAGE_idx
            };
        }
    }
}
