/*
 * Constructs a fixed description of the CRACCESS table with eight 8-byte columns and one unique
 * primary index, and GetTableDefn returns the header. The column and index lists are assigned
 * before the header so that its pColumn and pIndex refer to them. All counts and offsets are
 * literals that must stay consistent with each other.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CRACCESS
    {
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }

        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }

        public stHdrOO4Otbl CRACCESS_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CRACCESS_tab;
        }
        public CRACCESS()
        {
            // Every entry has siType 2 and lMaxLen 8, so slots start every 10 bytes, from 0 for
            // CustRpt to 70 for UserId. siColId follows list order, and the index relies on those
            // values.
            this.CRACCESS_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "DisablePrint", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "DisableExport", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "DisableAttach", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // The key takes siColId 1, 2 and 8 (CustRpt, SLevel and UserId), skipping the middle
            // columns. lKeyLen 30 is three slots of 8 plus 2, and siFldsInKey 3 matches the array
            // length.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"CRACCESS",
                        siIdxId = 1,
                        szName = @"CRACCESS_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 3,
                        lKeyLen = 30,
                        siColIdxId = new short[] { 1, 2, 8 }
                    });
            CRACCESS_idx = IDX;

            // lRecSize 80 is UserId's lEndPos of 78 plus 2. siPrimaryIdx 0 is the list position of
            // the single index entry, and siNumCol 8 matches the column count.
            CRACCESS_tab = new dbCheckShared.stHdrOO4Otbl
                               {
                                   szTableName = @"CRACCESS",
                                   siNumCol = 8,
                                   lRecSize = 80,
                                   lBufSize = 122,
                                   pColumn = CRACCESS_col,
                                   siNumIdx = 1,
                                   siPrimaryIdx = 0,
                                   pIndex = CRACCESS_idx
                               };
        }
    }
}
