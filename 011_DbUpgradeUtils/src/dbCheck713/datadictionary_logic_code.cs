/*
 * Builds fixed, in-memory definitions of three tables, one class per table, each holding a list of
 * column descriptors, a list of index descriptors and a table header that points at both lists.
 * Each constructor fills the columns first, then the indexes, then the header, because the header
 * takes the two lists that were just built. Callers construct a class and read the finished header
 * through GetTableDefn; no other state is shared between the classes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    /// <summary>
    /// Describes the EOBAMT table: five columns and a single unique primary index on column 1.
    /// </summary>
    public class EOBAMT {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, so the result is complete as soon as the
        /// object exists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EOBAMT_tab; }

        public EOBAMT() {
            // Column offsets follow one pattern: lMaxLen equals lEndPos minus lBegPos, and the
            // next column starts two positions after the previous end, e.g. EOBAmt 0..8, then
            // EOBClaim 10..18.
            EOBAMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = @"EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = @"EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 }
            };

            // siColIdxId holds 1-based siColId values, not list positions, so { 1 } means EOBAmt;
            // lKeyLen 10 matches that column's lPrec.
            EOBAMT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"EOBAMT", siIdxId = 1, szName = @"EOBAMT_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 } }
            };

            // Must run after the column and index lists are assigned, or pColumn and pIndex would
            // be null. siNumCol and siNumIdx are written by hand and must match the list counts
            // when columns or indexes change. lRecSize is the last column's lEndPos plus the same
            // two-position gap: 43 + 2 = 45.
            EOBAMT_tab = new stHdrOO4Otbl
            {
                szTableName = @"EOBAMT",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBAMT_idx
            };
        }
    }

    /// <summary>
    /// Describes the EOBCAS table: seven columns, two non-unique lookup indexes on columns 2 and 3,
    /// and a unique primary index on column 1.
    /// </summary>
    public class EOBCAS {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
        public stHdrOO4Otbl EOBCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return EOBCAS_tab; }

        public EOBCAS() {
            EOBCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = @"EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = @"EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = @"CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = @"CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
            };

            EOBCAS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"EOBCAS", siIdxId = 1, szName = @"EOBCAS_EOBCLAIM",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = @"EOBCAS", siIdxId = 2, szName = @"EOBCAS_EOBCLMIT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = @"EOBCAS", siIdxId = 3, szName = @"EOBCAS_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 } }
            };

            // siPrimaryIdx is a zero-based position in pIndex, not an siIdxId: 2 selects the third
            // entry, EOBCAS_PRIMARY, whose siIdxId is 3. Reordering the index list without
            // updating it points the header at a different index. lRecSize is 62 + 2 = 64.
            EOBCAS_tab = new stHdrOO4Otbl
            {
                szTableName = @"EOBCAS",
                siNumCol = 7,
                lRecSize = 64,
                lBufSize = 90,
                pColumn = EOBCAS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EOBCAS_idx
            };
        }
    }

    /// <summary>
    /// Describes the EOBCASTX table: three 8-position columns, lookup indexes on ClaimCAS and
    /// OrigRecNo, and a primary index on EOBCas.
    /// </summary>
    public class EOBCASTX {
        public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
        public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
        public stHdrOO4Otbl EOBCASTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return EOBCASTX_tab; }

        public EOBCASTX() {
            EOBCASTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = @"EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = @"ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            EOBCASTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"EOBCASTX", siIdxId = 1, szName = @"EOBCASTX_CLAIMCAS",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = @"EOBCASTX", siIdxId = 2, szName = @"EOBCASTX_ORIGRECNO",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = @"EOBCASTX", siIdxId = 3, szName = @"EOBCASTX_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 } }
            };

            // As in EOBCAS, the primary index is listed last, so siPrimaryIdx is 2; lRecSize is 28
            // + 2 = 30.
            EOBCASTX_tab = new stHdrOO4Otbl
            {
                szTableName = @"EOBCASTX",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EOBCASTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EOBCASTX_idx
            };
        }
    }
}
