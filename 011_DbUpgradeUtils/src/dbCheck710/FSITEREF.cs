/*
 * Describes the FSITEREF table as three columns laid out in a fixed-size record and a primary key
 * over Id and Country. It is exposed through GetTableDefn as a table object that references the
 * same column and index lists the properties hold.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FSITEREF_tab; }

        public FSITEREF()
        {
            FSITEREF_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId =1,szName="Id",siType=0X0002,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId =2,szName="Value",siType=0X0001,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol() {siColId =3,szName="Country",siType=0X0001,lPrec=30,lBegPos=43,lEndPos=74,lMaxLen=31}

            };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // The key skips Value: siColIdxId names columns 1 and 3, so lKeyLen is (8 + 2) + (31 +
            // 2) = 43 rather than the span up to Country.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSITEREF",
                siIdxId = 1,
                szName = "FSITEREF_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 3 }
            });
            FSITEREF_idx = indexList;

            // lRecSize 76 is Country's end 74 plus two; lBufSize is set as a separate constant and
            // does not follow from the column list.
            FSITEREF_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSITEREF",
                siNumCol = 3,
                lRecSize = 76,
                lBufSize = 82,
                pColumn = FSITEREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSITEREF_idx
            };


        }
    }
}
