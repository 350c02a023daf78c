/*
 * Builds a fixed description of the PITEMTMP table: seventeen column descriptors, two index
 * descriptors and a header that ties them together with counts and sizes. The constructor fills
 * the columns first, then the indexes, then the header. The header holds the same two list
 * objects, and GetTableDefn hands it back unchanged.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PITEMTMP
    {
        public List<dbCheckShared.stHdrOO4Ocol> PITEMTMP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PITEMTMP_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PITEMTMP_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEMTMP_tab;
        }
        public PITEMTMP()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later:
            // JobId spans 0 to 8, so LineId begins at 10. For siType 1 and 96, lMaxLen is lPrec
            // plus one (Text's 255 gives 256). Columns of siType 2 and 12 take 8 bytes whatever
            // their lPrec. Widening any column therefore shifts every later offset and lRecSize.
            PITEMTMP_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "JobId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "LineId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Text", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AnsYes", siType = 2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "ANSTEXT", siType = 112, lPrec = 1, lBegPos = 318, lEndPos = 802, lMaxLen = 484 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 804, lEndPos = 811, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 813, lEndPos = 864, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "FormType", siType = 2, lPrec = 5, lBegPos = 866, lEndPos = 874, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "PtSigDate", siType = 12, lPrec = 1, lBegPos = 876, lEndPos = 884, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "PtSigId", siType = 2, lPrec = 10, lBegPos = 886, lEndPos = 894, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "PItem", siType = 2, lPrec = 10, lBegPos = 896, lEndPos = 904, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 906, lEndPos = 914, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 916, lEndPos = 924, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "SubLevel", siType = 2, lPrec = 5, lBegPos = 926, lEndPos = 934, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> _lstIndex = new List<dbCheckShared.stHdrOO4Oindex>();

            // lKeyLen is the sum of each key column's lMaxLen plus two: JobId and LineId take 8
            // bytes each, so (8 + 2) * 2 = 20. siColIdxId holds siColId values, not list
            // positions, and siFldsInKey matches its length.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PITEMTMP",
                siIdxId = 1,
                szName = "PITEMTMP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // This unique index lists no key columns, so siFldsInKey and lKeyLen are both zero to
            // match the empty array.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PITEMTMP",
                siIdxId = 2,
                szName = "SYS_IL0000035052C00008$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {}
            });

            PITEMTMP_idx = _lstIndex;

            // siNumCol and siNumIdx repeat the list counts, and lRecSize is SubLevel's end of 934
            // plus two. siPrimaryIdx is the zero-based position of the primary index in pIndex, so
            // reordering the index list means changing it.
            PITEMTMP_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PITEMTMP",
                siNumCol = 17,
                lRecSize = 936,
                lBufSize = 1018,
                pColumn = PITEMTMP_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMTMP_idx
            };
        }
    }
}
