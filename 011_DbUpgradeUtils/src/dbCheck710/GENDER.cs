/*
 * Describes the GENDER table: four columns with byte offsets in a record, a primary key on the
 * one-character Gender column, and the record and buffer sizes. The constructor builds the
 * columns, the index and then the table object linking them, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class GENDER
    {
        public List<stHdrOO4Ocol> GENDER_col { get; set; }
        public List<stHdrOO4Oindex> GENDER_idx { get; set; }
        public stHdrOO4Otbl GENDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return GENDER_tab; }

        public GENDER()
        {
            // Gender is a one-character 0X0060 column stored in 2 bytes, so Description starts at
            // 2 + 2 = 4; Type and Inactive take 8 bytes each.
            GENDER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="Gender",siType=0X0060,lPrec=1,lBegPos=0,lEndPos=2,lMaxLen=2},
                new stHdrOO4Ocol() {siColId =2,szName="Description",siType=0X0001,lPrec=30,lBegPos=4,lEndPos=35,lMaxLen=31},
                new stHdrOO4Ocol() {siColId =3,szName="Type",siType=0X0002,lPrec=5,lBegPos=37,lEndPos=45,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =4,szName="Inactive",siType=0X0002,lPrec=5,lBegPos=47,lEndPos=55,lMaxLen=8}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // lKeyLen 4 is Gender's 2 bytes plus the two-byte gap.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "GENDER",
                siIdxId = 1,
                szName = "GENDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[] { 1 }
            });
            GENDER_idx = indexList;

            // lRecSize 57 is Inactive's end 55 plus two.
            GENDER_tab = new stHdrOO4Otbl()
            {
                szTableName = "GENDER",
                siNumCol = 4,
                lRecSize = 57,
                lBufSize = 74,
                pColumn = GENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GENDER_idx
            };


        }
    }
}
