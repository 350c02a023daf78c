/*
 * Holds a fixed, literal description of the PERCOHIS table: a column list, an index list, and a
 * header that points at both. The constructor builds the two lists before the header, because the
 * header's pColumn and pIndex take whichever lists exist at that moment and would otherwise be
 * null. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class PERCOHIS
    {
        public List<stHdrOO4Ocol> PERCOHIS_col { get; set; }
        public List<stHdrOO4Oindex>	PERCOHIS_idx { get; set; }
        public stHdrOO4Otbl	PERCOHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERCOHIS_tab);}

        public PERCOHIS()
        {
            // In every entry, lEndPos minus lBegPos equals lMaxLen, and each lBegPos is the
            // previous lEndPos plus 2. For example, PerCoHis spans 0..8, so PerCond spans 10..17.
            // Widening one column means shifting every later offset and the header's lRecSize.
            PERCOHIS_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerCoHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=2, szName="PerCond", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
	            new stHdrOO4Ocol {siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31},
	            new stHdrOO4Ocol {siColId=4, szName="ShortDesc", siType=96, lPrec=10, lBegPos=52, lEndPos=63, lMaxLen=11},
	            new stHdrOO4Ocol {siColId=5, szName="AnsType", siType=2, lPrec=5, lBegPos=65, lEndPos=73, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=6, szName="Color", siType=2, lPrec=10, lBegPos=75, lEndPos=83, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=7, szName="DisplayType", siType=2, lPrec=5, lBegPos=85, lEndPos=93, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=8, szName="ChartType", siType=2, lPrec=5, lBegPos=95, lEndPos=103, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=9, szName="ChartMissing", siType=2, lPrec=5, lBegPos=105, lEndPos=113, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=10, szName="CondType", siType=2, lPrec=5, lBegPos=115, lEndPos=123, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=11, szName="Status", siType=2, lPrec=5, lBegPos=125, lEndPos=133, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=135, lEndPos=143, lMaxLen=8}
            };

            // siColIdxId holds one-based siColId values, so {2} keys on PerCond and {1} on
            // PerCoHis. siFldsInKey matches the array length. lKeyLen is a literal, not derived
            // from the column widths.
            PERCOHIS_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERCOHIS", siIdxId=1, szName="PERCOHIS_PERCOND", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{2}},
	            new stHdrOO4Oindex {szTableName="PERCOHIS", siIdxId=2, szName="PERCOHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}}
            };

            // siPrimaryIdx is the zero-based list position of the siPrimary=1 entry.
            // PERCOHIS_PRIMARY is second in PERCOHIS_idx, so the value is 1 even though its
            // siIdxId is 2. lRecSize 145 is the last lEndPos, 143, plus 2. siNumCol and siNumIdx
            // must match the list counts by hand.
            PERCOHIS_tab = new stHdrOO4Otbl()
            {
            szTableName="PERCOHIS",
            siNumCol=12,
            lRecSize=145,
            lBufSize=202,
            pColumn=PERCOHIS_col,
            siNumIdx=2,
            siPrimaryIdx=1,
            pIndex=PERCOHIS_idx
            };
        }
    }
}
