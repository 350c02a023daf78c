/*
 * Describes PTFACULH with literal data. Its columns are those of PTFACUL shifted 10 bytes right
 * behind a new leading PtFaculH column. It adds a unique primary index on PtFaculH and a
 * non-unique index on PtFacul, and GetTableDefn returns the assembled header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }


        public PTFACULH()
        {
            // PtFaculH occupies 0 to 8, so every later column starts 10 bytes after its PTFACUL
            // counterpart. For example, Discipline runs 40 to 56 here instead of 30 to 46.
            PTFACULH_col =  new List<stHdrOO4Ocol>{new stHdrOO4Ocol(){siColId=1,szName="PtFaculH",siType=2,lPrec=10, lBegPos=0, lEndPos=8, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=2,szName="PtFacul",siType=2,lPrec=10, lBegPos=10, lEndPos=18, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=3,szName="Patient",siType=2,lPrec=10, lBegPos=20, lEndPos=28, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=4,szName="Faculty",siType=2,lPrec=10, lBegPos=30, lEndPos=38, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=5,szName="Discipline",siType=96,lPrec=15, lBegPos=40, lEndPos=56, lMaxLen= 16} ,
                    new stHdrOO4Ocol(){siColId=6,szName="Deleted",siType=2,lPrec=5, lBegPos=58, lEndPos=66, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=7,szName="Audit",siType=2,lPrec=10, lBegPos=68, lEndPos=76, lMaxLen= 8} ,
                    new stHdrOO4Ocol(){siColId=8,szName="IsPrimary",siType=2,lPrec=5, lBegPos=78, lEndPos=86, lMaxLen= 8} };

            List<stHdrOO4Oindex> IdxList = new List<stHdrOO4Oindex>();
            IdxList.Add(new stHdrOO4Oindex() { szTableName = "PTFACULH",siIdxId = 1, szName = "PTFACULH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId =new short[]{ 1 } });

            // Keys on siColId 2, PtFacul, which is one 10-byte slot.
            IdxList.Add(new stHdrOO4Oindex() { szTableName = "PTFACULH", siIdxId = 2, szName = "PTFACULH_PTFACULKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTFACULH_idx = IdxList;

            // lRecSize 88 is the last lEndPos, 86, plus 2. siPrimaryIdx 0 is the position of
            // PTFACULH_PRIMARY in IdxList.
            PTFACULH_tab = new stHdrOO4Otbl() { szTableName="PTFACULH",siNumCol= 8,lRecSize=88,lBufSize=122, pColumn = PTFACULH_col ,siNumIdx=2,siPrimaryIdx=0,pIndex = PTFACULH_idx };
        }
    }
}
