/*
 * Describes a table named TXHVHIDE with fixed data: two 8-byte type 2 columns, a unique primary
 * index over both, and a header tying them together. The constructor builds them in that order.
 * GetTableDefn hands back the finished header without rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab; // pass this value back
        }//end getTableDefn

        public TXHVHIDE() // constructor
        {
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxHView
                {
                    // Columns sit at 0–8 and 10–18, each with lEndPos = lBegPos + 8 and a 2-byte
                    // gap before the next begins. A resized column shifts every later lBegPos and
                    // lEndPos.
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
                    szName = "ColIndex",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                // The key covers siColId 1 and 2, with lKeyLen 20 set for the pair. siFldsInKey
                // must stay equal to the number of ids in siColIdxId.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXHVHIDE",
                    siIdxId = 1,
                    szName = "TXHVHIDE_PRIMARY",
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
            TXHVHIDE_idx = t1;
            // lRecSize 20 is the last lEndPos 18 plus 2. siNumCol 2 and siNumIdx 1 must match the
            // list counts, and siPrimaryIdx 0 is the list position of the only index, whose
            // siIdxId is 1.
            TXHVHIDE_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26, // includes sub headers
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx,
            };
        } // end public constructor
    } //end class TXHVHIDE

} // end namespace
