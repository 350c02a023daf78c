/*
 * Describes the FUSERTICKET table: three 8-byte columns, a primary key on Id, and the record and
 * buffer sizes. The constructor creates both lists and then the table object referencing them, and
 * GetTableDefn returns that object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FUSERTICKET
    {
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FUSERTICKET_tab; }

        public FUSERTICKET()
        {
            // Three 8-byte slots with two-byte gaps occupy 0 to 8, 10 to 18 and 20 to 28, which is
            // why lRecSize is 28 + 2 = 30.
            FUSERTICKET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="Id",siType=0X0002,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =2,szName="User",siType=0X0002,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =3,szName="Date",siType=0x0C,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Keyed on Id alone; lKeyLen 10 is its 8 bytes plus the two-byte gap.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FUSERTICKET",
                siIdxId = 1,
                szName = "FUSERTICKET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FUSERTICKET_idx = indexList;

            // siPrimaryIdx 0 points at the only entry of FUSERTICKET_idx, consistent with siNumIdx
            // 1.
            FUSERTICKET_tab = new stHdrOO4Otbl()
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FUSERTICKET_idx
            };


        }
    }
}
