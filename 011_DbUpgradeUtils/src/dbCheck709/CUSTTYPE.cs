/*
 * Holds the CUSTTYPE table's five columns, its primary index and the table record that joins them.
 * All of these are literals set once in the constructor and read back through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUSTTYPE
    {
        public List<stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public stHdrOO4Otbl CUSTTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (CUSTTYPE_tab);
        }
        public CUSTTYPE()
        {
            // Description is siType 96 with lPrec 20, which gives lMaxLen 21 and the span 10 to
            // 31, the same lPrec+1 rule the siType 1 columns follow.
            CUSTTYPE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "Type",siType = 2,lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Description",siType = 96,lPrec = 20,lBegPos = 10,lEndPos = 31,lMaxLen = 21},
                new stHdrOO4Ocol{siColId = 3 ,szName = "Validatefield",siType = 2,lPrec = 5,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4 ,szName = "RequiredField",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5 ,szName = "IsLocation",siType = 2,lPrec = 5,lBegPos = 53,lEndPos = 61,lMaxLen = 8}
            };
            CUSTTYPE_idx = new List<stHdrOO4Oindex>();
            // The key column Type has lPrec 5, yet lKeyLen is 10, which matches its lMaxLen 8 plus
            // 2 rather than its precision.
            CUSTTYPE_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTTYPE", siIdxId = 1, szName = "CUSTTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            CUSTTYPE_tab = new stHdrOO4Otbl
      {
        szTableName = "CUSTTYPE",
        siNumCol = 5,
        lRecSize = 63,
        lBufSize = 82,
        pColumn = CUSTTYPE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = CUSTTYPE_idx
      };
        }
    }
}
