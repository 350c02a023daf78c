/*
 * Holds a literal description of the PEREXAM table: three columns, one primary index, and a header
 * built from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PEREXAM
    {
        public List<stHdrOO4Ocol> PEREXAM_col { get; set; }
        public List<stHdrOO4Oindex>	PEREXAM_idx { get; set; }
        public stHdrOO4Otbl	PEREXAM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PEREXAM_tab);}

        public PEREXAM()
        {
            // Offsets chain with one position skipped between columns: PerExam 0..7, Description
            // 9..40, Inactive 42..50. Each span equals that entry's lMaxLen.
            PEREXAM_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerExam", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
	            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
	            new stHdrOO4Ocol {siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8}
            };

            // The primary key is the single column siColId 1, PerExam.
            PEREXAM_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PEREXAM", siIdxId=1, szName="PEREXAM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}
            };

            // lRecSize 52 is Inactive's lEndPos, 50, plus 2. siPrimaryIdx 0 is PEREXAM_PRIMARY's
            // zero-based position in PEREXAM_idx.
            PEREXAM_tab = new stHdrOO4Otbl()
            {
            szTableName="PEREXAM",
            siNumCol=3,
            lRecSize=52,
            lBufSize=58,
            pColumn=PEREXAM_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=PEREXAM_idx
            };
        }
    }
}
