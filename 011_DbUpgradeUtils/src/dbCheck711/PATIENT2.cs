/*
 * Describes one stored table as data. The constructor fills a list of column descriptors and a
 * list of index descriptors, then builds a table header from both lists plus record and buffer
 * sizes, and GetTableDefn returns that header. Nothing is read or computed at run time. Every
 * count, offset and length is a literal, so the three parts agree only because the numbers were
 * written to match.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class PATIENT2
    {
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        public stHdrOO4Otbl PATIENT2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => this.PATIENT2_tab;
        public PATIENT2()
        {
            // Each column covers lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later: Auto covers 0 to 8, so ChartId starts at 10.
            // Type 96 columns here take lPrec + 1 bytes (ChartId 15 → 16), while the type 2 and
            // type 12 columns take 8.
            this.PATIENT2_col = new List<stHdrOO4Ocol>()
            {
                new() { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "ChartId", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
                new() { siColId = 3, szName = "LastName", siType = 96, lPrec = 31, lBegPos = 28, lEndPos = 60, lMaxLen = 32 },
                new() { siColId = 4, szName = "FirstName", siType = 96, lPrec = 31, lBegPos = 62, lEndPos = 94, lMaxLen = 32 },
                new() { siColId = 5, szName = "MidName", siType = 96, lPrec = 31, lBegPos = 96, lEndPos = 128, lMaxLen = 32 },
                new() { siColId = 6, szName = "Status", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new() { siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new() { siColId = 8, szName = "PtxPId", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new() { siColId = 9, szName = "ToothState", siType = 96, lPrec = 32, lBegPos = 160, lEndPos = 193, lMaxLen = 33 },
                new() { siColId = 10, szName = "PermanentState", siType = 96, lPrec = 32, lBegPos = 195, lEndPos = 228, lMaxLen = 33 },
                new() { siColId = 11, szName = "PrimaryState", siType = 96, lPrec = 32, lBegPos = 230, lEndPos = 263, lMaxLen = 33 },
                new() { siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 265, lEndPos = 273, lMaxLen = 8 },
                new() { siColId = 13, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 275, lEndPos = 283, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, and lKeyLen is the sum of lMaxLen + 2 over those
            // columns: ChartId, LastName and FirstName give 18 + 34 + 34 = 86.
            index.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 1,
                szName = "PATIENT2_ChartId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 86,
                siColIdxId = new short[3] { 2, 3, 4 }
            });
            // This primary index is second in the list, so the header below sets siPrimaryIdx to
            // 1, its zero-based position, not its siIdxId of 2.
            index.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 2,
                szName = "PATIENT2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            index.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 3,
                szName = "PATIENT2_PtxPId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 8 }
            });
            this.PATIENT2_idx = index;
            // The header is built last because it reads the column and index properties. siNumCol
            // 13 and siNumIdx 3 equal the list sizes, and lRecSize 285 is the last lEndPos, 283,
            // plus the two-byte gap.
            this.PATIENT2_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATIENT2",
                siNumCol = 13,
                lRecSize = 285,
                lBufSize = 322,
                pColumn = this.PATIENT2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PATIENT2_idx
            };
        }
    }
}
