/*
 * Builds the layout description of the three-column REGIONAL table and returns its header from
 * GetTableDefn. The header shares the column and index lists created in the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class REGIONAL
    {
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }
        public stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return REGIONAL_tab; }

        public REGIONAL()
        {
            // Uses the same packing as the other tables: Description begins at 20, two past
            // Value's end of 18, and spans lPrec 255 plus one, 256 bytes.
            REGIONAL_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId= 1, szName= "Key", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8  },
new stHdrOO4Ocol{siColId= 2, szName= "Value", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8  },
new stHdrOO4Ocol{siColId= 3, szName= "Description", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256  }
            };
            List<stHdrOO4Oindex> REGIONAL_INDX = new List<stHdrOO4Oindex>();
            REGIONAL_INDX.Add(new stHdrOO4Oindex
            {
                szTableName = "REGIONAL",
                siIdxId = 1,
                szName = "REGIONAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REGIONAL_idx = REGIONAL_INDX;

            // lRecSize 278 is Description's lEndPos 276 plus two. The only index, REGIONAL_PRIMARY
            // on Key, sits at list position 0.
            REGIONAL_tab = new stHdrOO4Otbl
            {
                szTableName = "REGIONAL",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = REGIONAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, // Align to C++ 0-Based Indexing.
                pIndex = REGIONAL_idx
            };
        }

    }
}
