/*
 * Describes the FIACCESS table: five columns laid out in one record, two indexes, and a header
 * built from both lists and returned by GetTableDefn. The columns and indexes are filled first
 * because the header's pColumn and pIndex are set from those properties, which are still null
 * until then.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class FIACCESS
    {
        public List<dbCheckShared.stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FIACCESS_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FIACCESS_tab;
        }
        public FIACCESS()
        {
            FIACCESS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };
            FIACCESS_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions; lKeyLen adds lMaxLen + 2 for
            // each key column, so FItem and SLevel give 10 + 10 = 20.
            FIACCESS_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FIACCESS", siIdxId = 1, szName = "FIACCESS_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            FIACCESS_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FIACCESS", siIdxId = 2, szName = "FIACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 } });
            // siPrimaryIdx is the zero-based position of FIACCESS_PRIMARY in FIACCESS_idx, which
            // is the second entry, so 1; siNumCol and siNumIdx match the list counts.
            FIACCESS_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "FIACCESS", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = FIACCESS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FIACCESS_idx };
        }
    }
}
