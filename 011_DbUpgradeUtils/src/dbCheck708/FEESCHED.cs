/*
 * Builds the FEESCHED table description from three columns, one primary index and a table
 * descriptor that carries both lists, all set up in the constructor. GetTableDefn returns the
 * table descriptor once construction has finished.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class FEESCHED
    {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FEESCHED_tab;
        }

        public FEESCHED()
        {
            FEESCHED_col = new List<stHdrOO4Ocol>() { 
                
                // Fee, C-string pointer type
                new stHdrOO4Ocol() {                    
                    // Columns sit at 0–7, 9–40 and 42–50, so each one starts two bytes past the
                    // previous lEndPos. Fee and Description have lMaxLen one more than lPrec (7
                    // and 31), but Inactive keeps lMaxLen 8 with an lPrec of 5.
                    siColId = 1,
                    szName = "Fee",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                
                // Description, C-string pointer type
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = 0x60,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },

                // Inactive, Logical
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                }
            };

            // Fee is the only key column, so lKeyLen is 7 + 2 = 9.
            FEESCHED_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "FEESCHED",
                    siIdxId = 1,
                    szName = "FEESCHED_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 52 is Inactive's lEndPos, 50, plus the two-byte gap. siNumCol 3 and
            // siNumIdx 1 match the list counts above.
            FEESCHED_tab = new stHdrOO4Otbl()
            {
                szTableName = "FEESCHED",
                siNumCol = 3,          // number of columns
                lRecSize = 52,         // total length of all column values.  Used when add record.
                lBufSize = 58,         // used for NEW buffer, total length
                pColumn = FEESCHED_col,
                siNumIdx = 1,          // number of indexes
                siPrimaryIdx = 0,
                pIndex = FEESCHED_idx
            };
        }
    }
}
