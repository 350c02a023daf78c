/*
 * Defines the PTCASEH table as a column list, an index list and a table entry built from both. Its
 * columns repeat PTCASE's columns behind an extra leading key column, PtCaseH, so every later span
 * shifts by 10 (Audit runs from 126 to 134 here, against 116 to 124 in PTCASE). The constructor
 * builds the lists before the table entry because that entry stores their references and counts.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The definition of the PTCASEH table
    /// </summary>
    public class PTCASEH
    {
        /// <summary>
        /// Assigning a new list here after construction leaves PTCASEH_tab.pColumn pointing at the
        /// list built in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
        public stHdrOO4Otbl PTCASEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTCASEH_tab; }

        /// <summary>
        /// Spans step by 10: each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos
        /// minus lBegPos. For example, CaseType spans 37 − 30 = 7, one more than its lPrec of 6.
        /// </summary>
        public PTCASEH()
        {
            // PTCASEH
            PTCASEH_col = new List<stHdrOO4Ocol>
            {
                // Summary
                new stHdrOO4Ocol{ siColId=1, szName="PtCaseH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="PtCase", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="CaseType", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=5, szName="CreationDate", siType=12, lPrec=1, lBegPos=39, lEndPos=47, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="SiteName", siType=1, lPrec=30, lBegPos=49, lEndPos=80, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=7, szName="ProdType", siType=96, lPrec=1, lBegPos=82, lEndPos=84, lMaxLen=2 },
                new stHdrOO4Ocol{ siColId=8, szName="ExamDate", siType=12, lPrec=1, lBegPos=86, lEndPos=94, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=9, szName="StartDate", siType=12, lPrec=1, lBegPos=96, lEndPos=104, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="CompleteDate", siType=12, lPrec=1, lBegPos=106, lEndPos=114, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=116, lEndPos=124, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=126, lEndPos=134, lMaxLen=8 }
        };

            List<stHdrOO4Oindex> _tIndexRow = new List<stHdrOO4Oindex>();
            // Here the primary index comes first, so siPrimaryIdx below is 0, while in PTCASE it
            // is 1. The value tracks the index's position in the list.
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASEH",
                siIdxId = 1,
                szName = "PTCASEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys on the column whose siColId is 2, PtCase, and has a single key field, so
            // lKeyLen is 10.
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASEH",
                siIdxId = 2,
                szName = "PTCASEH_PTCASEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            PTCASEH_idx = _tIndexRow;

            // lRecSize 136 is Audit's lEndPos, 134, plus 2. siNumCol 12 and siNumIdx 2 equal the
            // list counts and must change with them.
            PTCASEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASEH",
                siNumCol = 12,
                lRecSize = 136,
                lBufSize = 186,
                pColumn = PTCASEH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTCASEH_idx
            };
        }
    }
}
