/*
 * Builds a fixed in-memory definition of the PATIENT2 table: a column layout, three index
 * descriptions and a table header that ties them together. The constructor fills all of it in, and
 * callers read it back through GetTableDefn. Byte positions, key lengths, counts and record size
 * are literals rather than computed values, so any edit has to keep them consistent with each
 * other by hand.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PATIENT2
    {
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        public stHdrOO4Otbl PATIENT2_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Its pColumn and pIndex were taken from
        /// PATIENT2_col and PATIENT2_idx at that moment, so assigning new lists to those properties
        /// later does not change what the header holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENT2_tab;
        }

        public PATIENT2()
        {
            // Each slot starts two bytes after the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. Auto spans 0 to 8, so ChartId begins at 10. Columns with siType 96 take
            // lPrec + 1 bytes (ChartId 15 → 16), while siType 2 and 12 columns take 8.
            PATIENT2_col = new List<stHdrOO4Ocol>{
                   new stHdrOO4Ocol  {siColId = 1,  szName = "Auto",  siType = 2,  lPrec = 10,  lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 2,  szName = "ChartId",  siType = 96,  lPrec = 15,  lBegPos = 10,  lEndPos = 26,  lMaxLen = 16},
                   new stHdrOO4Ocol  {siColId = 3,  szName = "LastName",  siType = 96,  lPrec = 31,  lBegPos = 28,  lEndPos = 60,  lMaxLen = 32},
                   new stHdrOO4Ocol  {siColId = 4,  szName = "FirstName",  siType = 96,  lPrec = 31,  lBegPos = 62,  lEndPos = 94,  lMaxLen = 32},
                   new stHdrOO4Ocol  {siColId = 5,  szName = "MidName",  siType = 96,  lPrec = 31,  lBegPos = 96,  lEndPos = 128,  lMaxLen = 32},
                   new stHdrOO4Ocol  {siColId = 6,  szName = "Status",  siType = 2,  lPrec = 10,  lBegPos = 130,  lEndPos = 138,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 7,  szName = "User",  siType = 2,  lPrec = 10,  lBegPos = 140,  lEndPos = 148,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 8,  szName = "PtxPId",  siType = 2,  lPrec = 10,  lBegPos = 150,  lEndPos = 158,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 9,  szName = "ToothState",  siType = 96,  lPrec = 32,  lBegPos = 160,  lEndPos = 193,  lMaxLen = 33},
                   new stHdrOO4Ocol  {siColId = 10,  szName = "PermanentState",  siType = 96,  lPrec = 32,  lBegPos = 195,  lEndPos = 228,  lMaxLen = 33},
                   new stHdrOO4Ocol  {siColId = 11,  szName = "PrimaryState",  siType = 96,  lPrec = 32,  lBegPos = 230,  lEndPos = 263,  lMaxLen = 33},
                   new stHdrOO4Ocol  {siColId = 12,  szName = "Date",  siType = 12,  lPrec = 1,  lBegPos = 265,  lEndPos = 273,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 13,  szName = "StationId",  siType = 2,  lPrec = 10,  lBegPos = 275,  lEndPos = 283,  lMaxLen = 8}
               };

            PATIENT2_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so this key is ChartId, LastName and FirstName.
            // lKeyLen adds each key column's lMaxLen plus 2: (16+2)+(32+2)+(32+2) = 86.
            PATIENT2_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 1,
                szName = "PATIENT2_ChartId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 86,
                siColIdxId = new short[]
                {2, 3, 4}
            });
            // The primary key is the Auto column alone, 8 + 2 = 10 bytes. As the second entry it
            // sits at position 1 of the list.
            PATIENT2_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 2,
                szName = "PATIENT2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {1}
            });
            PATIENT2_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PATIENT2",
                siIdxId = 3,
                szName = "PATIENT2_PtxPId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {8}
            });

            // siPrimaryIdx is the zero-based position of PATIENT2_PRIMARY in PATIENT2_idx (1), not
            // its siIdxId (2). lRecSize 285 is the last lEndPos, 283, plus 2. siNumCol and
            // siNumIdx repeat the list counts of 13 and 3.
            PATIENT2_tab = new stHdrOO4Otbl
            {
                szTableName = "PATIENT2",
                siNumCol = 13,
                lRecSize = 285,
                lBufSize = 322,
                pColumn = PATIENT2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PATIENT2_idx
            };
        }
    }
}
