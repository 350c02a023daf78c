/*
 * Holds the fixed layout of one nine-column table with a single-column unique primary index. The
 * constructor builds the column list, then the index list, then the table descriptor that points
 * at both, and GetTableDefn returns that descriptor. Nothing is computed at run time, so every
 * size below is a literal that has to agree with the column positions.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RPTHIS
    {
        public List<stHdrOO4Ocol> RPTHIS_col { get; set; }
        public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }

        public stHdrOO4Otbl RPTHIS_tab { get; set; }

        /// <summary>
        /// Returns RPTHIS_tab as last assigned, and the setter is public, so a caller that replaces
        /// it changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RPTHIS_tab;
        }

        public RPTHIS()
        {
            // Columns with siType 1 have lMaxLen equal to lPrec plus one (50 gives 51, 4000 gives
            // 4001). The siType 2 columns keep lMaxLen 8 whether lPrec is 10 or 5. DATA, the only
            // siType 113 column, has lPrec 1 but lMaxLen 484.
            RPTHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets advance by lMaxLen plus two per column: 0, 10, 20, 30 and 40. The
                    // next is 93, after the 51-byte Description, and then 4096, after the
                    // 4001-byte CustColumns.
                    siColId = 1,
                    szName = "RptHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Category",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CustRpt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 40,
                    lEndPos = 91,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "CustColumns",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 93,
                    lEndPos = 4094,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "DATA",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 4096,
                    lEndPos = 4580,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4582,
                    lEndPos = 4590,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Cust_Qry_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4592,
                    lEndPos = 4600,
                    lMaxLen = 8
                },
            };

            RPTHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key is column 1 alone, so lKeyLen is its lMaxLen 8 plus two, giving 10.
                    // siColIdxId lists siColId values.
                    szTableName = "RPTHIS",
                    siIdxId = 1,
                    szName = "RPTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };

            // siNumCol 9 must match the nine entries in RPTHIS_col. lRecSize 4602 is the last
            // lEndPos 4600 plus two, while lBufSize 4634 is set as a separate, larger literal.
            RPTHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "RPTHIS",
                siNumCol = 9,
                lRecSize = 4602,
                lBufSize = 4634,
                pColumn = RPTHIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RPTHIS_idx,
            };

        }

    }
}
