/*
 * Holds the fixed layout of the PCACCESS table: four 8-byte columns, a three-column unique primary
 * index and a two-column secondary index, gathered into one table record. The constructor builds
 * the columns, then the indexes, then the record that takes both, and GetTableDefn returns that
 * record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
public class PCACCESS
    {
        public List<stHdrOO4Ocol> PCACCESS_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PCACCESS_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PCACCESS_tab
        {
            get; set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }

        public PCACCESS()
        {
            PCACCESS_col = new List<stHdrOO4Ocol>() {
// @siColId, @szName, @siType, @lPrec, @lBegPos, @lEndPos, @lMaxLen
	 new stHdrOO4Ocol { siColId =  1, szName = "PCView", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  2, szName = "RecType", siType =  2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  3, szName = "SLevel", siType =  2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  4, szName = "Access", siType =  2, lPrec =  5, lBegPos =  30, lEndPos =  38, lMaxLen =   8 }
		   };

            List<stHdrOO4Oindex> stIdx = new List<stHdrOO4Oindex>(); stIdx.Clear();

            // This key covers columns 1, 2 and 3. lKeyLen 30 is three times the 10 taken by one
            // 8-byte column plus its 2-byte spacing.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PCACCESS",  siIdxId =  1, szName = "PCACCESS_PRIMARY", siPrimary = 1,siUnique = 1, siFldsInKey =  3, lKeyLen =  30, siColIdxId = new Int16[] {  1, 2, 3} });
            // This index skips RecType and keys PCView then SLevel, giving 2 × 10 = 20.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PCACCESS",  siIdxId =  2, szName = "PCACCESS_SLEVELKEY", siPrimary = 0,siUnique = 0, siFldsInKey =  2, lKeyLen =  20, siColIdxId = new Int16[] {  1, 3} });

            PCACCESS_idx = stIdx;

            // siPrimaryIdx 0 is the position of PCACCESS_PRIMARY in stIdx, and lRecSize 40 is the
            // last lEndPos 38 plus 2.
            PCACCESS_tab = new stHdrOO4Otbl { szTableName = "PCACCESS",                              siNumCol =  4, lRecSize =        40, lBufSize =         58, pColumn = PCACCESS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PCACCESS_idx         };
        }

    }
}
