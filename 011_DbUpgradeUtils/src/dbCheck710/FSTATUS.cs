/*
 * Builds the FSTATUS table description: ten columns with their record offsets, a unique primary
 * key over FormCode and FStatus, and the record and buffer sizes. The constructor creates the
 * columns, then the index, then the table object that links both lists, and GetTableDefn hands
 * that object out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FSTATUS
    {
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FSTATUS_tab; }

        public FSTATUS()
        {
            // Columns of type 0X0060 and 0X0001 reserve lPrec plus one bytes (FormCode 6 to 7,
            // Description 50 to 51), while each 0X0002 column takes 8 whatever its lPrec; a
            // two-byte gap follows every slot, so FStatus begins at 7 + 2 = 9.
            FSTATUS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="FormCode",siType=0X0060,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol() {siColId =2,szName="FStatus",siType=0X0060,lPrec=6,lBegPos=9,lEndPos=16,lMaxLen=7},
                new stHdrOO4Ocol() {siColId =3,szName="Description",siType=0X0001,lPrec=50,lBegPos=18,lEndPos=69,lMaxLen=51},
                new stHdrOO4Ocol() {siColId =4,szName="Open",siType=0X0002,lPrec=5,lBegPos=71,lEndPos=79,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =5,szName="Optional",siType=0X0002,lPrec=5,lBegPos=81,lEndPos=89,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =6,szName="Order",siType=0X0002,lPrec=5,lBegPos=91,lEndPos=99,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =7,szName="Inactive",siType=0X0002,lPrec=5,lBegPos=101,lEndPos=109,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =8,szName="IsDefault",siType=0X0002,lPrec=5,lBegPos=111,lEndPos=119,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =9,szName="DefaultAssignToUGroup",siType=0X0060,lPrec=6,lBegPos=121,lEndPos=128,lMaxLen=7},
                new stHdrOO4Ocol() {siColId =10,szName="DefaultAssignToUser",siType=0X0002,lPrec=10,lBegPos=130,lEndPos=138,lMaxLen=8}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // siIdxId counts from 1, while siPrimaryIdx below is 0, this entry's position in the
            // list; lKeyLen is (7 + 2) for each of the two key columns, 18.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSTATUS",
                siIdxId = 1,
                szName = "FSTATUS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });
            FSTATUS_idx = indexList;

            // lRecSize 140 is DefaultAssignToUser's end 138 plus two.
            FSTATUS_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSTATUS",
                siNumCol = 10,
                lRecSize = 140,
                lBufSize = 178,
                pColumn = FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSTATUS_idx
            };


        }
    }
}
