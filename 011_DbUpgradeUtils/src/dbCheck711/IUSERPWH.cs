/*
 * Declares the IUSERPWH table as literal data: five column descriptors and one index descriptor.
 * Property initializers build them, and the constructor wraps them into the table descriptor that
 * GetTableDefn returns. Counts and sizes in that descriptor are typed in rather than computed from
 * the lists, so they must change together with the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IUSERPWH
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> IUSERPWH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // Slots follow the same rule as in IUSERH: lEndPos = lBegPos + lMaxLen, with a
                // two-position gap before the next column. Password begins at 20 with lMaxLen 256
                // (lPrec 255 + 1), ends at 276, and PasswordSetDate begins at 278.
                siColId = 1,
                szName = "iUserPwhId",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 2,
                szName = "iUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "Password",
                siType = 1,
                lPrec = 255,
                lBegPos = 20,
                lEndPos = 276,
                lMaxLen = 256
            },
            new stHdrOO4Ocol() {
                siColId = 4,
                szName = "PasswordSetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 278,
                lEndPos = 286,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 5,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 288,
                lEndPos = 296,
                lMaxLen = 8
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> IUSERPWH_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // The single index keys siColId 1, iUserPwhId; its lKeyLen 10
                                    // is that column's lMaxLen 8 plus the gap of 2.
                                    szTableName = "IUSERPWH",
                                    siIdxId = 1,
                                    szName = "IUSERPWH_PK",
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
        public stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public IUSERPWH()
        {
            // lRecSize 298 is Type's end at 296 plus 2. siPrimaryIdx is 0 because the primary
            // index is the first and only entry in IUSERPWH_idx. siNumCol 5 and siNumIdx 1 repeat
            // the list counts by hand.
            IUSERPWH_tab = new stHdrOO4Otbl() { 
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

    
    }
}
