/*
 * Produces the fixed PTPERHIS table definition. The constructor lays out fourteen column entries,
 * three index entries and a header referring to both, and GetTableDefn returns that header. No
 * data is read or computed at run time. The header's siNumCol, siNumIdx, lRecSize and siPrimaryIdx
 * are literals derived from the lists and have to be updated along with them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPERHIS
    {
        public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        public stHdrOO4Otbl PTPERHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, unless PTPERHIS_tab has since been
        /// replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERHIS_tab;
        }

        public PTPERHIS()
        {
            // Offsets follow the rule used across these tables: lEndPos = lBegPos + lMaxLen, and
            // the next column starts at lEndPos + 2. ProdType is the narrowest column, with lPrec
            // 1 and lMaxLen 2, spanning 90 to 92, so Provider starts at 94. The siType 12 columns
            // ChartDate and AppDate take lMaxLen 8 like the siType 2 columns, even though their
            // lPrec is 1. The siType 96 columns take lPrec + 1: PerExam goes from 6 to 7 and
            // Provider from 10 to 11.
            PTPERHIS_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol
                {
                    // siColId runs from 1 to 14 in list order, and the index entries refer to
                    // columns by these numbers.
                    siColId = 1, 
                    szName = "Id", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, 
                    szName = "PtPerio", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, 
                    szName = "Patient", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "ChartDate", 
                    siType = 12, 
                    lPrec = 1, 
                    lBegPos = 30, 
                    lEndPos = 38, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, 
                    szName = "AppUser", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 40, 
                    lEndPos = 48, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, 
                    szName = "AppDate", 
                    siType = 12, 
                    lPrec = 1, 
                    lBegPos = 50, 
                    lEndPos = 58, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, 
                    szName = "Deleted", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 60, 
                    lEndPos = 68, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 70, 
                    lEndPos = 78, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, 
                    szName = "ChartByType", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 80, 
                    lEndPos = 88, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, 
                    szName = "ProdType", 
                    siType = 96, 
                    lPrec = 1, 
                    lBegPos = 90, 
                    lEndPos = 92, 
                    lMaxLen = 2, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, 
                    szName = "Provider", 
                    siType = 96, 
                    lPrec = 10, 
                    lBegPos = 94, 
                    lEndPos = 105, 
                    lMaxLen = 11, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, 
                    szName = "Completed", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 107, 
                    lEndPos = 115, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, 
                    szName = "PerExam", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 117, 
                    lEndPos = 124, 
                    lMaxLen = 7, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, 
                    szName = "OrigPtPerio", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 126, 
                    lEndPos = 134, 
                    lMaxLen = 8, 
                },
            };

            PTPERHIS_idx = new List<stHdrOO4Oindex>();

            // This index uses Patient (column 3), and its lKeyLen of 10 matches that column's
            // lPrec.
            PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 1, szName = "PTPERHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } } );
            // PTPERHIS_PRIMARY, keyed on Id (column 1), is the single entry flagged both primary
            // and unique, and it is the second entry in the list.
            PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 2, szName = "PTPERHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // PtPerio (column 2) is indexed on its own and non-unique, with lKeyLen 10 matching
            // its lPrec.
            PTPERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERHIS", siIdxId = 3, szName = "PTPERHIS_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );

            // siPrimaryIdx 1 is the zero-based list position of PTPERHIS_PRIMARY, so moving the
            // Add calls above requires updating it. lRecSize 136 is OrigPtPerio's lEndPos of 134
            // plus 2. siNumCol 14 and siNumIdx 3 equal the lengths of the two lists.
            PTPERHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERHIS",
                siNumCol = 14,
                lRecSize = 136,
                lBufSize = 194,
                pColumn = PTPERHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERHIS_idx,
            };
        }

    }
}
