/*
 * Describes the PTSIG table as three columns and one unique primary index on PtSig, combined into
 * a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSIG
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSIG_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSIG_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSIG_tab;
        }


        public PTSIG()
        {
            {
                // SIGNATURE is by far the widest column, spanning 10 to 494 for an lMaxLen of 484.
                // Denied therefore begins at 496, after the usual two-byte gap.
                PTSIG_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtSig",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="SIGNATURE",siType=113,lPrec=1,lBegPos=10,lEndPos=494,lMaxLen=484}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="Denied",siType=2,lPrec=5,lBegPos=496,lEndPos=504,lMaxLen=8}
                  };    
            }
            {
               PTSIG_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSIG",siIdxId=1,szName="PTSIG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                  };     
            }

            // lRecSize 506 is Denied's end, 504, plus two. siPrimaryIdx 0 points at the only index
            // entry, and siNumIdx 1 matches that single entry.
            PTSIG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSIG",siNumCol = 3,lRecSize = 506,lBufSize = 514,pColumn = this.PTSIG_col,siNumIdx = 1,siPrimaryIdx= 0,pIndex = this.PTSIG_idx   };

        }
    }
}
// EndTable PTSIG.tab
