/*
 * Constructs a fixed three-column, single-index description of the COVSITE table, and GetTableDefn
 * returns its header. The columns and index are filled first because the header takes them as
 * pColumn and pIndex when it is built.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITE
    {
        /// <summary>
        /// Column entries in siColId order; the index refers to them by siColId 1 and 2.
        /// </summary>
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }

        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }

        public stHdrOO4Otbl COVSITE_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.COVSITE_tab;
        }
        public COVSITE()
        {
            // Site is 4 bytes (lPrec 3 plus 1) and starts at 10; Audit then starts at Site's
            // lEndPos of 14 plus 2, that is 16.
            this.COVSITE_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Site", siType = 1, lPrec = 3, lBegPos = 10, lEndPos = 14, lMaxLen = 4 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 16, lEndPos = 24, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // The primary key spans CoverIt and Site, so lKeyLen is (8 + 2) + (4 + 2) = 16.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"COVSITE",
                        siIdxId = 1,
                        szName = @"CONVSITE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 16,
                        siColIdxId = new short[] { 1, 2 }
                    });
            COVSITE_idx = IDX;

            // lRecSize 26 is Audit's lEndPos of 24 plus 2. siPrimaryIdx 0 picks the only index
            // entry by its list position.
            COVSITE_tab = new dbCheckShared.stHdrOO4Otbl
                              {
                                  szTableName = @"COVSITE",
                                  siNumCol = 3,
                                  lRecSize = 26,
                                  lBufSize = 34,
                                  pColumn = COVSITE_col,
                                  siNumIdx = 1,
                                  siPrimaryIdx = 0,
                                  pIndex = COVSITE_idx
                              };
        }
    }
}
