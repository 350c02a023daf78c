/*
 * Defines the expected layout of PTSDRUGH, which repeats PTSDRUG's columns behind an extra leading
 * PtSDrugH key, so every shared column sits ten bytes further along. The constructor builds
 * eighteen columns and three indexes, then a table header that takes both lists; GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSDRUGH
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSDRUGH_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSDRUGH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSDRUGH_tab;
        }


        public PTSDRUGH()
        {
            {
                // Each column starts two bytes after the previous one ends, and lMaxLen is lEndPos
                // minus lBegPos. For example, Drug runs 30 to 41 for 11, and ShortName runs 173 to
                // 189 for 16.
                PTSDRUGH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtSDrugH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="PtSDrug",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="Appointment",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=4,szName="Drug",siType=96,lPrec=10,lBegPos=30,lEndPos=41,lMaxLen=11}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=5,szName="AnesUnit",siType=2,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=6,szName="AnesDelv",siType=2,lPrec=10,lBegPos=53,lEndPos=61,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=7,szName="AnesGaug",siType=2,lPrec=10,lBegPos=63,lEndPos=71,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=8,szName="Deleted",siType=2,lPrec=5,lBegPos=73,lEndPos=81,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=9,szName="Audit",siType=2,lPrec=10,lBegPos=83,lEndPos=91,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=10,szName="Order",siType=2,lPrec=5,lBegPos=93,lEndPos=101,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=11,szName="OtherDrug",siType=2,lPrec=10,lBegPos=103,lEndPos=111,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=12,szName="Waste",siType=2,lPrec=5,lBegPos=113,lEndPos=121,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=13,szName="WasteAmount",siType=2,lPrec=10,lBegPos=123,lEndPos=131,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=14,szName="WasteDeleted",siType=2,lPrec=5,lBegPos=133,lEndPos=141,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=15,szName="WasteAudit",siType=2,lPrec=10,lBegPos=143,lEndPos=151,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=16,szName="SDrugHType",siType=2,lPrec=5,lBegPos=153,lEndPos=161,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=17,szName="IsContinued",siType=2,lPrec=5,lBegPos=163,lEndPos=171,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=18,szName="ShortName",siType=1,lPrec=15,lBegPos=173,lEndPos=189,lMaxLen=16}
                  };    
            }
            {
               // Index entries are listed in name order, which puts PRIMARY second. The APPTKEY
               // and PTSDRUGKEY indexes are non-unique and key on siColId 3, Appointment, and
               // siColId 2, PtSDrug, respectively, while PRIMARY is unique on column 1.
               PTSDRUGH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDRUGH",siIdxId=1,szName="PTSDRUGH_APPTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{3}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDRUGH",siIdxId=2,szName="PTSDRUGH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDRUGH",siIdxId=3,szName="PTSDRUGH_PTSDRUGKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{2}}
                  };     
            }

            // siPrimaryIdx 1 is the zero-based list position of PTSDRUGH_PRIMARY, and lRecSize 191
            // is ShortName's end, 189, plus two. siNumCol 18 and siNumIdx 3 are set by hand and
            // must match the list lengths if a column or index is added. Both lists must already
            // exist when this initializer runs, because it reads both properties.
            PTSDRUGH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSDRUGH",siNumCol = 18,lRecSize = 191,lBufSize = 286,pColumn = this.PTSDRUGH_col,siNumIdx = 3,siPrimaryIdx= 1,pIndex = this.PTSDRUGH_idx   };

        }
    }
}
// EndTable PTSDRUGH.tab
