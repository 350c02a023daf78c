/*
 * Builds a fixed in-memory description of the CLINSCH table in its constructor: thirteen column
 * records, two index records and a header that references both lists. Each column is laid end to
 * end after the one before it, with a two-position gap. The header's record size and each index
 * key length follow from those offsets, so they must be edited together. Unlike CLINMAX, the
 * primary index comes first in the list, so siPrimaryIdx is 0. GetTableDefn returns the prepared
 * header without further work.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Keeps the columns, indexes and header as public settable properties; the header shares the
    /// two list objects by reference.
    /// </summary>
    public class CLINSCH
    {
        public List<stHdrOO4Ocol> CLINSCH_col { get; set; }

        public List<stHdrOO4Oindex> CLINSCH_idx { get; set; }

        public stHdrOO4Otbl CLINSCH_tab { get; set; }

        /// <summary>
        /// Returns the current value of CLINSCH_tab, which is the constructor's header unless it
        /// has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINSCH_tab;
        }

        /// <summary>
        /// Builds the columns first, then the indexes, then the header, which captures both lists
        /// when it is created and would otherwise hold nulls.
        /// </summary>
        public CLINSCH()
        {
            CLINSCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets advance by lMaxLen plus two. The Overdue column spans 20 to 27 with
                    // lMaxLen 7, so Description starts at 29 instead of 30, and every later column
                    // is shifted by that one position; for example, StartDate starts at 62.
                    siColId = 1,
                    szName = "ClinSch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                }
            };
            // The primary index is placed first here, matching siPrimaryIdx 0 in the header.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Single-column primary key on column 1, with key length 8 + 2 = 10.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLINSCH",
                siIdxId = 1,
                szName = "CLINSCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            // Key over columns 2 and 3: (8 + 2) + (7 + 2) = 19, and siFldsInKey 2 matches the
            // array length.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLINSCH",
                siIdxId = 2,
                szName = "CLINSCH_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[2] { 2, 3 }
            });
            // The header below refers to this same list, so later changes to it show through both.
            CLINSCH_idx = list;
            // lRecSize is the last lEndPos plus two: 150 + 2 = 152. siNumCol 13 and siNumIdx 2
            // repeat the list counts and must be kept in step by hand.
            CLINSCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLINSCH_idx
            };
        }
    }
}
