/*
 * Declares the three-column KITINV table and its single primary index as literal data. The
 * constructor wraps both lists, with hand-kept counts and sizes, into the descriptor that
 * GetTableDefn returns, so any column change must be mirrored in those numbers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class KITINV
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> KITINV_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // KitInv, StartDate and EndDate each take an 8-wide slot followed by a
                // two-position gap. They begin at 0, 10 and 20, and EndDate ends at 28.
                siColId = 1,
                szName = "KitInv",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 2,
                szName = "StartDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "EndDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> KITINV_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // The primary index keys siColId 1, KitInv; lKeyLen 10 is that
                                    // column's lMaxLen 8 plus 2.
                                    szTableName = "KITINV",
                                    siIdxId = 1,
                                    szName = "KITINV_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[] { 1 }
                                }
        };

        // ============================================================== //
        // TABLE DEFINITION
        // ============================================================== //
        public stHdrOO4Otbl KITINV_tab { get; set; }

        public KITINV()
        {
            // lRecSize 30 is EndDate's end at 28 plus 2. siPrimaryIdx 0 points at the only index
            // entry. siNumCol 3 and siNumIdx 1 must match the list counts, since nothing computes
            // them.
            KITINV_tab = new stHdrOO4Otbl() { 
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }

    
    }
}
