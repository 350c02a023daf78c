/*
 * Hard-codes the OBLIGATE table layout. The constructor fills a column list and a one-entry index
 * list, then wraps both, with counts and sizes, in the table definition that GetTableDefn returns.
 * Nothing is computed, so every offset and length must agree with the others by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OBLIGATE
    {
        /// <summary>
        /// Column offsets chain: each column begins two positions past the previous lEndPos (7 to
        /// 9, 16 to 18, 26 to 28), and lRecSize is the last lEndPos plus two (36 + 2 = 38).
        /// </summary>
        public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
        public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
        public stHdrOO4Otbl OBLIGATE_tab { get; set; }
        
        /// <summary>
        /// Returns OBLIGATE_tab as it stands. The setters are public, and replacing OBLIGATE_col or
        /// OBLIGATE_idx afterwards does not change the pColumn or pIndex values already stored in
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLIGATE_tab;
        }

        public OBLIGATE()
        { 
            OBLIGATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    siColId = 1,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "MinNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 3
                {
                    siColId = 4,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 28,
                    lEndPos = 36,
                    lMaxLen = 8
                },
            };
            OBLIGATE_idx = new List<stHdrOO4Oindex>(); 

            // siColIdxId holds siColId values, not list positions, so { 1,4,2 } keys on CompLevel,
            // Option and Template in that order. lKeyLen 28 is each key column's lMaxLen plus two:
            // 9 + 10 + 9.
            OBLIGATE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "OBLIGATE",
                    siIdxId = 1,
                    szName = "OBLIGATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 28,
                    siColIdxId = new short[]{ 1,4,2 }
                }
            );
            // siNumCol 4 must match the column count. siPrimaryIdx 0 is the position of the single
            // index in OBLIGATE_idx, not its siIdxId of 1.
            OBLIGATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLIGATE",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = OBLIGATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLIGATE_idx
            };
        }
    }
}
