/*
 * Describes a three-column table with a two-column primary key as literal data; the constructor
 * builds the column and index lists, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;
        }
        public INFOPACC()
        {
            // Columns sit two bytes apart: each lBegPos is the previous lEndPos plus two, giving
            // 0, 10 and 20.
            INFOPACC_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "InfoProc" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "SLevel" , siType = 2 , lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "Access" , siType = 2 , lPrec = 5 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8 } };

            // Keys on columns 1 and 2, InfoProc then SLevel; lKeyLen 20 is 10 per key column.
            INFOPACC_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INFOPACC" , siIdxId = 1              , szName = "INFOPACC_PRIMARY"                  , siPrimary = 1              , siUnique = 1                , siFldsInKey = 2              , lKeyLen = 20                 , siColIdxId = new short [8] {1 , 2 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // Built after the lists it reads; lRecSize is the last lEndPos plus two, 28 + 2 = 30.
            INFOPACC_tab = new stHdrOO4Otbl { szTableName = "INFOPACC" , siNumCol = 3 , lRecSize = 30 , lBufSize = 42 , pColumn = INFOPACC_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = INFOPACC_idx };
        }


    }

}
