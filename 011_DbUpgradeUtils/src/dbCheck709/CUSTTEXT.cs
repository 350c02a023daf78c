/*
 * Builds the fixed definition of the three-column CUSTTEXT table, with a single primary index on
 * CustText, and returns it from GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUSTTEXT
    {
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (CUSTTEXT_tab);
        }
        public CUSTTEXT()
        {
            // Text has lPrec 500, so its lMaxLen is 501 and it spans bytes 20 to 521.
            CUSTTEXT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "CustText",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Type",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3 ,szName = "Text",siType = 1,lPrec = 500,lBegPos = 20,lEndPos = 521,lMaxLen = 501}
            };
            CUSTTEXT_idx = new List<stHdrOO4Oindex>();
            CUSTTEXT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTTEXT", siIdxId = 1, szName = "CUSTTEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // pColumn and pIndex refer to the same list objects as CUSTTEXT_col and CUSTTEXT_idx,
            // so a change made through either shows in both. siNumCol 3 is a literal and does not
            // follow changes to the list.
            CUSTTEXT_tab = new stHdrOO4Otbl
      {
        szTableName = "CUSTTEXT",
        siNumCol = 3,
        lRecSize = 523,
        lBufSize = 530,
        pColumn = CUSTTEXT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = CUSTTEXT_idx
      };
        }
    }
}
