/*
 * Describes the FSITEREF table as three columns and one primary index. GetTableDefn returns these
 * as a table record that shares its lists with FSITEREF_col and FSITEREF_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSITEREF_tab;
        }

        public FSITEREF()
        {
            // Value and Country each take lMaxLen 31, their lPrec of 30 plus 1.
            FSITEREF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FSITEREF";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FSITEREF_PK";
            firstIndex.siPrimary = 1;
            firstIndex.siUnique = 1;
            firstIndex.siFldsInKey = 2;
            // 43 is 10 for Id plus 33 for Country (lPrec 30 plus 3). siColIdxId {1, 3} leaves
            // Value out of the key.
            firstIndex.lKeyLen = 43;
            firstIndex.siColIdxId = new short[]{1, 3};
            indexList.Add(firstIndex);
            FSITEREF_idx = indexList;
            // lRecSize 76 is Country's lEndPos, 74, plus 2, and siPrimaryIdx 0 is the position of
            // the only index.
            FSITEREF_tab = new stHdrOO4Otbl { szTableName = "FSITEREF", siNumCol = 3, lRecSize = 76, lBufSize = 82, pColumn = FSITEREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSITEREF_idx };
        }
    }

}
