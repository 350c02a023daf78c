/*
 * Sets out the COVERAGE table layout as constant data assigned in the constructor: six column
 * descriptors, one primary index descriptor, and a table descriptor given both lists along with
 * hand-written counts and sizes. GetTableDefn hands that table descriptor to callers. No value is
 * derived from another, so a change to any column's width or position must be repeated in every
 * later column, in lRecSize and, when a column is added or removed, in siNumCol.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class COVERAGE
    {
        /// <summary>
        /// Six descriptors: Coverage 0 to 8, Description 10 to 41, Audit 43 to 51, Order 53 to 61,
        /// Inactive 63 to 71, IsRider 73 to 81. Each starts two past the previous end.
        /// </summary>
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        /// <summary>
        /// The table descriptor is given the two lists in the constructor. Later assigning a new
        /// list to COVERAGE_col or COVERAGE_idx does not change what it was given.
        /// </summary>
        public stHdrOO4Otbl COVERAGE_tab { get; set; }

        /// <summary>
        /// Returns the COVERAGE_tab object as it currently stands. The same descriptor comes back
        /// on each call unless it has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERAGE_tab;
        }
        public COVERAGE()
        {
           COVERAGE_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                // Coverage, Audit and Order are siType 2 with lPrec
                                                // 10, while Inactive and IsRider use lPrec 5, yet
                                                // every siType 2 column keeps lMaxLen 8. Description
                                                // is siType 96 with lPrec 30 and lMaxLen 31.
                                                siColId = 1,
                                                szName = "Coverage",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 0,
                                                lEndPos = 8,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "Description",
                                                siType = 96,
                                                lPrec = 30,
                                                lBegPos = 10,
                                                lEndPos = 41,
                                                lMaxLen = 31,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 3,
                                                szName = "Audit",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 43,
                                                lEndPos = 51,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 4,
                                                szName = "Order",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 53,
                                                lEndPos = 61,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 5,
                                                szName = "Inactive",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 63,
                                                lEndPos = 71,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 6,
                                                szName = "IsRider",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 73,
                                                lEndPos = 81,
                                                lMaxLen = 8,
                                                }
                                        };

            COVERAGE_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // A primary, unique key over siColId 1 (Coverage), with lKeyLen 10 equal to that
                // column's lPrec.
                szTableName = "COVERAGE",
                siIdxId = 1,
                szName = "COVERAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
                                }
                                };
            // lRecSize 83 is IsRider's lEndPos 81 plus 2. siNumCol 6 and siNumIdx 1 mirror the
            // list lengths, and siPrimaryIdx 0 is the position of the only index entry.
            COVERAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERAGE",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn = COVERAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVERAGE_idx,
            };
        }
    }
}
