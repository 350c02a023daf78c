/*
 * Builds the metadata for the INVLOC table: five columns at fixed byte offsets, a unique primary
 * index on InvLoc, and a header that references both lists. The constructor creates them in that
 * order because the header is initialised from the two properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVLOC

    {

        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> INVLOC_col { get; set; }


        public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> INVLOC_idx { get; set; }


        /// <summary>
        /// siNumCol 5 and siNumIdx 1 match the list counts. lRecSize 85 is the last column's
        /// lEndPos 83 plus 2.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVLOC_tab { get; set; }




        /// <summary>
        /// Returns whatever INVLOC_tab holds, which the constructor sets; nothing is rebuilt here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVLOC_tab;
        }

        public INVLOC()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets leave a two-byte gap between columns. The siType 1 columns take
                    // lPrec plus one bytes, so Name is 31 (19 to 50) and BarCode is 21 (52 to 73).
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
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Name",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "BarCode",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 52,
                    lEndPos = 73,
                    lMaxLen = 21
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8
                }
            };
            INVLOC_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key covers siColId 1, InvLoc, whose 7 bytes plus 2 give lKeyLen 9. siPrimaryIdx
            // 0 in the header points to this first list entry.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            INVLOC_idx = idxList;

            //type stHdrOO4Otbl 
            INVLOC_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98, pColumn = INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOC_idx };
        }
    }
}
