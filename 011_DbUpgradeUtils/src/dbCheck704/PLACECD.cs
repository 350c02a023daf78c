/*
 * Describes the PLACECD table as three column descriptors, one primary index and a header that
 * refers to both lists. The constructor builds them in that order, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLACECD
    {
        public List<dbCheckShared.stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PLACECD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PLACECD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }
        public PLACECD()
        {
            // All three columns are siType 96 with lMaxLen one more than lPrec, and each starts
            // two bytes after the previous one ends. ServicePlace therefore ends at 21, which
            // makes lRecSize 23.
            PLACECD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ServicePlace", siType = 96, lPrec = 2, lBegPos = 18, lEndPos = 21, lMaxLen = 3 }
            };

            List<dbCheckShared.stHdrOO4Oindex> _lstIndex = new List<dbCheckShared.stHdrOO4Oindex>();

            // The key spans Code and Service, each 7 bytes plus the two-byte gap, so lKeyLen is (7
            // + 2) * 2 = 18.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLACECD",
                siIdxId = 1,
                szName = "PLACECD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });

            PLACECD_idx = _lstIndex;

            PLACECD_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACECD_idx
            };
        }
    }
}
