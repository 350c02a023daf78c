/*
 * Describes the table's four columns, its one primary index and a header with record and buffer
 * sizes, all set up in the constructor. GetTableDefn returns the header, whose pColumn and pIndex
 * are the same list objects exposed by the _col and _idx properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }
        
        public ISETTINGOVR()
        {
            // Value is the widest slot. Each type 1 column here has an lMaxLen one more than its
            // lPrec, so lPrec 4000 gives 4001, and 278 plus 4001 puts lEndPos at 4279.
            ISETTINGOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "iSettingOvr", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 278, lEndPos = 4279, lMaxLen = 4001}
            };
            
            ISETTINGOVR_idx = new List<stHdrOO4Oindex>();
            ISETTINGOVR_idx.Add(new stHdrOO4Oindex{szTableName = "ISETTINGOVR", siIdxId = 1, szName = "ISETTINGOVR_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});

            // lRecSize 4281 is Value's end, 4279, plus 2.
            ISETTINGOVR_tab = new stHdrOO4Otbl{
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            };
        }
    }
}
