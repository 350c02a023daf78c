/*
 * Describes the PTSDOSEH table's layout as in-memory data. The constructor fills a column list and
 * an index list, then wraps both in a table header that GetTableDefn returns. Every value is a
 * fixed literal, so the definition changes only by editing the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSDOSEH
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSDOSEH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSDOSEH_tab;
        }


        public PTSDOSEH()
        {
            {
                // Each column spans lBegPos to lEndPos, and lMaxLen equals their difference. The
                // next column starts two past the previous end, e.g. 0–8 then 10–18, so widening
                // one column shifts every later offset.
                PTSDOSEH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtSDoseH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="PtSDose",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="PtSDrug",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=4,szName="EntryTime",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=5,szName="Amount",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=6,szName="Deleted",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=7,szName="Audit",siType=2,lPrec=10,lBegPos=60,lEndPos=68,lMaxLen=8}
                  };    
            }
            {
               PTSDOSEH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDOSEH",siIdxId=1,szName="PTSDOSEH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                  };     
            }

            // The header must be built after both lists because it reads them. lRecSize 70 is the
            // last column's end, 68, plus two, and siNumCol 7 and siNumIdx 1 match the list
            // counts.
            PTSDOSEH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSDOSEH",siNumCol = 7,lRecSize = 70,lBufSize = 106,pColumn = this.PTSDOSEH_col,siNumIdx = 1,siPrimaryIdx= 0,pIndex = this.PTSDOSEH_idx   };

        }
    }
}
// EndTable PTSDOSEH.tab
