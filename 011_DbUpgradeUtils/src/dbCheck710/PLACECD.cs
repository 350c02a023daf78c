/*
 * Builds the layout of the three-column PLACECD table, its unique primary index on Code and
 * Service, and the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    public class PLACECD
    {
        public List<stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<stHdrOO4Oindex> PLACECD_idx { get; set; }
        public stHdrOO4Otbl PLACECD_tab { get; set; }
        /// <summary>
        /// Returns the PLACECD_tab value set at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }

        public PLACECD()
        {
            // All three columns share siType 96, with lMaxLen one above lPrec: Code and Service
            // take 7 bytes each and ServicePlace takes 3, at offsets 0, 9 and 18.
            PLACECD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = @"Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7    },
                new stHdrOO4Ocol {
                    siColId = 2, szName = @"Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7    },
                new stHdrOO4Ocol {
                    siColId = 3, szName = @"ServicePlace", siType = 96, lPrec = 2, lBegPos = 18, lEndPos = 21, lMaxLen = 3    },

            };
            List<stHdrOO4Oindex> EA7Index = new List<stHdrOO4Oindex>();
            {
                // The primary key is Code then Service: (7+2)+(7+2) = 18.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PLACECD",
                    siIdxId = 1,
                    szName = @"PLACECD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 18,
                    siColIdxId = new short[] { 1, 2 }
                });


            }
            PLACECD_idx = EA7Index;
            // lRecSize 23 is ServicePlace's lEndPos (21) plus two, and siPrimaryIdx 0 is the
            // single index entry.
            PLACECD_tab = new stHdrOO4Otbl
            {
                szTableName = @"PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACECD_idx
            };
        }

    }
}
