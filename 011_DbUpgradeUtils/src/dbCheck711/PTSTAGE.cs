/*
 * Builds the expected PTSTAGE definition: six columns, a non-unique index on Appointment and a
 * unique primary index on PtStage, all tied into a table header that GetTableDefn returns. The
 * values are literals, so the definition changes only by editing the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSTAGE
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSTAGE_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSTAGE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSTAGE_tab;
        }


        public PTSTAGE()
        {
            {
                // StageCode is only two bytes wide, from 30 to 32. That is why StageStart begins
                // at 34 rather than at a multiple of ten like the columns before it.
                PTSTAGE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtStage",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="Appointment",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="StageSet",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=4,szName="StageCode",siType=96,lPrec=1,lBegPos=30,lEndPos=32,lMaxLen=2}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=5,szName="StageStart",siType=12,lPrec=1,lBegPos=34,lEndPos=42,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=44,lEndPos=52,lMaxLen=8}
                  };    
            }
            {
               PTSTAGE_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSTAGE",siIdxId=1,szName="PTSTAGE_APPTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{2}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSTAGE",siIdxId=2,szName="PTSTAGE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                  };     
            }

            // siPrimaryIdx 1 selects PTSTAGE_PRIMARY at zero-based list position 1. lRecSize 54 is
            // Audit's end, 52, plus two, and siNumCol 6 and siNumIdx 2 equal the list counts, so
            // they must be updated with the lists.
            PTSTAGE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSTAGE",siNumCol = 6,lRecSize = 54,lBufSize = 74,pColumn = this.PTSTAGE_col,siNumIdx = 2,siPrimaryIdx= 1,pIndex = this.PTSTAGE_idx   };

        }
    }
}
// EndTable PTSTAGE.tab
