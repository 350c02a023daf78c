/*
 * Defines the PTFACUL schema as constants: seven columns and two indexes, the second of which is
 * the primary. Both lists are combined into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }


        public PTFACUL()
        {
            PTFACUL_col =  new List<stHdrOO4Ocol>{new stHdrOO4Ocol(){siColId=1,szName="PtFacul",siType=2,lPrec=10, lBegPos=0, lEndPos=8, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=2,lPrec=10, lBegPos=10, lEndPos=18, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=3,szName="Faculty",siType=2,lPrec=10, lBegPos=20, lEndPos=28, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=4,szName="Discipline",siType=96,lPrec=15, lBegPos=30, lEndPos=46, lMaxLen= 16} ,
                    new stHdrOO4Ocol(){siColId=5,szName="Deleted",siType=2,lPrec=5, lBegPos=48, lEndPos=56, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=6,szName="Audit",siType=2,lPrec=10, lBegPos=58, lEndPos=66, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=7,szName="IsPrimary",siType=2,lPrec=5, lBegPos=68, lEndPos=76, lMaxLen= 8} };

            List<stHdrOO4Oindex> IdxList = new List<stHdrOO4Oindex>();
            // This is a three-column key over Patient, Faculty and Discipline. Its lKeyLen of 38
            // is the sum of the slot widths 10 + 10 + 18, where Discipline spans 30 to 46 plus the
            // 2-byte gap.
            IdxList.Add(new stHdrOO4Oindex() { szTableName = "PTFACUL",siIdxId = 1, szName = "PTFACUL_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 38, siColIdxId =new short[]{ 2, 3, 4 } });

            // This index is listed second, so the header's siPrimaryIdx is 1 even though its
            // siIdxId is 2.
            IdxList.Add(new stHdrOO4Oindex() { szTableName = "PTFACUL", siIdxId = 2, szName = "PTFACUL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTFACUL_idx = IdxList;

            // lRecSize 78 is IsPrimary's lEndPos, 76, plus 2.
            PTFACUL_tab = new stHdrOO4Otbl() { szTableName="PTFACUL",siNumCol= 7,lRecSize=78,lBufSize=106, pColumn = PTFACUL_col ,siNumIdx=2,siPrimaryIdx=1,pIndex = PTFACUL_idx };
        }
    }
}
