/*
 * Builds, in its constructor, a fixed description of the PATACCES table from literals: seven
 * column records, one index record, and a table record that points at both lists. Callers create
 * an instance and read the table record through GetTableDefn, which returns the object the
 * constructor filled.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PATACCES
    {
        /// <summary>
        /// Column records in siColId order 1 to 7; the index record refers to columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
        public stHdrOO4Otbl PATACCES_tab { get; set; }

        /// <summary>
        /// Returns PATACCES_tab as it stands; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }

        public PATACCES()
        {
            PATACCES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Each column's slot starts two positions after the previous lEndPos and spans
                    // lMaxLen. For example, PatType runs from 0 to 7 (length 7), so SLevel begins
                    // at 9 and ends at 17.
                    siColId = 1
                    ,szName = "PatType"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 0
                    ,lEndPos = 7
                    ,lMaxLen = 7

                }
                ,new stHdrOO4Ocol{
                    siColId = 2
                    ,szName = "SLevel"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 9
                    ,lEndPos = 17
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 3
                    ,szName = "Rolodex"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 19
                    ,lEndPos = 27
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 4
                    ,szName = "AddTxs"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 29
                    ,lEndPos = 37
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 5
                    ,szName = "MultiProcedure"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 39
                    ,lEndPos = 47
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 6
                    ,szName = "AddFees"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 49
                    ,lEndPos = 57
                    ,lMaxLen = 8

                }
                ,new stHdrOO4Ocol{
                    siColId = 7
                    ,szName = "Reporting"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 59
                    ,lEndPos = 67
                    ,lMaxLen = 8

                }
            };


            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary key covers columns 1 and 2. lKeyLen 19 is the sum of each key column's
            // lMaxLen plus 2: (7 + 2) + (8 + 2).
            idx.Add(
                new stHdrOO4Oindex {
                    szTableName = "PATACCES"
                  , siIdxId = 1 
                  , szName = "PATACCES_PRIMARY"
                  , siPrimary = 1 
                  , siUnique = 1 
                  , siFldsInKey = 2 
                  , lKeyLen = 19
                  , siColIdxId = new short [] {1,2}
                }
            );


            PATACCES_idx = idx;

            // siNumCol and siNumIdx are literals rather than counts taken from the lists, so they
            // must be updated by hand whenever a list changes. lRecSize 69 is the last column's
            // lEndPos of 67 plus 2. siPrimaryIdx is 0, while the primary index record has siIdxId
            // 1.
            PATACCES_tab = new stHdrOO4Otbl
            {
                szTableName = "PATACCES"
                , siNumCol = 7
                , lRecSize = 69
                , lBufSize = 106
                , pColumn = PATACCES_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = PATACCES_idx

            };
        }

    }
}
