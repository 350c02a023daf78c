/*
 * Builds the FISCHEME table description from four columns, a single primary index on the first
 * column, and a table descriptor that holds both lists along with their counts and sizes. The
 * constructor does all of the setup, and GetTableDefn returns the result. Positions, key length
 * and record size follow the same two-byte-gap arithmetic as the other tables.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class FISCHEME
    {
        public List<stHdrOO4Ocol> FISCHEME_col { get; set; }
        public List<stHdrOO4Oindex> FISCHEME_idx { get; set; }
        public stHdrOO4Otbl FISCHEME_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FISCHEME_tab;
        }

        public FISCHEME()
        {
            // FIScheme takes 0–7 (lMaxLen 7), and Min, Max and Increment follow at 9–17, 19–27 and
            // 29–37.
            FISCHEME_col = new List<stHdrOO4Ocol>() { 
                
                // FIScheme, C-string pointer type
                new stHdrOO4Ocol() {                    
                    siColId = 1,
                    szName = "FIScheme",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                
                // Min, Unsigned long
                new stHdrOO4Ocol() {                  
                    siColId = 2,
                    szName = "Min",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                // Max, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 3,
                    szName = "Max",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },

                // Increment, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 4,
                    szName = "Increment",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                }

            };

            // The key is FIScheme alone: lMaxLen 7 + 2 = 9.
            FISCHEME_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "FISCHEME",
                    siIdxId = 1,
                    szName = "FISCHEME_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 39 is Increment's lEndPos, 37, plus 2. lBufSize 58 is set separately and
            // not worked out from the columns.
            FISCHEME_tab = new stHdrOO4Otbl()
            {
                szTableName = "FISCHEME",
                siNumCol = 4,          // number of columns
                lRecSize = 39,         // total length of all column values.  Used when add record.
                lBufSize = 58,         // used for NEW buffer, total length
                pColumn = FISCHEME_col,
                siNumIdx = 1,          // number of indexes
                siPrimaryIdx = 0,
                pIndex = FISCHEME_idx
            };
        }
    }
}
