/*
 * Holds a literal description of the PERSDHIS table: eight columns, a non-unique index on
 * PerSummDis, a primary index on PerSdHis, and a header referring to both lists. The lists are
 * built before the header so it picks them up, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }
        public List<stHdrOO4Oindex>	PERSDHIS_idx { get; set; }
        public stHdrOO4Otbl	PERSDHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERSDHIS_tab);}

        public PERSDHIS()
        {
            // Spans equal lMaxLen, with one position skipped between entries: PerSdHis 0..8,
            // PerSummDis 10..18, ProdType 20..22. Reordering or resizing a column shifts every
            // later offset.
            PERSDHIS_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerSdHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=2, szName="PerSummDis", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=3, szName="ProdType", siType=96, lPrec=1, lBegPos=20, lEndPos=22, lMaxLen=2},
	            new stHdrOO4Ocol {siColId=4, szName="Provider", siType=96, lPrec=10, lBegPos=24, lEndPos=35, lMaxLen=11},
	            new stHdrOO4Ocol {siColId=5, szName="PerSumm", siType=96, lPrec=6, lBegPos=37, lEndPos=44, lMaxLen=7},
	            new stHdrOO4Ocol {siColId=6, szName="Order", siType=2, lPrec=5, lBegPos=46, lEndPos=54, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=56, lEndPos=64, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=66, lEndPos=74, lMaxLen=8}
            };

            // The secondary index is listed first, so the primary index has siIdxId 2 but sits at
            // list position 1.
            PERSDHIS_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERSDHIS", siIdxId=1, szName="PERSDHIS_PERSUMMDIS", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}},
	            new stHdrOO4Oindex {szTableName="PERSDHIS", siIdxId=2, szName="PERSDHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}}
            };

            // siPrimaryIdx is therefore 1, the zero-based list position rather than the siIdxId.
            // lRecSize 76 is Audit's lEndPos, 74, plus 2.
            PERSDHIS_tab = new stHdrOO4Otbl()
            {
            szTableName="PERSDHIS",
            siNumCol=8,
            lRecSize=76,
            lBufSize=106,
            pColumn=PERSDHIS_col,
            siNumIdx=2,
            siPrimaryIdx=1,
            pIndex=PERSDHIS_idx
            };
        }
    }
}
