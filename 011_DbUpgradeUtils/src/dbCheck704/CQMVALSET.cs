/*
 * Constructs a fixed description of the CQMVALSET table: six columns with siType 96, 1 and 2, one
 * unique primary index on the first column, and a header that GetTableDefn returns. The header is
 * built last because it takes the finished column and index lists as pColumn and pIndex.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CQMVALSET
    {
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }

        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }

        public stHdrOO4Otbl CQMVALSET_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMVALSET_tab;
        }
        public CQMVALSET()
        {
            // Widths of siType 1 and 96 entries are lPrec plus 1; for example, Title's 255 gives
            // 256 bytes from 41 to 297. The next slot starts 2 bytes later, so NeutralId begins at
            // 299. Version has siType 2 and takes 8 bytes despite its lPrec of 5.
            this.CQMVALSET_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CQM", siType = 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "NQF", siType = 1, lPrec = 32, lBegPos = 6, lEndPos = 39, lMaxLen = 33 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Title", siType = 1, lPrec = 255, lBegPos = 41, lEndPos = 297, lMaxLen = 256 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "NeutralId", siType = 96, lPrec = 36, lBegPos = 299, lEndPos = 336, lMaxLen = 37 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "SpecificId", siType = 96, lPrec = 36, lBegPos = 338, lEndPos = 375, lMaxLen = 37 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Version", siType = 2, lPrec = 5, lBegPos = 377, lEndPos = 385, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // The primary key is CQM alone, siColId 1, whose 4 bytes plus 2 give lKeyLen 6.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"CQMVALSET",
                        siIdxId = 1,
                        szName = @"CQMVALSET_PK",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 6,
                        siColIdxId = new short[] { 1 }
                    });
            CQMVALSET_idx = IDX;

            // lRecSize 387 is Version's lEndPos of 385 plus 2. siNumCol 6 and siNumIdx 1 are
            // literals that are kept equal to the list sizes by hand.
            CQMVALSET_tab = new dbCheckShared.stHdrOO4Otbl
                                {
                                    szTableName = @"CQMVALSET",
                                    siNumCol = 6,
                                    lRecSize = 387,
                                    lBufSize = 394,
                                    pColumn = CQMVALSET_col,
                                    siNumIdx = 1,
                                    siPrimaryIdx = 0,
                                    pIndex = CQMVALSET_idx
                                };
        }
    }
}
