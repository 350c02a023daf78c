/*
 * Describes the DISPLEVL table as three columns, one primary index and a table record that refers
 * to both lists, all set up in the constructor in that order. GetTableDefn returns that record.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    public class DISPLEVL
    {
        public List<dbCheckShared.stHdrOO4Ocol> DISPLEVL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DISPLEVL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DISPLEVL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPLEVL_tab;
        }
        public DISPLEVL()
        {
            DISPLEVL_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol{siColId=1,szName = "DispCode", siType = 96, lPrec = 6, lBegPos=0 , lEndPos=7 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=2,szName = "KitType", siType = 96, lPrec = 6, lBegPos=9 , lEndPos=16 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=3,szName = "MinLevel", siType = 2, lPrec = 5, lBegPos=18 , lEndPos=26 , lMaxLen=8},
                };


            List<dbCheckShared.stHdrOO4Oindex> _DISPLEVL_index = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key covers DispCode and KitType together; lKeyLen 18 is each column's
            // lMaxLen of 7 plus 2, added twice.
            _DISPLEVL_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1 , 2} });
            DISPLEVL_idx = _DISPLEVL_index;
            // lRecSize 28 is MinLevel's lEndPos of 26 plus 2, and siPrimaryIdx 0 points at the
            // only index entry.
            DISPLEVL_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "DISPLEVL",
                siNumCol = 3 , lRecSize = 28 , lBufSize = 34 , pColumn = DISPLEVL_col,
                siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = DISPLEVL_idx };

        }//DISPLEVL()

    }
}
