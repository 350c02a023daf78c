/*
 * Holds a fixed description of the FSETTING table: nine columns with byte offsets inside a record,
 * one primary key over User and Key, and the record and buffer sizes. The constructor fills the
 * column list, then the index list, then a table object that points at both. GetTableDefn returns
 * that object, so the table and the two list properties share the same list instances.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FSETTING
    {
        public List<stHdrOO4Ocol> FSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FSETTING_idx { get; set; }
        public stHdrOO4Otbl FSETTING_tab { get; set; }

        /// <summary>
        /// Returns whatever FSETTING_tab holds now; its setter is public, so reassigning it changes
        /// what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return FSETTING_tab; }

        public FSETTING()
        {
            // Each column spans lBegPos to lEndPos, lMaxLen bytes, then a two-byte gap: User
            // covers 0 to 8, so Key starts at 10; Key holds 255 characters plus one, giving
            // lMaxLen 256 and an end of 266.
            FSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="User",siType=0X0002,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =2,szName="Key",siType=0X0001,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},
                new stHdrOO4Ocol() {siColId =3,szName="Scope",siType=0X0002,lPrec=10,lBegPos=268,lEndPos=276,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =4,szName="SettingType",siType=0X0002,lPrec=5,lBegPos=278,lEndPos=286,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =5,szName="Value",siType=0X0001,lPrec=4000,lBegPos=288,lEndPos=4289,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId =6,szName="ShortDescription",siType=0X0001,lPrec=255,lBegPos=4291,lEndPos=4547,lMaxLen=256},
                new stHdrOO4Ocol() {siColId =7,szName="LongDescription",siType=0X0001,lPrec=4000,lBegPos=4549,lEndPos=8550,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId =8,szName="DefaultValue",siType=0X0001,lPrec=4000,lBegPos=8552,lEndPos=12553,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId =9,szName="Rules",siType=0X0001,lPrec=255,lBegPos=12555,lEndPos=12811,lMaxLen=256}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions; lKeyLen adds each key column's
            // lMaxLen plus two, here (8 + 2) + (256 + 2) = 268.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSETTING",
                siIdxId = 1,
                szName = "FSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 }
            });
            FSETTING_idx = indexList;

            // lRecSize is the last column's end plus two (12811 + 2 = 12813), and siNumCol equals
            // the nine entries above.
            FSETTING_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSETTING",
                siNumCol = 9,
                lRecSize = 12813,
                lBufSize = 12830,
                pColumn = FSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSETTING_idx
            };


        }
    }
}
