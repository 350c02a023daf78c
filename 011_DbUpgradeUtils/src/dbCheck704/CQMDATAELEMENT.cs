/*
 * Constructs a fixed description of the CQMDATAELEMENT table with three columns and one two-column
 * index, and GetTableDefn returns the header. The lists are built before the header because it
 * holds them as pColumn and pIndex.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }

        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }

        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMDATAELEMENT_tab;
        }
        public CQMDATAELEMENT()
        {
            // Each width is lPrec plus 1. CQMId's 10 gives 11 bytes ending at 11; UID's 100 gives
            // 101 bytes from 13 to 114; UIDDescription's 4000 gives 4001 bytes from 116 to 4117.
            this.CQMDATAELEMENT_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "UID", siType = 1, lPrec = 100, lBegPos = 13, lEndPos = 114, lMaxLen = 101 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "UIDDescription", siType = 1, lPrec = 4000, lBegPos = 116, lEndPos = 4117, lMaxLen = 4001 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // The key is CQMId plus UID, so lKeyLen is (11 + 2) + (101 + 2) = 116. siPrimary and
            // siUnique are 0 on this entry.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"CQMDATAELEMENT",
                        siIdxId = 1,
                        szName = @"CQMDATAELEMENT_PK",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 116,
                        siColIdxId = new short[] { 1, 2 }
                    });
            CQMDATAELEMENT_idx = IDX;

            // lRecSize 4119 is UIDDescription's lEndPos of 4117 plus 2. siPrimaryIdx 0 is the
            // position of the only entry in pIndex.
            CQMDATAELEMENT_tab = new dbCheckShared.stHdrOO4Otbl
                                     {
                                         szTableName = @"CQMDATAELEMENT",
                                         siNumCol = 3,
                                         lRecSize = 4119,
                                         lBufSize = 4122,
                                         pColumn = CQMDATAELEMENT_col,
                                         siNumIdx = 1,
                                         siPrimaryIdx = 0,
                                         pIndex = CQMDATAELEMENT_idx
                                     };
        }
    }
}
