/*
 * Describes the CUSTRCAT table: four columns and one unique primary index on CustRCat. The
 * constructor fills the column list and the index list, then builds the header that refers to
 * them. GetTableDefn returns that header, so callers see the layout through a single object.
 * Counts, offsets and sizes are all written out by hand, and they must agree with each other.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CUSTRCAT
    {
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }
        
        public CUSTRCAT()
        {
            CUSTRCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // CustRCat, Order and Inactive each use lMaxLen 8 in a 10-byte slot.
                    // Description's lPrec 30 gives 31 bytes plus 2, so Order starts at 43 and
                    // Inactive at 53.
                    siColId = 1,
                    szName = "CustRCat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                }
            };
            CUSTRCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // CustRCat alone forms the unique primary key, so lKeyLen is its single
                    // 10-byte slot.
                    szTableName = "CUSTRCAT", 
                    siIdxId = 1, 
                    szName = "CUSTRCAT_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[]{1}
                }
            };
            // lRecSize 63 is Inactive's end of 61 plus 2, or 10 + 33 + 10 + 10. siNumCol 4 and
            // siNumIdx 1 repeat the list counts and must be edited together with them.
            CUSTRCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT", 
                siNumCol = 4, 
                lRecSize = 63, 
                lBufSize = 74, 
                pColumn = CUSTRCAT_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CUSTRCAT_idx
            };
        }
    }
}
