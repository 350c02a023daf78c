/*
 * Builds a fixed description of the CNSACC table from literal values. It has three column entries,
 * one unique primary index over the first two columns, and a table record that takes both lists.
 * The constructor fills the column list, then the index list, then the table record. GetTableDefn
 * hands that record out.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col { get; set; }
        public List<stHdrOO4Oindex> CNSACC_idx { get; set; }
        public stHdrOO4Otbl CNSACC_tab { get; set; }
        /// <summary>
        /// Returns whatever CNSACC_tab holds when called. After construction that is the record
        /// built below, unless a caller has since used the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }
        public CNSACC()
        {
            // Each column spans lMaxLen positions from lBegPos, so lEndPos = lBegPos + lMaxLen
            // (0+7=7, 9+8=17, 19+8=27). The next column starts two positions past the previous
            // lEndPos. Moving or resizing one column shifts every later lBegPos and lEndPos and
            // the record size.
            CNSACC_col = new List<stHdrOO4Ocol> {
                                new stHdrOO4Ocol {
                                    siColId     =  1,
                                    szName      =  "CNState",
                                    siType      =  96,
                                    lPrec       =  6 ,
                                    lBegPos     =  0,
                                    lEndPos     =  7,
                                    lMaxLen     =  7
                                },
                                new stHdrOO4Ocol {
                                    siColId     =  2,
                                    szName      =  "SLevel",
                                    siType      =  2,
                                    lPrec       =  10 ,
                                    lBegPos     =  9,
                                    lEndPos     =  17,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                    siColId     =  3,
                                    szName      =  "Access",
                                    siType      =  2,
                                    lPrec       =  5 ,
                                    lBegPos     =  19,
                                    lEndPos     =  27,
                                    lMaxLen     =  8
                                }
                            };
            // lKeyLen 19 is each key column's lMaxLen plus two, summed over the key: CNState (7+2)
            // plus SLevel (8+2). A key column whose width changes needs this value updated too.
            CNSACC_idx = new List<stHdrOO4Oindex> {
                                new stHdrOO4Oindex {
                                    szTableName =   "CNSACC",
                                    siIdxId     =  1,
                                    szName      =  "CNSACC_PRIMARY",
                                    siPrimary   =  1,
                                    siUnique    =  1,
                                    siFldsInKey =  2,
                                    lKeyLen     =  19 ,
                                    siColIdxId  = new short[]{1 ,2}
                                }
                            };
            // Must come after the two lists because it takes them as pColumn and pIndex; built
            // earlier, it would get null lists. lRecSize 29 is Access's lEndPos 27 plus two.
            // siNumCol and siNumIdx repeat the list counts by hand. siPrimaryIdx 0 is the
            // zero-based list position of CNSACC_PRIMARY.
            CNSACC_tab = new stHdrOO4Otbl {
                                szTableName =   "CNSACC",
                                siNumCol    =  3 ,
                                lRecSize    =  29 ,
                                lBufSize    =  42 ,
                                pColumn     = CNSACC_col,
                                siNumIdx    =  1 ,
                                siPrimaryIdx=  0 ,
                                pIndex      = CNSACC_idx
                            };
        }
    }
}
