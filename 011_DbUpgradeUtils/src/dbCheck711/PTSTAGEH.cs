/*
 * Defines PTSTAGEH's layout as PTSTAGE's six columns preceded by a PtStageH key, so each shared
 * column sits ten bytes later than in PTSTAGE. The constructor builds seven columns and three
 * indexes and then a header holding both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSTAGEH
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSTAGEH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSTAGEH_tab;
        }


        public PTSTAGEH()
        {
            {
                // StageCode spans 40 to 42, only two bytes, so StageStart starts at 44 and Audit
                // ends at 62.
                PTSTAGEH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtStageH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="PtStage",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="Appointment",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=4,szName="StageSet",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=5,szName="StageCode",siType=96,lPrec=1,lBegPos=40,lEndPos=42,lMaxLen=2}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=6,szName="StageStart",siType=12,lPrec=1,lBegPos=44,lEndPos=52,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=7,szName="Audit",siType=2,lPrec=10,lBegPos=54,lEndPos=62,lMaxLen=8}
                  };    
            }
            {
               // Indexes are listed by name, which places PRIMARY second. APPTKEY keys on siColId
               // 3, Appointment, and PTSTAGEKEY keys on siColId 2, PtStage; both are non-unique.
               PTSTAGEH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSTAGEH",siIdxId=1,szName="PTSTAGEH_APPTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{3}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSTAGEH",siIdxId=2,szName="PTSTAGEH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSTAGEH",siIdxId=3,szName="PTSTAGEH_PTSTAGEKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{2}}
                  };     
            }

            // siPrimaryIdx 1 is PTSTAGEH_PRIMARY's zero-based position in the index list. lRecSize
            // 64 is the last end offset, 62, plus two, and siNumCol 7 and siNumIdx 3 must follow
            // the list lengths.
            PTSTAGEH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSTAGEH",siNumCol = 7,lRecSize = 64,lBufSize = 90,pColumn = this.PTSTAGEH_col,siNumIdx = 3,siPrimaryIdx= 1,pIndex = this.PTSTAGEH_idx   };

        }
    }
}
// EndTable PTSTAGEH.tab
