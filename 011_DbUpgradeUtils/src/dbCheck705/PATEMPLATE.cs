/*
 * Builds, in its constructor, a fixed description of the PATEMPLATE table from literals: six
 * column records, five index records and a table record that points at both lists. Callers create
 * an instance and read the table record through GetTableDefn. Only the first index lists key
 * columns; the other four have none.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PATEMPLATE
    {
        /// <summary>
        /// Columns in siColId order 1 to 6. Four of them (ids 2, 3, 4 and 6) share siType 112 and
        /// an lMaxLen of 484.
        /// </summary>
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        /// <summary>
        /// Returns PATEMPLATE_tab as it stands, without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        public PATEMPLATE()
        {
            PATEMPLATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Each slot begins two positions past the previous lEndPos. For
                    // PATEMPLATENAME, lBegPos 1468 and lEndPos 1725 give a span of 257, one more
                    // than its lPrec of 256. For PATEMPLATEID, lPrec is 0 and the span is 8.
                    siColId = 1
                    ,szName = "PATEMPLATEID"
                    ,siType = 2
                    ,lPrec = 0
                    ,lBegPos = 0
                    ,lEndPos = 8
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 2
                    ,szName = "PATEMPLATEHTML"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 10
                    ,lEndPos = 494
                    ,lMaxLen = 484

                }
                ,new stHdrOO4Ocol{
                    siColId = 3
                    ,szName = "PATEMPLATECSS"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 496
                    ,lEndPos = 980
                    ,lMaxLen = 484

                }
                ,new stHdrOO4Ocol{
                    siColId = 4
                    ,szName = "PATEMPLATEJS"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 982
                    ,lEndPos = 1466
                    ,lMaxLen = 484

                }
                ,new stHdrOO4Ocol{
                    siColId = 5
                    ,szName = "PATEMPLATENAME"
                    ,siType = 1
                    ,lPrec = 256
                    ,lBegPos = 1468
                    ,lEndPos = 1725
                    ,lMaxLen = 257

                }
                ,new stHdrOO4Ocol{
                    siColId = 6
                    ,szName = "PATEMPLATELOGICCSS"
                    ,siType = 112
                    ,lPrec = 1
                    ,lBegPos = 1727
                    ,lEndPos = 2211
                    ,lMaxLen = 484

                }
            };


            // The primary index keys on PATEMPLATEID alone; lKeyLen 10 is that column's lMaxLen of
            // 8 plus 2.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATEMPLATE"
                  , siIdxId = 1 
                  , szName = "PATEMPLATE_PRIMARY"
                  , siPrimary = 1 
                  , siUnique = 1 
                  , siFldsInKey = 1 
                  , lKeyLen = 10
                  , siColIdxId = new short [] {1}
                }
            );
            // Indexes 2 to 5 have siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so code
            // walking siColIdxId finds no columns for them. The trailing digits of their names
            // (00002, 00003, 00004, 00006) match the siColId of the four siType 112 columns.
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATEMPLATE"
                  , siIdxId = 2 
                  , szName = "SYS_IL0000035168C00002$$"
                  , siPrimary = 0 
                  , siUnique = 1 
                  , siFldsInKey = 0 
                  , lKeyLen = 0
                  , siColIdxId = new short [] {}
                }
            );
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATEMPLATE"
                  , siIdxId = 3 
                  , szName = "SYS_IL0000035168C00003$$"
                  , siPrimary = 0 
                  , siUnique = 1 
                  , siFldsInKey = 0 
                  , lKeyLen = 0
                  , siColIdxId = new short [] {}
                }
            );
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATEMPLATE"
                  , siIdxId = 4 
                  , szName = "SYS_IL0000035168C00004$$"
                  , siPrimary = 0 
                  , siUnique = 1 
                  , siFldsInKey = 0 
                  , lKeyLen = 0
                  , siColIdxId = new short [] {}
                }
            );
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATEMPLATE"
                  , siIdxId = 5 
                  , szName = "SYS_IL0000035168C00006$$"
                  , siPrimary = 0 
                  , siUnique = 1 
                  , siFldsInKey = 0 
                  , lKeyLen = 0
                  , siColIdxId = new short [] {}
                }
            );


            // The finished list holds five records, which is the value written as siNumIdx below.
            PATEMPLATE_idx = idx;

            // siNumCol 6 and siNumIdx 5 must be kept equal to the list lengths by hand. lRecSize
            // 2213 is the last column's lEndPos of 2211 plus 2. siPrimaryIdx is 0, while the
            // primary index record is first in the list with siIdxId 1.
            PATEMPLATE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATEMPLATE"
                , siNumCol = 6
                , lRecSize = 2213
                , lBufSize = 2230
                , pColumn = PATEMPLATE_col
                , siNumIdx = 5
                , siPrimaryIdx = 0
                , pIndex = PATEMPLATE_idx

            };
        }

    }
}
