/*
 * Describes the FACILIDS table as four column descriptors, a primary index over the first two
 * columns, and a header built from both. The constructor assembles them in that order.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class FACILIDS
    {
        public List<stHdrOO4Ocol> FACILIDS_col { get; set; }
        public List<stHdrOO4Oindex> FACILIDS_idx { get; set; }
        public stHdrOO4Otbl FACILIDS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FACILIDS_tab;
        }

        public FACILIDS()
        {
            // COLUMN DEFINTIONS 
            FACILIDS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code and Service are type 96, each 7 bytes wide (lPrec 6 plus 1). Number is
                    // 16 bytes and Qualifier is 3. With a two-byte gap after each column,
                    // Qualifier ends at 39 and lRecSize is 41.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Service",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Number",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 18,
                    lEndPos = 34,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Qualifier",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 36,
                    lEndPos = 39,
                    lMaxLen = 3
                }
            };

            // INDEX DEFINITION 
            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            // A composite key on Code then Service. lKeyLen 18 adds each key column's width plus
            // its gap: (7 + 2) + (7 + 2) = 18. That is also where Number begins, so the key is the
            // leading run of the record. siFldsInKey 2 must match the two ids in siColIdxId.
            index.Add(new stHdrOO4Oindex()
            {
                szTableName = "FACILIDS",
                siIdxId = 1,
                szName = "FACILIDS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });


            // Must come before the header so that pIndex is not null.
            FACILIDS_idx = index;


            // TABLE DEFINITION 
            FACILIDS_tab = new stHdrOO4Otbl
            {
                szTableName = "FACILIDS",
                siNumCol = 4,
                lRecSize = 41,
                lBufSize = 50,
                pColumn = FACILIDS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FACILIDS_idx
            };

        }
    }
}
