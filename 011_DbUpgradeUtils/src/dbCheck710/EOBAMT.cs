/*
 * Builds a fixed, in-memory description of the EOBAMT table. The constructor fills a list of five
 * columns and a list of one index, then builds a table header that refers to both lists.
 * GetTableDefn returns that header. All three properties are set before the constructor returns,
 * so no other call is needed first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EOBAMT
    {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }

        /// <summary>
        /// Returns whatever EOBAMT_tab holds at the time of the call, which is the header from the
        /// constructor unless a caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBAMT_tab;
        }

        public EOBAMT()
        {
            EOBAMT_col = new List<stHdrOO4Ocol>
            {

                new stHdrOO4Ocol
                {
                    // In each column, lMaxLen equals lEndPos minus lBegPos (8 - 0 = 8 here), and
                    // the next column starts two bytes after this one ends (8, then 10). Changing
                    // a width means shifting every later offset.
                    siColId = 1,
                    szName = "EOBAmt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "EOBClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Qualifier",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 30,
                    lEndPos = 33,
                    lMaxLen = 3
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 35,
                    lEndPos = 43,
                    lMaxLen = 8
                }
 
            };

            // siColIdxId { 1 } refers to the column whose siColId is 1 (EOBAmt). lKeyLen 10
            // matches that column's lPrec of 10, not its lMaxLen of 8.
            EOBAMT_idx = new List<stHdrOO4Oindex>
            {

                new stHdrOO4Oindex
                 {
                    szTableName = "EOBAMT",
                    siIdxId = 1,
                    szName = "EOBAMT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }

                    }
            };

            // These counts are kept by hand and must match the lists: 5 columns and 1 index.
            // lRecSize 45 is the last lEndPos (43) plus the two-byte gap. pColumn and pIndex point
            // at the same list objects as the properties.
            EOBAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBAMT",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBAMT_idx
            };

        }
    }
}
