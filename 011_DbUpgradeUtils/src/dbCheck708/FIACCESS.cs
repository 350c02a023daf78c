/*
 * Builds the FIACCESS table description: five columns, two indexes and a table descriptor that
 * ties them together, all set in the constructor. Unlike most tables here, the primary index is
 * the second entry in the index list, so siPrimaryIdx is 1 and not 0. Column widths feed the
 * positions, key lengths and record size, so a change to one must be carried through the others.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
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
            // Positions run 0–7, 9–17, 19–27, 29–37, 39–47: the 7-byte FormCode first, then four
            // 8-byte columns, each starting two bytes past the previous end.
            FIACCESS_col = new List<stHdrOO4Ocol>() { 
                
                // FormCode, C-string pointer type
                new stHdrOO4Ocol() {                    
                    // siColId runs 1 through 5 in list order, and these are the numbers the index
                    // entries use in siColIdxId.
                    siColId = 1,
                    szName = "FormCode",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                
                // FItem, Unsigned long
                new stHdrOO4Ocol() {                  
                    siColId = 2,
                    szName = "FItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                // SLevel, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 3,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                }
						,

                // Access, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 4,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },

                // CanApprove, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 5,
                    szName = "CanApprove",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }

            };

            // lKeyLen adds lMaxLen plus 2 for each key column: FIACCESS_FITEM uses columns 2 and 3
            // (10 + 10 = 20), and FIACCESS_PRIMARY uses columns 1, 2 and 3 (9 + 10 + 10 = 29).
            FIACCESS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The entry with siIdxId 1 is the non-unique one; the primary key is listed
                    // second.
                    szTableName = "FIACCESS",
                    siIdxId = 1,
                    szName = "FIACCESS_FITEM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                },

                new stHdrOO4Oindex()
                {
                    szTableName = "FIACCESS",
                    siIdxId = 2,
                    szName = "FIACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            };

            // siPrimaryIdx 1 is the zero-based position of FIACCESS_PRIMARY in pIndex, so it must
            // change if the index order changes. lRecSize 49 is 47 + 2.
            FIACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "FIACCESS",
                siNumCol = 5,          // number of columns
                lRecSize = 49,         // total length of all column values.  Used when add record.
                lBufSize = 74,         // used for NEW buffer, total length
                pColumn = FIACCESS_col,
                siNumIdx = 2,          // number of indexes
                siPrimaryIdx = 1,
                pIndex = FIACCESS_idx
            };
        }
    }
}
