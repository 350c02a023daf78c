/*
 * Describes the DISCIPL table, which has seven columns and two indexes. One is a non-unique index
 * over Class and GradingType; the other is the unique primary index on Discipline. The constructor
 * fills the column list, then the index list, then the header. The header records which index
 * entry is the primary one, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISCIPL
    {
        public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
        public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
        public stHdrOO4Otbl DISCIPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCIPL_tab;
        }

        public DISCIPL()
        {
            // Color has lPrec 10 but still takes lMaxLen 8, like every siType 2 column in these
            // tables. The text columns use lPrec plus one (Class: 15 becomes 16).
            DISCIPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Import", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Class", siType = 96, lPrec = 15, lBegPos = 55, lEndPos = 71, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "SwipeCode", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "GradingType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8
                }
            };

            // The entries are listed in name order, so DISCIPL_PRIMARY comes second. siColIdxId
            // holds siColId values, here 4 and 7 for Class and GradingType, not list positions.
            DISCIPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Since siUnique is 0, many rows may share the same Class and GradingType
                    // pair. The key length is (16 + 2) + (8 + 2) = 28.
                    szTableName = "DISCIPL", siIdxId = 1, szName = "DISCIPL_CLASSGRADING", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 4, 7 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DISCIPL", siIdxId = 2, szName = "DISCIPL_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 1 matches the zero-based position of DISCIPL_PRIMARY in DISCIPL_idx,
            // whose siIdxId is 2. Keep the two in step if the entries are reordered, and keep
            // siNumIdx equal to the list count.
            DISCIPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCIPL", siNumCol = 7, lRecSize = 102, lBufSize = 122, pColumn = DISCIPL_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = DISCIPL_idx
            };
        }
    }
}
