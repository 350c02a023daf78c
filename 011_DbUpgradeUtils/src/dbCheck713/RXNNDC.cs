/*
 * Defines the RXNNDC table layout: two columns, one index on the first column with siPrimary and
 * siUnique both 0, and a header that GetTableDefn returns as built.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    public class RXNNDC
    {
        public List<stHdrOO4Ocol> RXNNDC_col { get; set; }
        public List<stHdrOO4Oindex> RXNNDC_idx { get; set; }
        public stHdrOO4Otbl RXNNDC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }
        public RXNNDC()
        {
            RXNNDC_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol{ siColId = 1, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
                new stHdrOO4Ocol{ siColId = 2, szName = "NDC", siType = 1, lPrec = 4000, lBegPos = 11, lEndPos = 4012, lMaxLen = 4001 },
            };
            // lKeyLen 11 is the key column's lMaxLen of 9 plus 2. This is the same gap that
            // separates RxNorm's end at 9 from NDC's start at 11.
            RXNNDC_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {szTableName = "RXNNDC", siIdxId = 1, szName = "RXNNDC_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[]{1} },
            };
            // lRecSize 4014 is NDC's lEndPos 4012 plus 2.
            RXNNDC_tab = new stHdrOO4Otbl { szTableName = "RXNNDC", siNumCol = 2, lRecSize = 4014, lBufSize = 4018, pColumn = RXNNDC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RXNNDC_idx };
            
        }
    }
}
