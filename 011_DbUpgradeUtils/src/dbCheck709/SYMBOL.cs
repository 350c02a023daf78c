/*
 * Creates, in its constructor, the definition of a table named SYMBOL: eight columns, one primary
 * index keyed on the Symbol column, and a table record that joins them. GetTableDefn returns that
 * table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SYMBOL
    {
        public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
        public stHdrOO4Otbl SYMBOL_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }

        public SYMBOL()
        {
            // Columns follow one another with a 2-byte gap after each. For siType 96 and 1,
            // lMaxLen is lPrec plus 1, so 30 gives 31 and 255 gives 256. CONTENT has lPrec 1 but
            // takes 484 bytes, from 340 to 824.
            SYMBOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Symbol",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol {siColId=3,szName="Filename",siType=1,lPrec=255,lBegPos=42,lEndPos=298,lMaxLen=256},
                new stHdrOO4Ocol {siColId=4,szName="MirrorToSide",siType=2,lPrec=5,lBegPos=300,lEndPos=308,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="MirrorToLower",siType=2,lPrec=5,lBegPos=310,lEndPos=318,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="ShowDental",siType=2,lPrec=5,lBegPos=320,lEndPos=328,lMaxLen=8},
                new stHdrOO4Ocol {siColId=7,szName="ShowPerio",siType=2,lPrec=5,lBegPos=330,lEndPos=338,lMaxLen=8},
                new stHdrOO4Ocol {siColId=8,szName="CONTENT",siType=113,lPrec=1,lBegPos=340,lEndPos=824,lMaxLen=484}
            };

            SYMBOL_idx = new List<stHdrOO4Oindex>();
            // Symbol has lMaxLen 7, so lKeyLen is 7 + 2 = 9. siPrimaryIdx 0 below refers to this
            // index, the only one in the list.
            SYMBOL_idx.Add(new stHdrOO4Oindex { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[4] { 1, 0, 0, 0 } });

            // lRecSize 826 is CONTENT's lEndPos 824 plus 2, and siNumCol 8 matches the column list
            // count.
            SYMBOL_tab = new stHdrOO4Otbl
            {
                szTableName="SYMBOL",
                siNumCol = 8,
                lRecSize = 826,
                lBufSize = 862,
                pColumn = SYMBOL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYMBOL_idx
            };
        }
    }
}
