/*
 * Defines the DIAGNOSE table with five columns, a non-unique index on Complaint and a unique
 * primary index on Auto. The constructor gathers them into the header that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DIAGNOSE
    {
        public List<dbCheckShared.stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DIAGNOSE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DIAGNOSE_tab; }

        public DIAGNOSE()
        {
            // Diag_Desc takes 256 positions from its lPrec of 255 and spans 30 to 286, so DiagCode
            // starts at 288 and ends at 297.
            DIAGNOSE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Complaint", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="LineNum", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="Diag_Desc", siType=96, lPrec=255, lBegPos=30, lEndPos=286, lMaxLen=256},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="DiagCode", siType=96, lPrec=8, lBegPos=288, lEndPos=297, lMaxLen=9}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { }; 
	            // A key on one siType 2 column, which is 8 long, gives lKeyLen 8 + 2 = 10, the
	            // same as the primary key below.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGNOSE", siIdxId=1, szName="DIAGNOSE_COMPLAINT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short []{2}});
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGNOSE", siIdxId=2, szName="DIAGNOSE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short []{1}});
                DIAGNOSE_idx = index;
            }
            // siPrimaryIdx 1 is the list position of DIAGNOSE_PRIMARY. siNumCol and siNumIdx are
            // set by hand and must match the five columns and two indexes.
            DIAGNOSE_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DIAGNOSE", siNumCol=5, lRecSize=299, lBufSize=314, pColumn=DIAGNOSE_col, siNumIdx=2, siPrimaryIdx=1, pIndex=DIAGNOSE_idx
            };
            
        }

    }

}
