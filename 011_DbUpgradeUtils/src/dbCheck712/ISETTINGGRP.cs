/*
 * Describes the ISETTINGGRP table: the constructor lays out four columns and one primary index,
 * then wraps both lists in a table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ISETTINGGRP
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> ISETTINGGRP_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> ISETTINGGRP_idx
        {
            get; set;
        }

        public stHdrOO4Otbl ISETTINGGRP_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }

        public ISETTINGGRP()
        {
            // The column spans sit back to back with a two-byte gap between them: iSettingGrp
            // covers 0–8, ParentId 10–18 and Priority 20–28. Name then starts at 30 and ends at 30
            // + 256 = 286, where 256 is its lPrec plus one.
            ISETTINGGRP_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="iSettingGrp" ,	siType=	 	2, lPrec=	5, lBegPos=	0, lEndPos=	8, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  2	, szName="ParentId" ,	siType=	 	2, lPrec=	5, lBegPos=	10, lEndPos=	18, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  3	, szName="Priority" ,	siType=	    2, lPrec=	5, lBegPos=	20, lEndPos=     28, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  4	, szName="Name" ,	siType=	       1, lPrec=	255, lBegPos=	30, lEndPos=	286, lMaxLen=	256 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            // lKeyLen 10 matches one 8-byte key column plus its two-byte gap.
            temp.Add(new stHdrOO4Oindex() { szTableName = "ISETTINGGRP", siIdxId = 1, szName = "ISETTINGGRP_PK", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 10 });

            ISETTINGGRP_idx = temp;

            // lRecSize 288 is Name's lEndPos, 286, plus two. siPrimaryIdx 0 is the zero-based
            // position of the only index in the list.
            ISETTINGGRP_tab = new stHdrOO4Otbl() { szTableName = "ISETTINGGRP", siNumCol = 4, lRecSize = 288, lBufSize = 302, pColumn = ISETTINGGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ISETTINGGRP_idx };
        } // End method

    }
}
