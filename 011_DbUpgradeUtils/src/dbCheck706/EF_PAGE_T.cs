using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Expected definition of EF_PAGE_T: six columns, three indexes, and a primary key over two
    /// columns (Id, LanguageCode).
    /// </summary>
    public class EF_PAGE_T
    {
        /// <summary>
        /// Allow column info access.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PAGE_T_col { get; set; }

        /// <summary>
        /// Allow index information access.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PAGE_T_idx { get; set; }

        /// <summary>
        /// Allow table structure access.
        /// </summary>
        public stHdrOO4Otbl EF_PAGE_T_tab { get; set; }

        /// <summary>
        /// Return a reference to the table definition.
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the shared table instance built in the constructor.
            return EF_PAGE_T_tab;
        }

        /// <summary>
        /// Positions follow the same rule as the other tables: each column starts two past the
        /// previous end, and lRecSize is the last end plus two (1800 + 2 = 1802). LanguageCode and
        /// Text have lMaxLen one above lPrec (255 → 256, 1000 → 1001).
        /// </summary>
        public EF_PAGE_T() {

            // Intialize the column definition
            EF_PAGE_T_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() { siColId =  1, szName = "Id", siType =   96, lPrec =    32, lBegPos =      0, lEndPos =     33, lMaxLen =     33},  // [Id] uniqueidentifier rowguidcol not null
                new stHdrOO4Ocol() { siColId =  2, szName = "LanguageCode", siType =    1, lPrec =   255, lBegPos =     35, lEndPos =    291, lMaxLen =    256},  // [LanguageCode] varchar(64) not null
                new stHdrOO4Ocol() { siColId =  3, szName = "Text", siType =    1, lPrec =  1000, lBegPos =    293, lEndPos =   1294, lMaxLen =   1001},  // [Text] varchar(500) not null [Text_truncated] varchar(64) default (NULL)
                new stHdrOO4Ocol() { siColId =  4, szName = "INSTRUCTIONS", siType =  112, lPrec =      1, lBegPos =   1296, lEndPos =   1780, lMaxLen =    484},  // [INSTRUCTIONS] text default (NULL)
                new stHdrOO4Ocol() { siColId =  5, szName = "Deleted", siType =    2, lPrec =     5, lBegPos =   1782, lEndPos =   1790, lMaxLen =      8},  // [Deleted] smallint default ((0)) not null
                new stHdrOO4Ocol() { siColId =  6, szName = "Audit", siType =    2, lPrec =    10, lBegPos =   1792, lEndPos =   1800, lMaxLen =      8}  // [Audit] integer default (NULL)
            };

            // Initialize index informations
            List<stHdrOO4Oindex> indexArray = new List<stHdrOO4Oindex>();
            // Key on Audit (column 6), length 8 + 2 = 10.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGE_T", siIdxId =   1, szName = "EF_PAGE_T_AIDKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 6 }});
            // Composite key. Its length is the sum of each column's lMaxLen plus two: (33 + 2) +
            // (256 + 2) = 293. The order in siColIdxId is the key order.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGE_T", siIdxId =   2, szName = "EF_PAGE_T_PK",  siPrimary =   1, siUnique =   1, siFldsInKey =   2, lKeyLen =    293, siColIdxId = new short[] { 1, 2 }});
            // An index with no key columns. siFldsInKey and lKeyLen are 0, and siColIdxId is empty
            // rather than null, so it must be compared by name and flags only.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGE_T", siIdxId =   3, szName = "SYS_IL0000035113C00004$$",  siPrimary =   0, siUnique =   1, siFldsInKey =   0, lKeyLen =      0, siColIdxId = new short[0]});
            // siNumIdx below must equal this list's count (3).
            EF_PAGE_T_idx = indexArray;

            // 2 - Create table structure 
            EF_PAGE_T_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PAGE_T",
                siNumCol = 6,
                lRecSize = 1802,
                lBufSize = 1818,
                pColumn = EF_PAGE_T_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = EF_PAGE_T_idx
            };
        }
    }
}
