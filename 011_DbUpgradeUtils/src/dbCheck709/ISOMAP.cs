/*
 * Describes the two-column ISOMAP table and its single primary-key index, which the constructor
 * combines into the table header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISOMAP
    {

        /// <summary>
        /// Both type 96 columns reserve lPrec plus one bytes: 3 + 1 = 4 at 0..4, then 2 + 1 = 3 at
        /// 6..9. lRecSize 11 is 9 + 2.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISOMAP_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>() {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ISO639_2B" ,siType = 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ISO639_1" ,siType = 96, lPrec = 2, lBegPos = 6, lEndPos = 9, lMaxLen = 3}
        };

        /// <summary>
        /// lKeyLen 6 is the 4-byte ISO639_2B column plus two. The same rule gives 10 for the 8-byte
        /// key columns of the other tables here.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> ISOMAP_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>() {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISOMAP" ,siIdxId = 1, szName = "ISOMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 6, siColIdxId = new short[] { 1 } }
        };

        public dbCheckShared.stHdrOO4Otbl ISOMAP_tab { get; set; }

        public ISOMAP()
        {
            ISOMAP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,

                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            };
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {

            return ISOMAP_tab;
        }
    }

}
