/*
 * Builds, in its constructor, a fixed description of the PRLEVEL table: four column descriptors,
 * one unique primary index over the first two columns, and a table header that links both lists.
 * GetTableDefn returns that header, whose pColumn and pIndex are the same list objects as
 * PRLEVEL_col and PRLEVEL_idx.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class PRLEVEL
    {
        public List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PRLEVEL_tab;
        }

        public PRLEVEL()
        {
            // Date is the only siType 12 column here. Like the siType 2 column, it takes 8 bytes
            // although its lPrec is 1. The siType 96 columns take lPrec plus 1, so Provider's 10
            // gives 11.
            this.PRLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 11L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 13L,
                    lEndPos = 20L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 22L,
                    lEndPos = 30L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CreationUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 32L,
                    lEndPos = 40L,
                    lMaxLen = 8L
                },
            };

            // For a two-column key, lKeyLen adds lMaxLen plus 2 for each column: Provider (11 + 2)
            // and CompLevel (7 + 2) give 22.
            this.PRLEVEL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PRLEVEL",
                    siIdxId = 1,
                    szName = "PRLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 22L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 42 is CreationUser's lEndPos 40 plus 2. siNumCol must stay at 4 to match
            // the column list.
            this.PRLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRLEVEL",
                siNumCol = 4,
                lRecSize = 42L,
                lBufSize = 58L,
                pColumn = this.PRLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PRLEVEL_idx
            };
            return;
        }
    }
}
