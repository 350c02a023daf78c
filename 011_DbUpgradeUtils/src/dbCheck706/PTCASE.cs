/*
 * Builds an in-memory description of the PTCASE table inside its constructor. The description has
 * eleven column entries, two index entries and a table header that points back at both lists. The
 * steps run in a fixed order: columns first, then indexes, then the header. The header must come
 * last because its pColumn and pIndex take whatever lists the properties hold at that moment.
 * Callers construct the object and read the header through GetTableDefn. Counts, offsets and key
 * lengths are all literals, so they must be kept in step with the entries by hand.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Holds one table definition. All of its data is set in the constructor, and the public
    /// setters are the only way it changes afterwards.
    /// </summary>
    public class PTCASE
    {
        /// <summary>
        /// Column entries in siColId order. The header's pColumn refers to this same list object.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }

        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }

        /// <summary>
        /// Header built last in the constructor. Its siNumCol of 11, siNumIdx of 2 and lRecSize are
        /// typed in, not counted from the lists.
        /// </summary>
        public stHdrOO4Otbl PTCASE_tab { get; set; }

        /// <summary>
        /// Returns whatever PTCASE_tab holds now. Replacing PTCASE_col or PTCASE_idx through their
        /// setters later leaves the header's pColumn and pIndex on the lists given at construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTCASE_tab;
        }

        public PTCASE()
        {
            this.PTCASE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column's lEndPos is lBegPos plus lMaxLen, and the next column begins
                    // two past that end. For example, PtCase spans 0 to 8 and Patient starts at
                    // 10. Where lMaxLen is not 8, it is lPrec plus one, as with SiteName (30 to
                    // 31) and CaseType (6 to 7).
                    siColId = 1,
                    szName = "PtCase",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "CaseType",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 20L,
                    lEndPos = 27L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CreationDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 29L,
                    lEndPos = 37L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SiteName",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 39L,
                    lEndPos = 70L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1L,
                    lBegPos = 72L,
                    lEndPos = 74L,
                    lMaxLen = 2L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ExamDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 76L,
                    lEndPos = 84L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 86L,
                    lEndPos = 94L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "CompleteDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 96L,
                    lEndPos = 104L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 106L,
                    lEndPos = 114L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 116L,
                    lEndPos = 124L,
                    lMaxLen = 8L
                }
            };
            // The order of the Add calls fixes each index's list position, and siPrimaryIdx depends
            // on that position.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "PTCASE";
            // siIdxId counts from 1, so it is one above the index's list position. PTCASE_PRIMARY
            // has siIdxId 2 and position 1.
            index.siIdxId = 1;
            index.szName = "PTCASE_PATIENTKEY";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            // The single key column gives a key length of 10. That equals the stride between
            // column starts, not the column's lMaxLen of 8.
            index.lKeyLen = 10L;
            // Entries are siColId values, not list positions. Here 2 selects Patient, which has
            // siColId 2 but sits at list position 1.
            index.siColIdxId = new short[]
            {
                2
            };
            list.Add(index);
            // A new object is created before the second index is filled, so the assignments below
            // do not touch the entry already added.
            index = new stHdrOO4Oindex();
            index.szTableName = "PTCASE";
            index.siIdxId = 2;
            index.szName = "PTCASE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                1
            };
            list.Add(index);
            this.PTCASE_idx = list;
            // lRecSize 126 is the last column's lEndPos of 124 plus 2, the same step used between
            // columns. siPrimaryIdx 1 is the list position of PTCASE_PRIMARY.
            this.PTCASE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASE",
                siNumCol = 11,
                lRecSize = 126L,
                lBufSize = 170L,
                pColumn = this.PTCASE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTCASE_idx
            };
        }
    }
}
