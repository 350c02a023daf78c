/*
 * Holds the PTSDRUG table's expected structure: seventeen columns and two indexes, built as
 * literals in the constructor and combined into one table header. GetTableDefn returns whatever
 * PTSDRUG_tab holds, which the constructor sets and the public setter can replace.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSDRUG
    {
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PTSDRUG_col { get; set; }
        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSDRUG_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn(){
            return PTSDRUG_tab;
        }


        public PTSDRUG()
        {
            {
                // Offsets leave a two-byte gap after each column. Drug spans 20 to 31, so lMaxLen
                // is 11 and AnesUnit starts at 33; ShortName spans 163 to 179 for an lMaxLen of
                // 16. Changing one width shifts every later lBegPos and lEndPos and the table's
                // lRecSize.
                PTSDRUG_col = new List<dbCheckShared.stHdrOO4Ocol> {
                  new dbCheckShared.stHdrOO4Ocol {siColId=1,szName="PtSDrug",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=2,szName="Appointment",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=3,szName="Drug",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=4,szName="AnesUnit",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=5,szName="AnesDelv",siType=2,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=6,szName="AnesGaug",siType=2,lPrec=10,lBegPos=53,lEndPos=61,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=73,lEndPos=81,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=9,szName="Order",siType=2,lPrec=5,lBegPos=83,lEndPos=91,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=10,szName="OtherDrug",siType=2,lPrec=10,lBegPos=93,lEndPos=101,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=11,szName="Waste",siType=2,lPrec=5,lBegPos=103,lEndPos=111,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=12,szName="WasteAmount",siType=2,lPrec=10,lBegPos=113,lEndPos=121,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=13,szName="WasteDeleted",siType=2,lPrec=5,lBegPos=123,lEndPos=131,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=14,szName="WasteAudit",siType=2,lPrec=10,lBegPos=133,lEndPos=141,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=15,szName="SDrugHType",siType=2,lPrec=5,lBegPos=143,lEndPos=151,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=16,szName="IsContinued",siType=2,lPrec=5,lBegPos=153,lEndPos=161,lMaxLen=8}
                 ,new dbCheckShared.stHdrOO4Ocol {siColId=17,szName="ShortName",siType=1,lPrec=15,lBegPos=163,lEndPos=179,lMaxLen=16}
                  };    
            }
            {
               // siColIdxId lists siColId values, not list positions: the APPTKEY index keys on
               // column 2, Appointment, and PRIMARY keys on column 1, PtSDrug. lKeyLen 10 matches
               // the lPrec of both columns.
               PTSDRUG_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                  new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDRUG",siIdxId=1,szName="PTSDRUG_APPTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{2}}
                 ,new dbCheckShared.stHdrOO4Oindex {szTableName="PTSDRUG",siIdxId=2,szName="PTSDRUG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}}
                  };     
            }

            // siPrimaryIdx 1 is the zero-based position of PTSDRUG_PRIMARY, which sits second in
            // the index list. lRecSize 181 is the last end offset, 179, plus two, and siNumCol 17
            // and siNumIdx 2 must track the list lengths.
            PTSDRUG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTSDRUG",siNumCol = 17,lRecSize = 181,lBufSize = 270,pColumn = this.PTSDRUG_col,siNumIdx = 2,siPrimaryIdx= 1,pIndex = this.PTSDRUG_idx   };

        }
    }
}
// EndTable PTSDRUG.tab
