/*
 * Builds the PROVINCE table definition: three siType 96 columns keyed by Province, with the header
 * returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    public class PROVINCE
    {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
        public stHdrOO4Otbl PROVINCE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROVINCE_tab; }
        public  PROVINCE()
        {
            // Offsets run Province 0 to 7, Description 9 to 40 and Country 42 to 73. Each lMaxLen
            // is lPrec plus 1, and each gap is 2.
            PROVINCE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="Province",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Country",siType=96,lPrec=30,lBegPos=42,lEndPos=73,lMaxLen=31},
            };
            PROVINCE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){szTableName="PROVINCE",siIdxId=1,szName="PROVINCE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}},
            };
            // lRecSize 75 is Country's lEndPos 73 plus 2; siPrimaryIdx 0 selects the only index.
            PROVINCE_tab = new stHdrOO4Otbl { szTableName = "PROVINCE", siNumCol = 3, lRecSize = 75, lBufSize = 82, pColumn = PROVINCE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVINCE_idx };
        }
    }
}
