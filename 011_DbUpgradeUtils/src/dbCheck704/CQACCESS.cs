/*
 * Constructs a fixed description of the CQACCESS table with four 8-byte columns and one primary
 * index, and exposes the header through GetTableDefn and the CQACCESS_tab property. The column and
 * index lists are filled first because the header stores them as pColumn and pIndex.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }

        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }

        public stHdrOO4Otbl CQACCESS_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CQACCESS_tab;
        }
        public CQACCESS()
        {
            // All four entries have siType 2 and an 8-byte width, so each slot begins 10 bytes
            // after the previous one: at 0, 10, 20 and 30.
            this.CQACCESS_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CustQry", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // The unique primary key combines siColId 1, 2 and 3 and leaves Access out; lKeyLen 30
            // is three slots of 8 plus 2.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"CQACCESS",
                        siIdxId = 1,
                        szName = @"CQACCESS_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 3,
                        lKeyLen = 30,
                        siColIdxId = new short[] { 1, 2, 3 }
                    });
            CQACCESS_idx = IDX;

            // lRecSize 40 is Access's lEndPos of 38 plus 2. siPrimaryIdx 0 is the position of the
            // only index entry.
            CQACCESS_tab = new dbCheckShared.stHdrOO4Otbl
                               {
                                   szTableName = @"CQACCESS",
                                   siNumCol = 4,
                                   lRecSize = 40,
                                   lBufSize = 58,
                                   pColumn = CQACCESS_col,
                                   siNumIdx = 1,
                                   siPrimaryIdx = 0,
                                   pIndex = CQACCESS_idx
                               };
        }
    }
}
