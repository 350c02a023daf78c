/*
 * Holds the fixed layout of the PCVIEW table: two 8-byte columns and a 31-byte Description, one
 * unique primary index on the first column, and the table record that joins them for GetTableDefn.
 * The record is built last because it takes the column and index lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
public class PCVIEW
    {
        public List<stHdrOO4Ocol> PCVIEW_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PCVIEW_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PCVIEW_tab
        {
            get; set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVIEW_tab;
        }

        public PCVIEW()
        {
            // Description (type 1, lPrec 30) reserves lMaxLen 31 and ends at 20 + 31 = 51, the
            // widest column in this table.
            PCVIEW_col = new List<stHdrOO4Ocol>() {
// @siColId, @szName, @siType, @lPrec, @lBegPos, @lEndPos, @lMaxLen
	 new stHdrOO4Ocol { siColId =  1, szName = "PCView", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  2, szName = "Type", siType =  2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  3, szName = "Description", siType =  1, lPrec = 30, lBegPos =  20, lEndPos =  51, lMaxLen =  31 }
		   };

            List<stHdrOO4Oindex> stIdx = new List<stHdrOO4Oindex>(); stIdx.Clear();

            stIdx.Add(new stHdrOO4Oindex { szTableName = "PCVIEW",  siIdxId =  1, szName = "PCVIEW_PRIMARY", siPrimary = 1,siUnique = 1, siFldsInKey =  1, lKeyLen =  10, siColIdxId = new Int16[] {  1} });

            PCVIEW_idx = stIdx;

            // lRecSize 53 is Description's lEndPos 51 plus 2, so widening Description changes it.
            // siPrimaryIdx 0 is the only stIdx entry.
            PCVIEW_tab = new stHdrOO4Otbl { szTableName = "PCVIEW",                                  siNumCol =  3, lRecSize =        53, lBufSize =         62, pColumn = PCVIEW_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVIEW_idx             };
        }

    }
}
