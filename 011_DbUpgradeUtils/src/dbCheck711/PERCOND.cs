/*
 * Holds a literal description of the PERCOND table: eleven columns, one index, and a header
 * referring to both lists. The constructor builds them in that order and GetTableDefn returns the
 * header. Its columns repeat the PERCOHIS entries from PerCond onward, with the same siType and
 * lPrec, at offsets 10 lower.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PERCOND
    {
        public List<stHdrOO4Ocol> PERCOND_col { get; set; }
        public List<stHdrOO4Oindex>	PERCOND_idx { get; set; }
        public stHdrOO4Otbl	PERCOND_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERCOND_tab);}

        public PERCOND()
        {
            // Each entry starts two positions past the previous lEndPos and spans exactly lMaxLen.
            // For example, PerCond covers 0..7, then Description covers 9..40, then ShortDesc
            // covers 42..53.
            PERCOND_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerCond", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
	            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
	            new stHdrOO4Ocol {siColId=3, szName="ShortDesc", siType=96, lPrec=10, lBegPos=42, lEndPos=53, lMaxLen=11},
	            new stHdrOO4Ocol {siColId=4, szName="AnsType", siType=2, lPrec=5, lBegPos=55, lEndPos=63, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=5, szName="Color", siType=2, lPrec=10, lBegPos=65, lEndPos=73, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=6, szName="DisplayType", siType=2, lPrec=5, lBegPos=75, lEndPos=83, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=7, szName="ChartType", siType=2, lPrec=5, lBegPos=85, lEndPos=93, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=8, szName="ChartMissing", siType=2, lPrec=5, lBegPos=95, lEndPos=103, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=9, szName="CondType", siType=2, lPrec=5, lBegPos=105, lEndPos=113, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=10, szName="Status", siType=2, lPrec=5, lBegPos=115, lEndPos=123, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=11, szName="Audit", siType=2, lPrec=10, lBegPos=125, lEndPos=133, lMaxLen=8}
            };

            // The only index keys on siColId 1, PerCond, and is both primary and unique.
            PERCOND_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERCOND", siIdxId=1, szName="PERCOND_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}
            };

            // siPrimaryIdx is 0 because PERCOND_PRIMARY is the first and only entry in
            // PERCOND_idx. lRecSize 135 is Audit's lEndPos, 133, plus 2. siNumCol 11 must equal
            // the column list count.
            PERCOND_tab = new stHdrOO4Otbl()
            {
            szTableName="PERCOND",
            siNumCol=11,
            lRecSize=135,
            lBufSize=186,
            pColumn=PERCOND_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=PERCOND_idx
            };
        }
    }
}
