/*
 * Describes the FTKSETTING table: four columns with record offsets, including a FILECONTENT
 * column, and a primary key over Profile and Key. The constructor fills the column and index lists
 * before building the table object that points at them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FTKSETTING
    {
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FTKSETTING_tab; }

        public FTKSETTING()
        {
            // FILECONTENT, type 0X0071, has lPrec 1 yet reserves 484 bytes and ends at 4755;
            // lRecSize 4757 below is that end plus two.
            FTKSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="Profile",siType=0X0002,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =2,szName="Key",siType=0X0001,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},
                new stHdrOO4Ocol() {siColId =3,szName="Value",siType=0X0001,lPrec=4000,lBegPos=268,lEndPos=4269,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId =4,szName="FILECONTENT",siType=0X0071,lPrec=1,lBegPos=4271,lEndPos=4755,lMaxLen=484}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Profile's 8 bytes plus two and Key's 256 bytes plus two give lKeyLen 268, the offset
            // where Value begins.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FTKSETTING",
                siIdxId = 1,
                szName = "FTKSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 }
            });
            FTKSETTING_idx = indexList;

            FTKSETTING_tab = new stHdrOO4Otbl()
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = FTKSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FTKSETTING_idx
            };


        }
    }
}
