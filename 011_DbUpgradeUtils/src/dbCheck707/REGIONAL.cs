/*
 * Builds a fixed description of the REGIONAL table in its constructor: three columns, one primary
 * index and a table entry linking them. GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REGIONAL
    {
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }

        public stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }

        public REGIONAL()
        {
            // Key and Value are type 2 columns of 8 bytes each, at offsets 0 and 10, with two
            // bytes between fields. Description is type 1 with lPrec 255, so its lMaxLen is 256
            // and it runs from 20 to 20 + 256 = 276.
            REGIONAL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Key", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // The key is Key alone, so lKeyLen is 8 + 2 = 10.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REGIONAL",
                siIdxId = 1,
                szName = @"REGIONAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REGIONAL_idx = tIndex;
            // lRecSize is the last lEndPos plus two: 276 + 2 = 278. siPrimaryIdx 0 points at the
            // only index in the list.
            REGIONAL_tab = new stHdrOO4Otbl
            {
                szTableName = "REGIONAL",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = REGIONAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REGIONAL_idx
            };
        }
    }
}
