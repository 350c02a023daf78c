/*
 * Holds the fixed layout of the PCVACC table: three 8-byte columns and one unique primary index
 * over the first two, combined into the table record that GetTableDefn returns. The columns and
 * the index are built before the record because the record takes both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
public class PCVACC
    {
        public List<stHdrOO4Ocol> PCVACC_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PCVACC_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PCVACC_tab
        {
            get; set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }

        public PCVACC()
        {
            PCVACC_col = new List<stHdrOO4Ocol>() {
// @siColId, @szName, @siType, @lPrec, @lBegPos, @lEndPos, @lMaxLen
	 new stHdrOO4Ocol { siColId =  1, szName = "PCView", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  2, szName = "SLevel", siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  3, szName = "Access", siType =  2, lPrec =  5, lBegPos =  20, lEndPos =  28, lMaxLen =   8 }
		   };

            List<stHdrOO4Oindex> stIdx = new List<stHdrOO4Oindex>(); stIdx.Clear();

            // siFldsInKey 2 must match the two siColId values listed, and lKeyLen 20 is 2 × 10 for
            // two 8-byte columns with their spacing.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PCVACC",  siIdxId =  1, szName = "PCVACC_PRIMARY", siPrimary = 1,siUnique = 1, siFldsInKey =  2, lKeyLen =  20, siColIdxId = new Int16[] {  1, 2} });

            PCVACC_idx = stIdx;

            // lRecSize 30 is the last lEndPos 28 plus 2. siNumCol and siNumIdx must track the
            // lists above.
            PCVACC_tab = new stHdrOO4Otbl { szTableName = "PCVACC",                                  siNumCol =  3, lRecSize =        30, lBufSize =         42, pColumn = PCVACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVACC_idx             };
        }

    }
}
