/*
 * Describes the DISTEMPL table as three type 96 columns, a two-column primary index and a table
 * record holding both lists. All three are built in the constructor and returned through
 * GetTableDefn.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    public class DISTEMPL
    {
        public List<dbCheckShared.stHdrOO4Ocol> DISTEMPL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DISTEMPL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DISTEMPL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISTEMPL_tab;
        }
        public DISTEMPL()
        {
            DISTEMPL_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol{siColId=1,szName = "Provider", siType = 96, lPrec = 10, lBegPos=0 , lEndPos=11 , lMaxLen=11},
                 new dbCheckShared.stHdrOO4Ocol{siColId=2,szName = "Template", siType = 96, lPrec = 6, lBegPos=13 , lEndPos=20 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=3,szName = "Description", siType = 96, lPrec = 30, lBegPos=22 , lEndPos=53 , lMaxLen=31},
                };


            List<dbCheckShared.stHdrOO4Oindex> _DISTEMPL_index = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key is Provider then Template; its lKeyLen of 22 is (11 + 2) + (7 + 2).
            _DISTEMPL_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISTEMPL", siIdxId = 1, szName = "DISTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[] { 1 , 2} });
            DISTEMPL_idx = _DISTEMPL_index;
            // lRecSize 55 is Description's lEndPos of 53 plus 2, and the counts 3 and 1 match the
            // list entries.
            DISTEMPL_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "DISTEMPL",
                siNumCol = 3 , lRecSize = 55 , lBufSize = 62 , pColumn = DISTEMPL_col,
                siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = DISTEMPL_idx };

        }//DISTEMPL()

    }
}
