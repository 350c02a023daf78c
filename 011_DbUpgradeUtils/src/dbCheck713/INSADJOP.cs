/*
 * Describes an eight-column table with a two-column primary key as literal data; the constructor
 * fills the column and index lists, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSADJOP
    {
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }
        public INSADJOP()
        {
            // Type 96 columns take lPrec + 1 bytes: Company is 6 + 1 = 7 bytes, from 0 to 7, and
            // PayeeIdCode is 15 + 1 = 16 bytes, from 9 to 25. MinAutoTransferAmt has lPrec 0 yet
            // still takes 8 bytes, as every type 2 column here does.
            INSADJOP_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "Company" , siType = 96 , lPrec = 6 , lBegPos = 0 , lEndPos = 7 , lMaxLen = 7 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "PayeeIdCode" , siType = 96 , lPrec = 15 , lBegPos = 9 , lEndPos = 25 , lMaxLen = 16 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "PmtAutoProcess" , siType = 2 , lPrec = 5 , lBegPos = 27 , lEndPos = 35 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 4 , szName = "PmtAutoAdjust" , siType = 96 , lPrec = 6 , lBegPos = 37 , lEndPos = 44 , lMaxLen = 7 } , 
			 new stHdrOO4Ocol { siColId = 5 , szName = "MinAutoTransferAmt" , siType = 2 , lPrec = 0 , lBegPos = 46 , lEndPos = 54 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 6 , szName = "WOffAutoAdjust" , siType = 96 , lPrec = 6 , lBegPos = 56 , lEndPos = 63 , lMaxLen = 7 } , 
			 new stHdrOO4Ocol { siColId = 7 , szName = "OverpayAutoProcess" , siType = 2 , lPrec = 5 , lBegPos = 65 , lEndPos = 73 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 8 , szName = "OverpayAutoAdjust" , siType = 96 , lPrec = 6 , lBegPos = 75 , lEndPos = 82 , lMaxLen = 7 } };

            // Keys on column 1, Company, then column 2, PayeeIdCode, both type 96, with lKeyLen
            // 27.
            INSADJOP_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INSADJOP" , siIdxId = 1              , szName = "INSADJOP_PK"                       , siPrimary = 1              , siUnique = 1                , siFldsInKey = 2              , lKeyLen = 27                 , siColIdxId = new short [8] {1 , 2 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // Built after the lists it reads; lRecSize is 82 + 2 = 84, and siNumCol 8 matches the
            // column list.
            INSADJOP_tab = new stHdrOO4Otbl { szTableName = "INSADJOP" , siNumCol = 8 , lRecSize = 84 , lBufSize = 102 , pColumn = INSADJOP_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = INSADJOP_idx };
        }


    }

}
