/*
 * Holds the fixed layout of the PERCDHIS table: twelve columns mixing 8-byte numbers with three
 * type-96 text columns, a non-unique index on PerCondDis and a unique primary index on PerCdHis.
 * The constructor fills the column list, then the index list, then the table record that takes
 * both with their counts, and GetTableDefn returns that record. Its columns after the first match
 * the eleven PERCODIS columns in name, type and width, each shifted 10 bytes later.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
public class PERCDHIS
    {
        public List<stHdrOO4Ocol> PERCDHIS_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PERCDHIS_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PERCDHIS_tab
        {
            get; set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCDHIS_tab;
        }

        public PERCDHIS()
        {
            // Type-96 columns reserve lPrec + 1 bytes: ProdType 1 → 2, Provider 10 → 11, PerCond 6
            // → 7. Each next column starts 2 past the previous lEndPos; for example, Provider ends
            // at 24 + 11 = 35 and PerCond starts at 37.
            PERCDHIS_col = new List<stHdrOO4Ocol>() {
// @siColId, @szName, @siType, @lPrec, @lBegPos, @lEndPos, @lMaxLen
	 new stHdrOO4Ocol { siColId =  1, szName = "PerCdHis", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  2, szName = "PerCondDis", siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  3, szName = "ProdType", siType = 96, lPrec =  1, lBegPos =  20, lEndPos =  22, lMaxLen =   2 }
	,new stHdrOO4Ocol { siColId =  4, szName = "Provider", siType = 96, lPrec = 10, lBegPos =  24, lEndPos =  35, lMaxLen =  11 }
	,new stHdrOO4Ocol { siColId =  5, szName = "PerCond", siType = 96, lPrec =  6, lBegPos =  37, lEndPos =  44, lMaxLen =   7 }
	,new stHdrOO4Ocol { siColId =  6, szName = "Section", siType =  2, lPrec =  5, lBegPos =  46, lEndPos =  54, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  7, szName = "Order", siType =  2, lPrec =  5, lBegPos =  56, lEndPos =  64, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  8, szName = "Color", siType =  2, lPrec = 10, lBegPos =  66, lEndPos =  74, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId =  9, szName = "Chart", siType =  2, lPrec =  5, lBegPos =  76, lEndPos =  84, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType =  2, lPrec =  5, lBegPos =  86, lEndPos =  94, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType =  2, lPrec = 10, lBegPos =  96, lEndPos = 104, lMaxLen =   8 }
	,new stHdrOO4Ocol { siColId = 12, szName = "SiteRestricted", siType =  2, lPrec =  5, lBegPos = 106, lEndPos = 114, lMaxLen =   8 }
		   };

            List<stHdrOO4Oindex> stIdx = new List<stHdrOO4Oindex>(); stIdx.Clear();

            // siColIdxId {2} points at PerCondDis by siColId, and lKeyLen 10 is its 8 bytes plus
            // 2.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PERCDHIS",  siIdxId =  1, szName = "PERCDHIS_PERCONDDIS", siPrimary = 0,siUnique = 0, siFldsInKey =  1, lKeyLen =  10, siColIdxId = new Int16[] {  2} });
            // siPrimaryIdx 1 in the table record is this entry's zero-based position, so moving
            // this entry requires updating that value.
            stIdx.Add(new stHdrOO4Oindex { szTableName = "PERCDHIS",  siIdxId =  2, szName = "PERCDHIS_PRIMARY", siPrimary = 1,siUnique = 1, siFldsInKey =  1, lKeyLen =  10, siColIdxId = new Int16[] {  1} });

            PERCDHIS_idx = stIdx;

            // lRecSize 116 is the last lEndPos 114 plus 2. siNumCol 12 and siNumIdx 2 are counted
            // by hand.
            PERCDHIS_tab = new stHdrOO4Otbl { szTableName = "PERCDHIS",                              siNumCol = 12, lRecSize =       116, lBufSize =        170, pColumn = PERCDHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PERCDHIS_idx          };
        }

    }
}
