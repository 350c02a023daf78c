/*
 * Describes a four-column table with a two-column primary key as literal data; the constructor
 * fills the column and index lists, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;
        }
        public INIITEM()
        {
            // ValueStr, a type 1 column with lPrec 4000, takes 4001 bytes, from 30 to 4031; the
            // three type 2 columns take 8 bytes each.
            INIITEM_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "Iniset" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "Inidef" , siType = 2 , lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "ValueNum" , siType = 2 , lPrec = 10 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 4 , szName = "ValueStr" , siType = 1 , lPrec = 4000 , lBegPos = 30 , lEndPos = 4031 , lMaxLen = 4001 } };

            // Keys on columns 1 and 2, Iniset then Inidef; lKeyLen 20 is 10 per key column.
            INIITEM_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INIITEM" , siIdxId = 1              , szName = "INIITEM_PRIMARY"                   , siPrimary = 1              , siUnique = 1                , siFldsInKey = 2              , lKeyLen = 20                 , siColIdxId = new short [8] {1 , 2 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // Built after the lists it reads; lRecSize is 4031 + 2 = 4033.
            INIITEM_tab = new stHdrOO4Otbl { szTableName = "INIITEM" , siNumCol = 4 , lRecSize = 4033 , lBufSize = 4046 , pColumn = INIITEM_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = INIITEM_idx };
        }


    }

}
