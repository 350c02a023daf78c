/*
 * Describes one table's stored layout as data: a list of sixteen column entries, a list of three
 * index entries, and a table header that carries both lists along with counts and sizes. The
 * constructor builds all three in that order, and GetTableDefn hands back the header. Nothing is
 * read or computed at run time. Every offset, size and key length is a literal that has to be kept
 * consistent with the column list by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTPERHIS
    {
        public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        /// <summary>
        /// Has a public setter, so assigning it after construction changes what GetTableDefn
        /// returns.
        /// </summary>
        public stHdrOO4Otbl PTPERHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERHIS_tab;
        }

        public PTPERHIS()
        {
            // Each column takes lMaxLen plus two bytes. lEndPos is lBegPos + lMaxLen, and the next
            // column starts two bytes after that: Id runs 0..8 and PtPerio starts at 10, while
            // Provider runs 94..105 (11 bytes) and Completed starts at 107. Every siType 2 or 12
            // column is 8 bytes whatever its lPrec, and each siType 96 column is lPrec + 1 bytes.
            PTPERHIS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = @"Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = @"PtPerio", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = @"ChartDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = @"AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = @"AppDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = @"ChartByType", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = @"ProdType", siType = 96, lPrec = 1, lBegPos = 90, lEndPos = 92, lMaxLen = 2 }, 
                new stHdrOO4Ocol() { siColId = 11, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 94, lEndPos = 105, lMaxLen = 11 }, 
                new stHdrOO4Ocol() { siColId = 12, szName = @"Completed", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 13, szName = @"PerExam", siType = 96, lPrec = 6, lBegPos = 117, lEndPos = 124, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 14, szName = @"OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 15, szName = @"DelDate", siType = 12, lPrec = 1, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 16, szName = @"DelUser", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }, 
            };

            // siColIdxId lists siColId values, not list positions, so PTPERHIS_PATIENT keys on 3,
            // the Patient column. lKeyLen adds lMaxLen + 2 for each key column, so one 8-byte
            // column gives 10.
            PTPERHIS_idx = new List<stHdrOO4Oindex>();
            PTPERHIS_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERHIS", siIdxId = 1, szName = @"PTPERHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)3 } });
            PTPERHIS_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERHIS", siIdxId = 2, szName = @"PTPERHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 } });
            PTPERHIS_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERHIS", siIdxId = 3, szName = @"PTPERHIS_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 } });

            // Must come after both lists are built, since pColumn and pIndex are given them here.
            // siNumCol and siNumIdx match the list counts above. lRecSize is the last lEndPos,
            // 154, plus 2. siPrimaryIdx 1 is the zero-based place of PTPERHIS_PRIMARY (siIdxId 2)
            // in the index list.
            PTPERHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTPERHIS",
                siNumCol = 16,
                lRecSize = 156,
                lBufSize = 226,
                pColumn = PTPERHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERHIS_idx
            };
        }
    }
}
