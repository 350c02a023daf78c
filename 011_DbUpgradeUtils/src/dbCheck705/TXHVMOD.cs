/*
 * Builds a fixed description of a table named TXHVMOD with three 8-byte type 2 columns, a unique
 * primary index over the first two, and a header linking both lists. The constructor builds them
 * in that order. GetTableDefn returns the header it made.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab; // pass this value back
        }//end getTableDefn

        public TXHVMOD() // constructor
        {
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxHView
                {
                    // Columns run 0–8, 10–18 and 20–28. Each ends at lBegPos + lMaxLen, and the
                    // next starts 2 bytes later, so lengthening one column shifts every column
                    // after it.
                    siColId = 1,
                    szName = "TxHView", 
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Module",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                // The key is TxHView then Module, named by siColId 1 and 2 rather than by list
                // position. lKeyLen is 20 for the pair, and siFldsInKey 2 must equal the number of
                // ids.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXHVMOD",
                    siIdxId = 1,
                    szName = "TXHVMOD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        1, 2
                    }
                });
            }
            TXHVMOD_idx = t1;
            // lRecSize 30 is the last lEndPos 28 plus 2. siNumCol and siNumIdx must match the list
            // counts, and siPrimaryIdx 0 is the position of the primary index in pIndex. pColumn
            // and pIndex share the list objects held by the properties above.
            TXHVMOD_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42, // includes sub headers
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx,
            };
        } // end public constructor
    } //end class TXHVMOD

} // end namespace
