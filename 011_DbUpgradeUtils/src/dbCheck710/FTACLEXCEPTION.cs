/*
 * Describes the FTACLEXCEPTION table: seven columns with byte offsets in a record, a primary key
 * on ExceptionId alone, and the record and buffer sizes. The constructor builds the column list,
 * the index list and then the table object that refers to both, and GetTableDefn returns that
 * table.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FTACLEXCEPTION
    {
        public List<stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }
        public List<stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }
        public stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FTACLEXCEPTION_tab; }

        public FTACLEXCEPTION()
        {
            // Message holds 4000 characters plus one, so every column after it starts past offset
            // 4000; CreatedOn uses type 0x0C with lPrec 1 and still reserves 8 bytes.
            FTACLEXCEPTION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="ExceptionId",siType=0X0002,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =2,szName="ProfileId",siType=0X0002,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =3,szName="ClinicId",siType=0X0002,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =4,szName="Message",siType=0X0001,lPrec=4000,lBegPos=30,lEndPos=4031,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId =5,szName="CreatedBy",siType=0X0002,lPrec=10,lBegPos=4033,lEndPos=4041,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =6,szName="CreatedOn",siType=0x0C,lPrec=1,lBegPos=4043,lEndPos=4051,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =7,szName="LANGCD",siType=0X0060,lPrec=6,lBegPos=4053,lEndPos=4060,lMaxLen=7}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // A single-column key: siFldsInKey matches the one entry in siColIdxId, and lKeyLen is
            // ExceptionId's 8 bytes plus two, 10.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FTACLEXCEPTION",
                siIdxId = 1,
                szName = "FTACLEXCEPTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FTACLEXCEPTION_idx = indexList;

            // lRecSize 4062 is LANGCD's end 4060 plus two; siNumCol 7 equals the column count.
            FTACLEXCEPTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "FTACLEXCEPTION",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4086,
                pColumn = FTACLEXCEPTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FTACLEXCEPTION_idx
            };


        }
    }
}
