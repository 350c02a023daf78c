/*
 * Builds a fixed description of one table in the constructor and returns it through GetTableDefn.
 * The description has sixteen columns and three indexes. The column list and the index list are
 * built first and then placed into the table descriptor. The descriptor's column count, index
 * count, record size and primary-index position are literal numbers, so they must be kept in step
 * with the two lists by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTPERHIS
    {
        public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        public stHdrOO4Otbl PTPERHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPERHIS_tab holds at call time. Assigning new lists to PTPERHIS_col or
        /// PTPERHIS_idx afterwards does not change it, because the descriptor keeps the list
        /// references it was given in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERHIS_tab;
        }

        public PTPERHIS()
        {
            // Each column starts two bytes after the previous one ends, so Id spans 0 to 8 and
            // PtPerio begins at 10, and lMaxLen is always lEndPos minus lBegPos. Type-2 and
            // type-12 columns take 8 bytes whatever their lPrec. Type-96 columns take lPrec plus
            // one, so Provider has lPrec 10 and lMaxLen 11. Inserting a column means shifting
            // every later offset.
            this.PTPERHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1,szName =@"Id",siType=2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=2,szName =@"PtPerio",siType=2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=3,szName =@"Patient",siType=2,lPrec= 10,lBegPos= 20,lEndPos= 28,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=4,szName =@"ChartDate",siType=12,lPrec= 1,lBegPos= 30,lEndPos= 38,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=5,szName =@"AppUser",siType=2,lPrec= 10,lBegPos= 40,lEndPos= 48,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=6,szName =@"AppDate",siType=12,lPrec= 1,lBegPos= 50,lEndPos= 58,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=7,szName =@"Deleted",siType=2,lPrec= 5,lBegPos= 60,lEndPos= 68,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=8,szName =@"Audit",siType=2,lPrec= 10,lBegPos= 70,lEndPos= 78,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=9,szName =@"ChartByType",siType=2,lPrec= 5,lBegPos= 80,lEndPos= 88,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=10,szName =@"ProdType",siType=96,lPrec= 1,lBegPos= 90,lEndPos= 92,lMaxLen= 2 },
                new stHdrOO4Ocol{ siColId=11,szName =@"Provider",siType=96,lPrec= 10,lBegPos= 94,lEndPos= 105,lMaxLen= 11 },
                new stHdrOO4Ocol{ siColId=12,szName =@"Completed",siType=2,lPrec= 5,lBegPos= 107,lEndPos= 115,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=13,szName =@"PerExam",siType=96,lPrec= 6,lBegPos= 117,lEndPos= 124,lMaxLen= 7 },
                new stHdrOO4Ocol{ siColId=14,szName =@"OrigPtPerio",siType=2,lPrec= 10,lBegPos= 126,lEndPos= 134,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=15,szName =@"DelDate",siType=12,lPrec= 1,lBegPos= 136,lEndPos= 144,lMaxLen= 8 },
                new stHdrOO4Ocol{ siColId=16,szName =@"DelUser",siType=2,lPrec= 10,lBegPos= 146,lEndPos= 154,lMaxLen= 8 }
            };

            var lstidxColumns = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values, not list positions: 3 here is Patient. siFldsInKey
            // is the length of that array, and the single type-2 key column gives lKeyLen 10.
            lstidxColumns.Add(new stHdrOO4Oindex
            {
                szTableName = @"PTPERHIS",
                siIdxId = 1,
                szName = @"PTPERHIS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });

            // This index is second in the list, which is why siPrimaryIdx below is 1 even though
            // this index's siIdxId is 2.
            lstidxColumns.Add(new stHdrOO4Oindex
            {
                szTableName = @"PTPERHIS",
                siIdxId = 2,
                szName = @"PTPERHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            lstidxColumns.Add(new stHdrOO4Oindex
            {
                szTableName = @"PTPERHIS",
                siIdxId = 3,
                szName = @"PTPERHIS_PTPERIO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });


            this.PTPERHIS_idx = lstidxColumns;
            // This step must follow both list assignments, because otherwise pColumn and pIndex
            // would be null. lRecSize 156 is the last lEndPos, 154, plus the usual 2-byte gap.
            // siNumCol 16 and siNumIdx 3 equal the counts of the two lists.
            PTPERHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERHIS",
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
