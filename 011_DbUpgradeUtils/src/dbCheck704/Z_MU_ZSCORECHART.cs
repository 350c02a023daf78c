/*
 * Builds the fixed definition of table Z_MU_ZSCORECHART: two 8-byte type 2 columns and a unique
 * primary key on ZScore, returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
 
namespace DbUpgradeUtils.dbCheck704
{
    public class Z_MU_ZSCORECHART
    {
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn ()
        {
            return Z_MU_ZSCORECHART_tab;
        }
        public Z_MU_ZSCORECHART ()
        {
            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol ( ) { siColId = 1, szName = "ZScore", siType = 2, lPrec = 3, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 2, szName = "Percentile", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            // This is a single-column key on siColId 1 (ZScore). lKeyLen 10 is its 8 bytes plus
            // the 2-byte gap before the next column.
            Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>( ) { new stHdrOO4Oindex ( ) { szTableName = "Z_MU_ZSCORECHART", siIdxId = 1, szName = "Z_MU_ZSCORECHART_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [ ] { 1 } } };
            // lRecSize 20 is Percentile's lEndPos, 18, plus 2, the same layout rule the other
            // table definitions follow.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl ( ) { szTableName = "Z_MU_ZSCORECHART", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = Z_MU_ZSCORECHART_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = Z_MU_ZSCORECHART_idx };
        }
    }   
}
