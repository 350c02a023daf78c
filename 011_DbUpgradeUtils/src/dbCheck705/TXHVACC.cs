/*
 * Builds a fixed, in-memory description of a table named TXHVACC, made of three columns, one
 * unique primary index over the first two columns, and a header that links both lists. The
 * constructor fills the columns, then the index, then the header. GetTableDefn returns that header
 * unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXHVACC
    {
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab; // pass this value back
        }//end getTableDefn

        public TXHVACC() // constructor
        {
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxHView
                {
                    // Each column runs from lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen,
                    // and the next column starts 2 bytes later. That gives 0–8, 10–18 and 20–28,
                    // with every type 2 column 8 bytes wide whatever its lPrec.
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
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXHVACC",
                    siIdxId = 1,
                    szName = "TXHVACC_PRIMARY",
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
            TXHVACC_idx = t1;
            // lRecSize 30 is the last lEndPos 28 plus 2. siNumCol and siNumIdx must match the list
            // counts, and siPrimaryIdx 0 is the list position of the primary index.
            TXHVACC_tab = new stHdrOO4Otbl
            {
                szTableName = "TXHVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42, // includes sub headers
                pColumn = TXHVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx,
            };
        } // end public constructor
    } //end class TXHVACC

} // end namespace
