/*
 * Builds, on construction, a fixed definition of a seven-column table named SURVEY2 with two
 * indexes, and GetTableDefn returns the resulting table record. The column list and the index list
 * are filled first because the table record's initializer reads both properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SURVEY2
    {
        public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
        public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
        public stHdrOO4Otbl SURVEY2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURVEY2_tab;
        }

        public SURVEY2()
        {
            // The six siType 2 columns each take 8 bytes at 10-byte steps. Text, with lPrec 127,
            // has lMaxLen 128 and runs from 60 to 188.
            SURVEY2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Auto",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="Category",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol {siColId=3,szName="TopicId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol {siColId=4,szName="QuestIndex",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="Type",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="Status",siType=2,lPrec=10,lBegPos=50,lEndPos=58,lMaxLen=8},
                new stHdrOO4Ocol {siColId=7,szName="Text",siType=96,lPrec=127,lBegPos=60,lEndPos=188,lMaxLen=128}
            };

            SURVEY2_idx = new List<stHdrOO4Oindex>();
            // The three key columns Category, TopicId and QuestIndex are 8 bytes each, which gives
            // lKeyLen 3 × (8 + 2) = 30. The fourth siColIdxId slot stays 0 because siFldsInKey is
            // 3.
            SURVEY2_idx.Add(new stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[4] { 2, 3, 4, 0 } });
            SURVEY2_idx.Add(new stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] { 1, 0, 0, 0 } });

            // lRecSize 190 is Text's lEndPos 188 plus 2. siPrimaryIdx 1 is the list position of
            // SURVEY2_PRIMARY.
            SURVEY2_tab = new stHdrOO4Otbl
            {
                szTableName = "SURVEY2",
                siNumCol=7,
                lRecSize = 190,
                lBufSize = 222,
                pColumn = SURVEY2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURVEY2_idx
            }; 
        }
    }
}
