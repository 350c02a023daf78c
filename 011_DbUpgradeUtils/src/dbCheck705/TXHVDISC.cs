/*
 * Builds a fixed description of a table named TXHVDISC as plain data: two columns, a unique
 * primary index over both, and a header linking them. The constructor fills the columns, then the
 * index, then the header. GetTableDefn returns that header as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab; // pass this value back
        }//end getTableDefn

        public TXHVDISC() // constructor
        {
            TXHVDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxHView
                {
                    // Type 2 columns take 8 bytes here whatever their lPrec. The type 96
                    // Discipline column takes lPrec + 1 = 16 bytes. Each column starts 2 bytes
                    // after the previous one ends, so the columns run 0–8 and 10–26.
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
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                // siColIdxId holds siColId values, 1 and 2, and siFldsInKey 2 must equal its
                // length. lKeyLen 28 is the key size set for that pair.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXHVDISC",
                    siIdxId = 1,
                    szName = "TXHVDISC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 28,
                    siColIdxId = new short[]
                    {
                        1, 2
                    }
                });
            }
            TXHVDISC_idx = t1;
            // lRecSize 28 is the last lEndPos 26 plus 2. pColumn and pIndex hold the same list
            // objects as the properties above, so edits inside those lists show through the
            // header, but a new list assigned to a property afterwards does not.
            TXHVDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30, // includes sub headers
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx,
            };
        } // end public constructor
    } //end class TXHVDISC

} // end namespace
