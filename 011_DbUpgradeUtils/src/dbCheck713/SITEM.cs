/*
 * Defines the SITEM table in memory: six column descriptors, one primary index on the first two
 * columns and a header referring to both lists. The constructor builds the column and index lists
 * before the header, because the header's initializer copies their references. GetTableDefn
 * returns the header unchanged. Any column added or resized must shift every later lBegPos and
 * lEndPos, and lRecSize and the key lengths with them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SITEM
    {
        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        /// <summary>
        /// siNumCol 6 and siNumIdx 1 must agree with the list counts. lRecSize 80 is
        /// RequiredLineComment's lEndPos 78 plus 2, and lBufSize 98 is 18 bytes more. The header
        /// shares the lists held by SITEM_col and SITEM_idx at construction, not any lists assigned
        /// later.
        /// </summary>
        public stHdrOO4Otbl SITEM_tab { get; set; }

        /// <summary>
        /// Returns SITEM_tab as currently set, by default the constructor's header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SITEM()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets are chained with a two-byte gap. Scheme spans 0–7 (lPrec 6 + 1).
                    // Grade spans 9–15 (lPrec 5 + 1 = 6 bytes). Description spans 17–48 (30 + 1).
                    // The three type 2 columns take 8 bytes each, at 50–58, 60–68 and 70–78.
                    siColId = 1,
                    szName = "Scheme",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Grade",
                    siType = 96,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 15,
                    lMaxLen = 6
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 17,
                    lEndPos = 48,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "RequireComment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "OrderIdx",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "RequiredLineComment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SITEM_idx = new List<stHdrOO4Oindex>();
            // The primary key is Scheme plus Grade: (7 + 2) + (6 + 2) = 17. A change to Grade's
            // width changes this lKeyLen as well.
            SITEM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SITEM",
                siIdxId = 1,
                szName = "SITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 17,
                siColIdxId = new Int16[] { 1, 2 }
            });

            //======================================================
            // TABLE
            //======================================================
            SITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "SITEM",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = SITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SITEM_idx
            };
        }

    }
}
