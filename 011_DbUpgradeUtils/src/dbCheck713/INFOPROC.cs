/*
 * Describes a seven-column table with a single-column primary key as literal data; the constructor
 * fills the column and index lists, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INFOPROC
    {
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public stHdrOO4Otbl INFOPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPROC_tab;
        }
        public INFOPROC()
        {
            // String columns (type 1) take lPrec + 1 bytes, so Warning, with lPrec 500, spans 96
            // to 597, and the next column starts two bytes later at 599. CreateDate (type 12)
            // takes 8 bytes.
            INFOPROC_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "InfoProc" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "Description" , siType = 1 , lPrec = 30 , lBegPos = 10 , lEndPos = 41 , lMaxLen = 31 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "Procedure" , siType = 1 , lPrec = 50 , lBegPos = 43 , lEndPos = 94 , lMaxLen = 51 } , 
			 new stHdrOO4Ocol { siColId = 4 , szName = "Warning" , siType = 1 , lPrec = 500 , lBegPos = 96 , lEndPos = 597 , lMaxLen = 501 } , 
			 new stHdrOO4Ocol { siColId = 5 , szName = "CreateUser" , siType = 2 , lPrec = 10 , lBegPos = 599 , lEndPos = 607 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 6 , szName = "CreateDate" , siType = 12 , lPrec = 1 , lBegPos = 609 , lEndPos = 617 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 7 , szName = "SendFirstColAsParam" , siType = 2 , lPrec = 5 , lBegPos = 619 , lEndPos = 627 , lMaxLen = 8 } };

            // There is one key column, InfoProc, so siFldsInKey is 1 and lKeyLen is 10.
            INFOPROC_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INFOPROC" , siIdxId = 1              , szName = "INFOPROC_PRIMARY"                  , siPrimary = 1              , siUnique = 1                , siFldsInKey = 1              , lKeyLen = 10                 , siColIdxId = new short [8] {1 , 0 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // Built after the lists it reads; lRecSize is 627 + 2 = 629, and siNumCol 7 matches
            // the column list.
            INFOPROC_tab = new stHdrOO4Otbl { szTableName = "INFOPROC" , siNumCol = 7 , lRecSize = 629 , lBufSize = 650 , pColumn = INFOPROC_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = INFOPROC_idx };
        }


    }

}
