/*
 * Sets up the definition of a table named TABLE_OF_DATES that holds a single column, ONEDAY, with
 * one unique index on it. GetTableDefn returns the resulting table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TABLE_OF_DATES
    {
        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return TABLE_OF_DATES_tab;
        }

        public TABLE_OF_DATES()
        {
            TABLE_OF_DATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="ONEDAY",siType=12,lPrec=1,lBegPos=0,lEndPos=8,lMaxLen=8}
            };

            TABLE_OF_DATES_idx = new List<stHdrOO4Oindex>();
            // This index is unique but has siPrimary 0. lKeyLen is ONEDAY's 8 bytes plus 2.
            TABLE_OF_DATES_idx.Add(new stHdrOO4Oindex { szTableName = "TABLE_OF_DATES", siIdxId = 1, szName = "TABLE_OF_DATES_PK", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] { 1, 0, 0, 0 } });

            // lRecSize and lBufSize are both 10, which is ONEDAY's lEndPos 8 plus 2. siPrimaryIdx
            // 0 is the position of the only index in the list.
            TABLE_OF_DATES_tab = new stHdrOO4Otbl
            {
                szTableName="TABLE_OF_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TABLE_OF_DATES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TABLE_OF_DATES_idx
            };
        }
    }
}
