/*
 * Defines a five-column table with two indexes, one non-unique on FItem and SLevel and one unique
 * primary on all three leading columns. The constructor builds the column list, then the index
 * list, then the table record that refers to both. GetTableDefn returns that record.
 */
namespace DbUpgradeUtils.dbCheck705 
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class FIACCESS
    {
        public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public stHdrOO4Otbl FIACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FIACCESS_tab;
        }
        
        public FIACCESS()
        {
            // The siType 2 columns take 8 bytes whatever their lPrec. The siType 96 FormCode takes
            // lPrec plus one, which is 7. Each column starts two bytes past the previous end.
            FIACCESS_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "FormCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "FItem",
                siType = 2,
                lPrec = 10,
                lBegPos = 9,
                lEndPos = 17,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "SLevel",
                siType = 2,
                lPrec = 10,
                lBegPos = 19,
                lEndPos = 27,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Access",
                siType = 2,
                lPrec = 5,
                lBegPos = 29,
                lEndPos = 37,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "CanApprove",
                siType = 2,
                lPrec = 5,
                lBegPos = 39,
                lEndPos = 47,
                lMaxLen = 8,
            }
            };
            // lKeyLen is the sum of lMaxLen plus 2 over the key columns. FIACCESS_FITEM, on
            // columns 2 and 3, gives 10 + 10 = 20. The primary, on 1, 2 and 3, gives 9 + 10 + 10 =
            // 29. siColIdxId holds siColId values, which start at 1.
            FIACCESS_idx = new List<stHdrOO4Oindex>{new stHdrOO4Oindex
            {
                szTableName = "FIACCESS",
                siIdxId = 1,
                szName = "FIACCESS_FITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {2, 3},
            }
            , new stHdrOO4Oindex
            {
                szTableName = "FIACCESS",
                siIdxId = 2,
                szName = "FIACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] {1, 2, 3},
            }
            };
            // siPrimaryIdx is a zero-based position in pIndex, so 1 selects FIACCESS_PRIMARY,
            // whose siIdxId is 2. siNumCol and siNumIdx repeat the list lengths, 5 and 2, as
            // literals rather than reading them from the lists.
            FIACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "FIACCESS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = FIACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = FIACCESS_idx
            };
        }
    }
}
