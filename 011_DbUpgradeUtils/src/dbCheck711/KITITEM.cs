/*
 * Declares the KITITEM table as literal data: seven column descriptors, a single-column index on
 * Instrument, and a two-column primary index. The constructor assembles these into the table
 * descriptor that GetTableDefn returns. All positions, key lengths and counts are hand-kept
 * literals that depend on one another, so widening a column means updating later positions,
 * lRecSize and any key length that includes it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class KITITEM
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> KITITEM_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // Type 96 columns take lMaxLen = lPrec + 1 (Kit 31, Instrument 7, ID 13), and type
                // 2 and type 12 columns take 8, each followed by a two-position gap. Kit ends at
                // 31, so Item begins at 33; ID ends at 85, so PurchaseDate begins at 87.
                siColId = 1,
                szName = "Kit",
                siType = 96,
                lPrec = 30,
                lBegPos = 0,
                lEndPos = 31,
                lMaxLen = 31
            },
            new stHdrOO4Ocol() {
                siColId = 2,
                szName = "Item",
                siType = 2,
                lPrec = 10,
                lBegPos = 33,
                lEndPos = 41,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "Instrument",
                siType = 96,
                lPrec = 6,
                lBegPos = 43,
                lEndPos = 50,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 4,
                szName = "TimesUsed",
                siType = 2,
                lPrec = 10,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 5,
                szName = "Cost",
                siType = 2,
                lPrec = 0,
                lBegPos = 62,
                lEndPos = 70,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 6,
                szName = "ID",
                siType = 96,
                lPrec = 12,
                lBegPos = 72,
                lEndPos = 85,
                lMaxLen = 13
            },
            new stHdrOO4Ocol() {
                siColId = 7,
                szName = "PurchaseDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 87,
                lEndPos = 95,
                lMaxLen = 8
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // KITITEM_INSTRUMENT keys Instrument alone: 7 + 2 = 9.
                                    // KITITEM_PRIMARY keys Kit then Item: (31 + 2) + (8 + 2) = 43.
                                    // The primary entry comes second in the list, with siIdxId 2.
                                    szTableName = "KITITEM",
                                    siIdxId = 1,
                                    szName = "KITITEM_INSTRUMENT",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 1,
                                    lKeyLen = 9,
                                    siColIdxId = new short[] { 3 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KITITEM",
                                    siIdxId = 2,
                                    szName = "KITITEM_PRIMARY",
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
        public stHdrOO4Otbl KITITEM_tab { get; set; }

        public KITITEM()
        {
            // lRecSize 97 is PurchaseDate's end at 95 plus 2. siPrimaryIdx 1 is the zero-based
            // position of KITITEM_PRIMARY in KITITEM_idx, so putting another index ahead of it
            // means raising this value. siNumCol 7 and siNumIdx 2 repeat the list counts.
            KITITEM_tab = new stHdrOO4Otbl() { 
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };
        }

        /// <summary>
        /// Returns KITITEM_tab as it stands: the descriptor built in the constructor, unless the
        /// public setter has since replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }

    
    }
}
