/*
 * Defines the two-column INVLOCMAP table, whose only index is a unique primary key over both
 * columns, and exposes the resulting header through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVLOCMAP

    {

        public List<dbCheckShared.stHdrOO4Ocol> INVLOCMAP_col { get; set; }


        public List<dbCheckShared.stHdrOO4Oindex> INVLOCMAP_idx { get; set; }


        public dbCheckShared.stHdrOO4Otbl INVLOCMAP_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVLOCMAP_tab;
        }

        public INVLOCMAP()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Both columns use siType 96 with 7 bytes, at 0 to 7 and 9 to 16, so lRecSize
                    // is 16 plus 2, which is 18.
                    siColId = 1,
                    szName = "InvLoc",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                }
            };
            INVLOCMAP_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite key over siColId 1 and 2 in that order. lKeyLen 18 is (7 + 2) twice, and
            // siFldsInKey 2 equals the array length.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVLOCMAP", siIdxId = 1, szName = "INVLOCMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });
            // Set before the header, which takes this list as pIndex. siPrimaryIdx 0 selects this
            // single entry.
            INVLOCMAP_idx = idxList;

            //type stHdrOO4Otbl
            INVLOCMAP_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVLOCMAP", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = INVLOCMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOCMAP_idx };
        }
    }
}
