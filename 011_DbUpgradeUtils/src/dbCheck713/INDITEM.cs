/*
 * Describes one table's layout as literal data: ten column records with byte offsets, one index
 * record, and a table record that combines both lists with size and count totals. The constructor
 * fills the two lists first and then the table record, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INDITEM
    {
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        public stHdrOO4Otbl INDITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;
        }
        public INDITEM()
        {
            // Each column begins two bytes past the previous lEndPos, and lEndPos = lBegPos +
            // lMaxLen. For example, Tooltip starts at 18 + 2 = 20 and ends at 20 + 31 = 51. Type 2
            // columns take 8 bytes whatever their lPrec.
            INDITEM_col = new List<stHdrOO4Ocol> { 
        	 new stHdrOO4Ocol { siColId = 1 , szName = "Indicat" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 2 , szName = "Value" , siType = 2 , lPrec = 5 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 3 , szName = "Tooltip" , siType = 1 , lPrec = 30 , lBegPos = 20 , lEndPos = 51 , lMaxLen = 31 } , 
			 new stHdrOO4Ocol { siColId = 4 , szName = "IMAGE" , siType = 113 , lPrec = 1 , lBegPos = 53 , lEndPos = 537 , lMaxLen = 484 } , 
			 new stHdrOO4Ocol { siColId = 5 , szName = "DisplayText" , siType = 96 , lPrec = 3 , lBegPos = 539 , lEndPos = 543 , lMaxLen = 4 } , 
			 new stHdrOO4Ocol { siColId = 6 , szName = "TextColor" , siType = 2 , lPrec = 10 , lBegPos = 545 , lEndPos = 553 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 7 , szName = "BackgroundColor" , siType = 2 , lPrec = 10 , lBegPos = 555 , lEndPos = 563 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 8 , szName = "InterventionText" , siType = 1 , lPrec = 4000 , lBegPos = 565 , lEndPos = 4566 , lMaxLen = 4001 } , 
			 new stHdrOO4Ocol { siColId = 9 , szName = "IntSeverity" , siType = 2 , lPrec = 5 , lBegPos = 4568 , lEndPos = 4576 , lMaxLen = 8 } , 
			 new stHdrOO4Ocol { siColId = 10 , szName = "IntDegree" , siType = 2 , lPrec = 5 , lBegPos = 4578 , lEndPos = 4586 , lMaxLen = 8 } };

            // siColIdxId lists 1-based column ids, padded with zeros to eight slots; siFldsInKey
            // counts the nonzero ones.
            INDITEM_idx = new List<stHdrOO4Oindex>
        	 {   new stHdrOO4Oindex { szTableName = "INDITEM" , siIdxId = 1              , szName = "INDITEM_PRIMARY"                   , siPrimary = 1              , siUnique = 1                , siFldsInKey = 2              , lKeyLen = 20                 , siColIdxId = new short [8] {1 , 2 , 0 , 0 , 0 , 0 , 0 , 0} }};

            // Must come after the lists it reads. lRecSize is the last lEndPos plus two: 4586 + 2
            // = 4588.
            INDITEM_tab = new stHdrOO4Otbl { szTableName = "INDITEM" , siNumCol = 10 , lRecSize = 4588 , lBufSize = 4618 , pColumn = INDITEM_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = INDITEM_idx };
        }


    }

}
