/*
 * Declares the KITINVIT table as literal data: six column descriptors and one two-column primary
 * index. The constructor wraps them into the table descriptor that GetTableDefn returns. Sizes and
 * counts are typed in and must be kept in step with the lists whenever a column or key changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class KITINVIT
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> KITINVIT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // Kit here has the same type 96, lPrec 30 and lMaxLen 31 as KIT's Kit column. Its
                // slot begins at 10 and ends at 41, so Type begins at 43. Type 2 columns keep an
                // 8-wide slot, and DispCode takes lPrec 6 + 1 = 7.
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
                szName = "Kit",
                siType = 96,
                lPrec = 30,
                lBegPos = 10,
                lEndPos = 41,
                lMaxLen = 31
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 43,
                lEndPos = 51,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 4,
                szName = "KitOut",
                siType = 2,
                lPrec = 5,
                lBegPos = 53,
                lEndPos = 61,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 5,
                szName = "DispCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 63,
                lEndPos = 70,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 6,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 72,
                lEndPos = 80,
                lMaxLen = 8
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // The primary key is KitInv then Kit, in that siColIdxId
                                    // order. lKeyLen adds their slot widths: (8 + 2) + (31 + 2) =
                                    // 43. siFldsInKey 2 matches the two ids.
                                    szTableName = "KITINVIT",
                                    siIdxId = 1,
                                    szName = "KITINVIT_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 2,
                                    lKeyLen = 43,
                                    siColIdxId = new short[] { 1, 2 }
                                }
        };

        // ============================================================== //
        // TABLE DEFINITION
        // ============================================================== //
        public stHdrOO4Otbl KITINVIT_tab { get; set; }

        public KITINVIT()
        {
            // lRecSize 82 is Audit's end at 80 plus 2. siPrimaryIdx 0 refers to the only index.
            // siNumCol 6 and siNumIdx 1 repeat the list counts and do not follow them
            // automatically.
            KITINVIT_tab = new stHdrOO4Otbl() { 
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINVIT_tab;
        }

    
    }
}
