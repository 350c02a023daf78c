/*
 * Describes one table's layout as literal data: ten column records with byte offsets, three index
 * records, and a table record that combines both lists with size and count totals. The constructor
 * fills the lists and then the table record, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INDLOG
    {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;
        }
        public INDLOG()
        {
            // Offsets chain: each lBegPos is the previous lEndPos plus two, and each lEndPos is
            // lBegPos + lMaxLen. So Text runs from 60 to 4061 and Audit starts at 4063. Changing
            // any width shifts every later column and lRecSize.
            INDLOG_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "IndLog" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "Indicat" , siType = 2 , lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "Value" , siType = 2 , lPrec = 5 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 4 , szName = "Patient" , siType = 2 , lPrec = 10 , lBegPos = 30 , lEndPos = 38 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 5 , szName = "State" , siType = 2 , lPrec = 5 , lBegPos = 40 , lEndPos = 48 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 6 , szName = "Severity" , siType = 2 , lPrec = 5 , lBegPos = 50 , lEndPos = 58 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 7 , szName = "Text" , siType = 1 , lPrec = 4000 , lBegPos = 60 , lEndPos = 4061 , lMaxLen = 4001 } , 
			 new stHdrOO4Ocol { siColId = 8 , szName = "Audit" , siType = 2 , lPrec = 10 , lBegPos = 4063 , lEndPos = 4071 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 9 , szName = "Details" , siType = 1 , lPrec = 4000 , lBegPos = 4073 , lEndPos = 8074 , lMaxLen = 4001 } , 
			 new stHdrOO4Ocol { siColId = 10 , szName = "Degree" , siType = 2 , lPrec = 5 , lBegPos = 8076 , lEndPos = 8084 , lMaxLen = 8 } };

            // siIdxId runs 1 to 3 in list order. Each siColIdxId names 1-based column ids padded
            // with zeros, so INDLOG_AUDIT keys on column 8, Audit, and INDLOG_PATIENT keys on
            // column 4, Patient.
            INDLOG_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INDLOG" , siIdxId = 1              , szName = "INDLOG_AUDIT"                      , siPrimary = 0              , siUnique = 0                , siFldsInKey = 1              , lKeyLen = 10                 , siColIdxId = new short [8] {8 , 0 , 0 , 0 , 0 , 0 , 0 , 0} } , 
				 new stHdrOO4Oindex { szTableName = "INDLOG" , siIdxId = 2              , szName = "INDLOG_PATIENT"                    , siPrimary = 0              , siUnique = 0                , siFldsInKey = 1              , lKeyLen = 10                 , siColIdxId = new short [8] {4 , 0 , 0 , 0 , 0 , 0 , 0 , 0} } , 
				 new stHdrOO4Oindex { szTableName = "INDLOG" , siIdxId = 3              , szName = "INDLOG_PRIMARY"                    , siPrimary = 1              , siUnique = 1                , siFldsInKey = 2              , lKeyLen = 20                 , siColIdxId = new short [8] {1 , 2 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // siPrimaryIdx 2 is the zero-based list position of INDLOG_PRIMARY, whose siIdxId is
            // 3; reordering the index list means moving this value too. lRecSize is 8084 + 2 =
            // 8086.
            INDLOG_tab = new stHdrOO4Otbl { szTableName = "INDLOG" , siNumCol = 10 , lRecSize = 8086 , lBufSize = 8122 , pColumn = INDLOG_col , siNumIdx = 3 , siPrimaryIdx = 2 , pIndex = INDLOG_idx };
        }


    }

}
