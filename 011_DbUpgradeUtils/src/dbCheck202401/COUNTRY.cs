/*
 * Describes the two-column COUNTRY table with literal descriptors set in the constructor: the
 * columns, a single primary index, and a table descriptor holding both lists with counts and
 * sizes. GetTableDefn returns that table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class COUNTRY
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        /// <summary>
        /// Returns COUNTRY_tab. It is built once in the constructor, not on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COUNTRY_tab;
        }
        public COUNTRY()
        {
           COUNTRY_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                // Country is siType 96 with lPrec 30 and spans 0 to
                                                // 31 for lMaxLen 31, one above lPrec.
                                                // UseAddressCheck follows two positions later, at
                                                // 33.
                                                siColId = 1,
                                                szName = "Country",
                                                siType = 96,
                                                lPrec = 30,
                                                lBegPos = 0,
                                                lEndPos = 31,
                                                lMaxLen = 31,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "UseAddressCheck",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 33,
                                                lEndPos = 41,
                                                lMaxLen = 8,
                                                }
                                        };

            COUNTRY_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // A primary, unique key on siColId 1 (Country). Its lKeyLen is 33, larger than
                // both lPrec 30 and lMaxLen 31, so it is not copied from either value.
                szTableName = "COUNTRY",
                siIdxId = 1,
                szName = "COUNTRY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[]{1}
                                }
                                };
            // lRecSize 43 is UseAddressCheck's lEndPos 41 plus 2. siNumCol 2 and siNumIdx 1 match
            // the lists.
            COUNTRY_tab = new stHdrOO4Otbl()
            {
                szTableName = "COUNTRY",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 50,
                pColumn = COUNTRY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COUNTRY_idx,
            };
        }
    }
}
