/*
 * Describes the PTCASEH table in its constructor: twelve column entries, two index entries and a
 * header referring to both lists. The construction order is columns, then indexes, then the
 * header, since the header captures the list references held at that moment. GetTableDefn hands
 * that header to callers. The columns repeat PTCASE's columns in the same order behind a new first
 * column, PtCaseH, so every shared column starts 10 positions later than in PTCASE.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Same shape as PTCASE, with an extra leading key column and the primary index listed first.
    /// </summary>
    public class PTCASEH
    {
        /// <summary>
        /// Twelve column entries. The header's pColumn points at this list, and siNumCol must stay
        /// equal to its count.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }

        public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }

        public stHdrOO4Otbl PTCASEH_tab { get; set; }

        /// <summary>
        /// Returns the header stored in PTCASEH_tab. Later replacement of the column or index list
        /// properties does not reach it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTCASEH_tab;
        }

        public PTCASEH()
        {
            this.PTCASEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow lEndPos = lBegPos + lMaxLen, with each next column starting 2
                    // further on. PtCase, for example, runs 10 to 18 here, against 0 to 8 in
                    // PTCASE.
                    siColId = 1,
                    szName = "PtCaseH",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtCase",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CaseType",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 30L,
                    lEndPos = 37L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CreationDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 39L,
                    lEndPos = 47L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SiteName",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 49L,
                    lEndPos = 80L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1L,
                    lBegPos = 82L,
                    lEndPos = 84L,
                    lMaxLen = 2L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ExamDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 86L,
                    lEndPos = 94L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 96L,
                    lEndPos = 104L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "CompleteDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 106L,
                    lEndPos = 114L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 116L,
                    lEndPos = 124L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 126L,
                    lEndPos = 134L,
                    lMaxLen = 8L
                }
            };
            // Here the primary index is added first, the reverse of PTCASE, so siPrimaryIdx below
            // is 0.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "PTCASEH";
            index.siIdxId = 1;
            // Only this index has siPrimary and siUnique set to 1. It keys on siColId 1, PtCaseH.
            index.szName = "PTCASEH_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The key length of 10 is one key column at 10 positions.
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                1
            };
            list.Add(index);
            // A new index object is created rather than refilling the one already in the list.
            index = new stHdrOO4Oindex();
            index.szTableName = "PTCASEH";
            index.siIdxId = 2;
            // Non-unique key on siColId 2, the PtCase column, with siIdxId 2 at list position 1.
            index.szName = "PTCASEH_PTCASEKEY";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                2
            };
            list.Add(index);
            this.PTCASEH_idx = list;
            // lRecSize 136 is the last lEndPos of 134 plus 2. siPrimaryIdx 0 is the list position
            // of PTCASEH_PRIMARY, while its siIdxId is 1.
            this.PTCASEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASEH",
                siNumCol = 12,
                lRecSize = 136L,
                lBufSize = 186L,
                pColumn = this.PTCASEH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTCASEH_idx
            };
        }
    }
}
