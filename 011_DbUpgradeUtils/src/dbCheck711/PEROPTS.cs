/*
 * Holds a literal description of the PEROPTS table: twelve columns, a primary index, a second
 * two-field index, and a header referring to both lists. The constructor fills the lists first so
 * the header picks them up, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PEROPTS
    {
        public List<stHdrOO4Ocol> PEROPTS_col { get; set; }
        public List<stHdrOO4Oindex>	PEROPTS_idx { get; set; }
        public stHdrOO4Otbl	PEROPTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PEROPTS_tab);}

        public PEROPTS()
        {
            // Spans equal lMaxLen, and each entry starts two past the previous end: PerOpts 0..8,
            // ProdType 10..12, Provider 14..25. As with every siType 96 entry here, lMaxLen is
            // lPrec plus 1, so the one-character ProdType takes 2 positions.
            PEROPTS_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerOpts", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=2, szName="ProdType", siType=96, lPrec=1, lBegPos=10, lEndPos=12, lMaxLen=2},
	            new stHdrOO4Ocol {siColId=3, szName="Provider", siType=96, lPrec=10, lBegPos=14, lEndPos=25, lMaxLen=11},
	            new stHdrOO4Ocol {siColId=4, szName="ShowGraphics", siType=2, lPrec=5, lBegPos=27, lEndPos=35, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=5, szName="ShowBorders", siType=2, lPrec=5, lBegPos=37, lEndPos=45, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=6, szName="CalculateScores", siType=2, lPrec=5, lBegPos=47, lEndPos=55, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=57, lEndPos=65, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=67, lEndPos=75, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=9, szName="RequireExam", siType=2, lPrec=5, lBegPos=77, lEndPos=85, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=10, szName="ApprovalMethod", siType=2, lPrec=5, lBegPos=87, lEndPos=95, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=11, szName="CalculateAttach", siType=2, lPrec=5, lBegPos=97, lEndPos=105, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=12, szName="NewExamCopy", siType=2, lPrec=5, lBegPos=107, lEndPos=115, lMaxLen=8}
            };

            // PEROPTS_PROVIDER is non-unique and keys on siColId 2 and 3, ProdType then Provider.
            // Unlike in PERCOHIS, the primary index is listed first.
            PEROPTS_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PEROPTS", siIdxId=1, szName="PEROPTS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}},
	            new stHdrOO4Oindex {szTableName="PEROPTS", siIdxId=2, szName="PEROPTS_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=17, siColIdxId=new short[]{2, 3}}
            };

            // siPrimaryIdx is 0 because PEROPTS_PRIMARY is first in PEROPTS_idx. lRecSize 117 is
            // NewExamCopy's lEndPos, 115, plus 2.
            PEROPTS_tab = new stHdrOO4Otbl()
            {
            szTableName="PEROPTS",
            siNumCol=12,
            lRecSize=117,
            lBufSize=170,
            pColumn=PEROPTS_col,
            siNumIdx=2,
            siPrimaryIdx=0,
            pIndex=PEROPTS_idx
            };
        }
    }
}
