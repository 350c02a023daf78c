/*
 * Describes the PLACECD table in memory: three columns, a single primary index on its first two
 * columns, and a header that references both lists. The constructor builds the columns, then the
 * index, then the header. GetTableDefn returns that header object, not a copy.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLACECD
    {
        public List<stHdrOO4Ocol> PLACECD_col { get; set; } 

        public List<stHdrOO4Oindex> PLACECD_idx { get; set; } 

        public stHdrOO4Otbl PLACECD_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }

        /// <summary>
        /// The header is created last because it captures the column and index lists by reference.
        /// </summary>
        public PLACECD()
        {
            PLACECD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column's lMaxLen is lEndPos minus lBegPos, and each next column starts
                    // two bytes later. Code spans 0 to 7 (length 7), so Service starts at 9.
                    siColId = 1,
                    szName = @"Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = @"Service",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = @"ServicePlace",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 18,
                    lEndPos = 21,
                    lMaxLen = 3,
                },
            };

            var PLACECD_idxx = new List<stHdrOO4Oindex>();
            // Keys on siColId 1 and 2 (Code, Service). lKeyLen 18 is (7+2)+(7+2).
            PLACECD_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLACECD", 
                siIdxId = 1,
                szName = @"PLACECD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[]
                {1,2}
            });
            PLACECD_idx = PLACECD_idxx;

            // lRecSize 23 is the last lEndPos (21) plus 2. With a single index, siPrimaryIdx
            // evaluates to 0.
            PLACECD_tab = new stHdrOO4Otbl
            {
                szTableName = @"PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 1 - 1,
                pIndex = PLACECD_idx,
            };
        }

    }
}
