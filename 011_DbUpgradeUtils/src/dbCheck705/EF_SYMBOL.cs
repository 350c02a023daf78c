/*
 * Holds the EF_SYMBOL table's column layout, index definitions and header as values built in the
 * constructor. GetTableDefn returns the header, which is given both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_SYMBOL
    {
        public List<stHdrOO4Ocol>  EF_SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex>  EF_SYMBOL_idx { get; set; }
        public stHdrOO4Otbl  EF_SYMBOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_SYMBOL_tab; }
        /// <summary>
        /// The header is created last because it takes the column and index lists; building it
        /// first would give it null lists.
        /// </summary>
        public EF_SYMBOL()
        {
            // Id has lPrec 32 and lMaxLen 33, and Name has lPrec 1000 and lMaxLen 1001. The type 2
            // columns take 8 whatever their lPrec.
            EF_SYMBOL_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1038, lEndPos = 1046, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1048, lEndPos = 1056, lMaxLen = 8 }, 
            };
            EF_SYMBOL_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_SYMBOL"  , siIdxId=1 , szName ="EF_SYMBOL_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {4,}},
                new stHdrOO4Oindex { szTableName ="EF_SYMBOL"  , siIdxId=2 , szName ="EF_SYMBOL_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {1,}},
            };
            // siNumCol 4 and siNumIdx 2 are written by hand, so they must be kept equal to the
            // list counts. The primary key length 35 is Id's lMaxLen 33 plus 2.
            EF_SYMBOL_tab = new stHdrOO4Otbl {szTableName="EF_SYMBOL" , siNumCol=4 , lRecSize=1058 , lBufSize=1074 , pColumn= EF_SYMBOL_col , siNumIdx=2 , siPrimaryIdx=1 , pIndex= EF_SYMBOL_idx };
        }
    }
}
