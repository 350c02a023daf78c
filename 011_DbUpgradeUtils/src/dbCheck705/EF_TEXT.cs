/*
 * Builds the EF_TEXT table definition of eight columns and two indexes in the constructor. The
 * column and index lists are then bundled into the header that GetTableDefn returns, with sizes
 * that follow from the column positions.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_TEXT
    {
        /// <summary>
        /// These properties are public and settable. Replacing a list afterward leaves the header
        /// holding the list it was given in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol>  EF_TEXT_col { get; set; }
        public List<stHdrOO4Oindex>  EF_TEXT_idx { get; set; }
        public stHdrOO4Otbl  EF_TEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_TEXT_tab; }
        public EF_TEXT()
        {
            // InputMask begins at 2061, 2 after DisplayStyle ends at 2059, and ends at 2061 + 1001
            // = 3062. Adding or widening a column shifts every later lBegPos and lEndPos.
            EF_TEXT_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "MaxLength", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "DisplayStyle", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "InputMask", siType = 1, lPrec = 1000, lBegPos = 2061, lEndPos = 3062, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3064, lEndPos = 3072, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3074, lEndPos = 3082, lMaxLen = 8 }, 
            };
            // The audit key points to siColId 8, the last column; its lKeyLen 10 is Audit's
            // lMaxLen 8 plus 2.
            EF_TEXT_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_TEXT"  , siIdxId=1 , szName ="EF_TEXT_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {8,}},
                new stHdrOO4Oindex { szTableName ="EF_TEXT"  , siIdxId=2 , szName ="EF_TEXT_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {1,}},
            };
            // lRecSize 3084 is Audit's lEndPos 3082 plus 2. lBufSize 3106 is a separate value,
            // larger than lRecSize, and is not computed from the columns here.
            EF_TEXT_tab = new stHdrOO4Otbl {szTableName="EF_TEXT" , siNumCol=8 , lRecSize=3084 , lBufSize=3106 , pColumn= EF_TEXT_col , siNumIdx=2 , siPrimaryIdx=1 , pIndex= EF_TEXT_idx };
        }
    }
}
