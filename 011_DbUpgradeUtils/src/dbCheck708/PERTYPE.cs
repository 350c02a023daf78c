/*
 * Defines the PERTYPE table as data: PerType, Description and Status columns, a unique primary
 * index on PerType, and a table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERTYPE
    {
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public stHdrOO4Otbl PERTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERTYPE_tab;
        }


        public PERTYPE()
        {
            // Status is the only 0x2 column and spans 42 to 50 with the usual 8 positions. Its end
            // plus 2 gives the record size of 52.
            PERTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerType", siType = 0x60, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 0x1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Status", siType = 0x2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }

            };

            // The key column is given by siColId 1, not by list position. lKeyLen 9 matches
            // PerType's lPrec of 6 plus 3.
            PERTYPE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex { szTableName = "PERTYPE", siIdxId = 1, szName = "PERTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
           };
            PERTYPE_tab = new stHdrOO4Otbl { szTableName = "PERTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PERTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERTYPE_idx };
        }

    }
}
