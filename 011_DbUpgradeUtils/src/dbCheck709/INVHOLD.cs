/*
 * Defines the INVHOLD table layout in memory: four columns at fixed byte offsets, one unique
 * primary index on the InvHold column, and a header that ties them together. All three are built
 * in the constructor, and GetTableDefn returns the header without further work.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVHOLD

    {

        public List<dbCheckShared.stHdrOO4Ocol> INVHOLD_col { get; set; }


        public List<dbCheckShared.stHdrOO4Oindex> INVHOLD_idx { get; set; }


        /// <summary>
        /// Holds the same list objects as INVHOLD_col and INVHOLD_idx. Assigning new lists to those
        /// properties later does not change this header's pColumn or pIndex.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVHOLD_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVHOLD_tab;
        }

        public INVHOLD()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Column ids run 1 to 4 in list order. Description, with siType 1, gets an
                    // lMaxLen of lPrec plus one (30 gives 31), while the siType 2 columns take 8
                    // bytes each.
                    siColId = 1,
                    szName = "InvHold",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsInDispute",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };
            INVHOLD_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId points at siColId 1, whose 7 bytes plus 2 give lKeyLen 9. siFldsInKey 1
            // matches the one-element array.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            INVHOLD_idx = idxList;

            //type stHdrOO4Otbl 
            INVHOLD_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVHOLD_idx };
        }
    }
}
