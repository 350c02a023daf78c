/*
 * Holds the fixed layout of the PCVITEM table: two 8-byte columns that together form its only
 * index, a unique primary one, packed into the table record that GetTableDefn returns. The
 * constructor builds the columns, then the index, then the record, which takes both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
public class PCVITEM
    {
        public List<stHdrOO4Ocol> PCVITEM_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PCVITEM_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PCVITEM_tab
        {
            get; set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVITEM_tab;
        }

        public PCVITEM()
        {
            PCVITEM_col = new List<stHdrOO4Ocol>() {
// @siColId, @szName, @siType, @lPrec, @lBegPos, @lEndPos, @lMaxLen
	 new stHdrOO4Ocol { siColId =  1, szName = "PCView", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  2, szName = "RecType", siType =  2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen =   8 }
		   };

            List<stHdrOO4Oindex> stIdx = new List<stHdrOO4Oindex>(); stIdx.Clear();

            // Every column is in this key, so lKeyLen 20 = 2 × (8 + 2) also equals lRecSize.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PCVITEM",  siIdxId =  1, szName = "PCVITEM_PRIMARY", siPrimary = 1,siUnique = 1, siFldsInKey =  2, lKeyLen =  20, siColIdxId = new Int16[] {  1, 2} });

            PCVITEM_idx = stIdx;

            // siNumCol 2 and siNumIdx 1 are written by hand and must track the lists above.
            PCVITEM_tab = new stHdrOO4Otbl { szTableName = "PCVITEM",                                siNumCol =  2, lRecSize =        20, lBufSize =         26, pColumn = PCVITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVITEM_idx           };
        }

    }
}
