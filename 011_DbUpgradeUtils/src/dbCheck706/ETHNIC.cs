/*
 * Describes the ETHNIC table as four column descriptors, a one-column primary index and a header
 * linking them. The constructor builds them in that order so the header receives lists that are
 * already filled.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public stHdrOO4Otbl ETHNIC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }

        public ETHNIC()
        {
            // COLUMN DEFINTIONS 
            ETHNIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow a chain: lEndPos = lBegPos + lMaxLen, and each next column
                    // starts two bytes later, so Ethnic occupies 0 to 7 and Description starts at
                    // 9. Type 96 and type 1 columns use lPrec + 1 bytes (6 gives 7, 30 gives 31).
                    // The two type 2 columns take 8 bytes each.
                    siColId = 1,
                    szName = "Ethnic",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "USType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };

            // INDEX DEFINITION 
            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the key column's 7 bytes plus the two-byte gap, which equals
            // Description's lBegPos.
            index.Add(new stHdrOO4Oindex()
            {
                szTableName = "ETHNIC",
                siIdxId = 1,
                szName = "ETHNIC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });


            // Assigned before the header so that pIndex is not null. The header's lRecSize of 62
            // is Inactive's lEndPos (60) plus 2.
            ETHNIC_idx = index;


            // TABLE DEFINITION 
            ETHNIC_tab = new stHdrOO4Otbl
            {
                szTableName = "ETHNIC",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ETHNIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ETHNIC_idx
            };

        }
    }
}
