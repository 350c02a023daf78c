/*
 * Describes the fixed layout of the EF_STRING_T table as plain data. The constructor fills a
 * column list and an index list, then combines both with record and buffer sizes into one table
 * header, which GetTableDefn returns. No database is read or written here.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_STRING_T
    {
        public List<stHdrOO4Ocol>  EF_STRING_T_col { get; set; }
        public List<stHdrOO4Oindex>  EF_STRING_T_idx { get; set; }
        public stHdrOO4Otbl  EF_STRING_T_tab { get; set; }
        /// <summary>
        /// Returns the header the constructor built, unless a caller has since replaced it through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EF_STRING_T_tab; }
        public EF_STRING_T()
        {
            // Each column starts 2 past the previous lEndPos, and its lEndPos is lBegPos plus
            // lMaxLen. Key spans 0 to 256, so LanguageCode begins at 258.
            EF_STRING_T_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Key", siType = 96, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 516, lEndPos = 1517, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 1519, lEndPos = 2520, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 2522, lEndPos = 2530, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2532, lEndPos = 2540, lMaxLen = 8 }, 
            };
            // lKeyLen adds lMaxLen plus 2 for each key column, so the primary key over Key and
            // LanguageCode is 256+2+256+2 = 516.
            EF_STRING_T_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_STRING_T"  , siIdxId=1 , szName ="EF_STRING_T_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {6,}},
                new stHdrOO4Oindex { szTableName ="EF_STRING_T"  , siIdxId=2 , szName ="EF_STRING_T_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=2 , lKeyLen=516 , siColIdxId= new Int16[] {1,2,}},
            };
            // lRecSize 2542 is Audit's lEndPos 2540 plus 2. siPrimaryIdx 1 is the zero-based list
            // position of EF_STRING_T_PK, so it must change if the index entries are reordered.
            EF_STRING_T_tab = new stHdrOO4Otbl {szTableName="EF_STRING_T" , siNumCol=6 , lRecSize=2542 , lBufSize=2554 , pColumn= EF_STRING_T_col , siNumIdx=2 , siPrimaryIdx=1 , pIndex= EF_STRING_T_idx };
        }
    }
}
