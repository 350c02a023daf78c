/*
 * Builds the fixed description of the SNOICD9 table: three columns with a unique two-column
 * primary key over SNOCode and ICD9Code, exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SNOICD9
    {
        public List<stHdrOO4Ocol> SNOICD9_col { get; set; }
        public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }
        public stHdrOO4Otbl SNOICD9_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (SNOICD9_tab); }

        public SNOICD9()
        {
            // Columns
            SNOICD9_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
                new stHdrOO4Ocol { siColId = 2, szName = "ICD9Code", siType = 96, lPrec = 10, lBegPos = 21, lEndPos = 32, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 34 is (19 + 2) + (11 + 2), each key column's lMaxLen plus 2. siColIdxId
            // lists siColId values in key order.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SNOICD9", siIdxId = 1, szName = "SNOICD9_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 34,
                siColIdxId = new short[] { 1, 2 }
            });

            // The header's lRecSize 44 is Inactive's lEndPos 42 plus 2. Its siNumCol and siNumIdx
            // are literals that match the list counts only as long as both are edited together.
            SNOICD9_idx = idx;

            // Table definition
            SNOICD9_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOICD9",
                siNumCol = 3,
                lRecSize = 44,
                lBufSize = 50,
                pColumn = SNOICD9_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOICD9_idx
            };
        }
    }
}
