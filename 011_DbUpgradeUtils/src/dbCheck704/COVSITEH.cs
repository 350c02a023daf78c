/*
 * Constructs a fixed description of the COVSITEH table: four columns, one primary index on the
 * first column, and a header that points at both lists, which GetTableDefn returns. The lists are
 * assigned before the header is built so that pColumn and pIndex do not receive null.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }

        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }

        public stHdrOO4Otbl COVSITEH_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.COVSITEH_tab;
        }
        public COVSITEH()
        {
            // Each slot spans lMaxLen bytes and the next one starts 2 bytes after it ends. CoverIt
            // ends at 18, so Site starts at 20 and, at 4 bytes, ends at 24; Audit then starts at
            // 26.
            this.COVSITEH_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CovSiteH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 1, lPrec = 3, lBegPos = 20, lEndPos = 24, lMaxLen = 4 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 26, lEndPos = 34, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // A unique primary key on CovSiteH alone, siColId 1, so lKeyLen is its 8 bytes plus 2,
            // that is 10.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"COVSITEH",
                        siIdxId = 1,
                        szName = @"COVSITEH_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] { 1 }
                    });
            COVSITEH_idx = IDX;

            // lRecSize 36 is Audit's lEndPos of 34 plus 2. siNumCol 4 is a literal and only stays
            // right if it is edited together with the column list.
            COVSITEH_tab = new dbCheckShared.stHdrOO4Otbl
                               {
                                   szTableName = @"COVSITEH",
                                   siNumCol = 4,
                                   lRecSize = 36,
                                   lBufSize = 50,
                                   pColumn = COVSITEH_col,
                                   siNumIdx = 1,
                                   siPrimaryIdx = 0,
                                   pIndex = COVSITEH_idx
                               };
        }
    }
}
