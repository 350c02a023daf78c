/*
 * Describes the PTCASE table in memory as eleven column entries, two index entries and one table
 * entry that points at both lists. The constructor builds the columns, then the indexes, then the
 * table entry, which needs both finished lists. GetTableDefn returns that table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The definition of the PTCASE table
    /// </summary>
    public class PTCASE
    {
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
        public stHdrOO4Otbl PTCASE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTCASE_tab; }

        /// <summary>
        /// Each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos minus lBegPos. For
        /// example, SiteName spans 70 − 39 = 31, one more than its lPrec of 30.
        /// </summary>
        public PTCASE()
        {
            // PTCASE
            PTCASE_col = new List<stHdrOO4Ocol>
            {
                // Summary
                new stHdrOO4Ocol{ siColId=1, szName="PtCase", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="CaseType", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=4, szName="CreationDate", siType=12, lPrec=1, lBegPos=29, lEndPos=37, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="SiteName", siType=1, lPrec=30, lBegPos=39, lEndPos=70, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=6, szName="ProdType", siType=96, lPrec=1, lBegPos=72, lEndPos=74, lMaxLen=2 },
                new stHdrOO4Ocol{ siColId=7, szName="ExamDate", siType=12, lPrec=1, lBegPos=76, lEndPos=84, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=8, szName="StartDate", siType=12, lPrec=1, lBegPos=86, lEndPos=94, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=9, szName="CompleteDate", siType=12, lPrec=1, lBegPos=96, lEndPos=104, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="Deleted", siType=2, lPrec=5, lBegPos=106, lEndPos=114, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="Audit", siType=2, lPrec=10, lBegPos=116, lEndPos=124, lMaxLen=8 }
            };

            // siColIdxId holds the siColId values of the key columns, and siFldsInKey gives how
            // many there are.
            List<stHdrOO4Oindex> _tIndexRow = new List<stHdrOO4Oindex>();
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASE",
                siIdxId = 1,
                szName = "PTCASE_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Because it is added second, the primary index sits at zero-based position 1, the
            // value siPrimaryIdx records below. Reordering these entries means changing
            // siPrimaryIdx.
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASE",
                siIdxId = 2,
                szName = "PTCASE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            PTCASE_idx = _tIndexRow;

            // lRecSize 126 is the last lEndPos, 124, plus 2, and siNumCol and siNumIdx match the
            // list counts. pColumn and pIndex share the property lists, so edits to those lists
            // show here. Assigning a new list to PTCASE_col does not change this entry.
            PTCASE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASE",
                siNumCol = 11,
                lRecSize = 126,
                lBufSize = 170,
                pColumn = PTCASE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTCASE_idx
            };
        }
    }
}
