/*
 * Builds a literal description of the CONSACC table. It has three columns, one unique primary
 * index over the first two, and a table record that takes both lists. Its shape matches CNSACC,
 * with Consent in place of CNState as the first column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class CONSACC
    {
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
        public stHdrOO4Otbl CONSACC_tab { get; set; }
        /// <summary>
        /// Returns the CONSACC_tab currently stored. That is the constructor's record unless the
        /// public setter was used afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }
        public CONSACC()
        {
            // lEndPos = lBegPos + lMaxLen for each column (0+7=7, 9+8=17, 19+8=27), with a gap of
            // two before the next column starts.
            CONSACC_col = new List<stHdrOO4Ocol> {
                                new stHdrOO4Ocol {
                                    // Consent has the same siType, lPrec, position and width as
                                    // the key column of CONSENT.
                                    siColId     =  1,
                                    szName      =  "Consent",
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
            // The key is Consent then SLevel. lKeyLen 19 adds lMaxLen plus two for each:
            // (7+2)+(8+2).
            CONSACC_idx = new List<stHdrOO4Oindex> {
                                new stHdrOO4Oindex {
                                    szTableName =   "CONSACC",
                                    siIdxId     =  1,
                                    szName      =  "CONSACC_PRIMARY",
                                    siPrimary   =  1,
                                    siUnique    =  1,
                                    siFldsInKey =  2,
                                    lKeyLen     =  19 ,
                                    siColIdxId  = new short[]{1 ,2}
                                }
                            };
            // Needs both lists built first, since it takes them as pColumn and pIndex. lRecSize 29
            // is Access's lEndPos 27 plus two. siNumCol and siNumIdx must track the list counts by
            // hand. siPrimaryIdx 0 is the zero-based place of CONSACC_PRIMARY.
            CONSACC_tab = new stHdrOO4Otbl {
                                szTableName =   "CONSACC",
                                siNumCol    =  3 ,
                                lRecSize    =  29 ,
                                lBufSize    =  42 ,
                                pColumn     = CONSACC_col,
                                siNumIdx    =  1 ,
                                siPrimaryIdx=  0 ,
                                pIndex      = CONSACC_idx
                            };
        }
    }
}
