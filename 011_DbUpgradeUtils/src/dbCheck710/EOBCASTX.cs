/*
 * Describes the EOBCASTX table as three 8-byte columns, three single-column indexes, and a header.
 * The constructor builds them in that order because the header refers to both lists. Two of the
 * indexes are non-unique lookups on OrigRecNo and ClaimCAS. The unique primary index on EOBCas
 * comes last in the list, and siPrimaryIdx has to name its position there. GetTableDefn returns
 * the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EOBCASTX
    {
        public List<dbCheckShared.stHdrOO4Ocol> EOBCASTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EOBCASTX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EOBCASTX_tab { get; set; }

        /// <summary>
        /// Returns EOBCASTX_tab as currently set. The constructor fills it, so the header is ready
        /// as soon as the object exists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EOBCASTX_tab;
        }

        public EOBCASTX()
        {
            EOBCASTX_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // The columns sit at offsets 0, 10 and 20. Each is 8 bytes wide, followed by a
                    // two-byte gap.
                    siColId = 1,
                    szName = "EOBCas",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClaimCAS",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };

            // siColIdxId holds siColId values, not list positions: { 3 } is ClaimCAS and { 2 } is
            // OrigRecNo. The list order (3, 2, 1) differs from column order, so reordering the
            // list means updating siPrimaryIdx.
            EOBCASTX_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // Both non-unique indexes set siPrimary and siUnique to 0, so duplicate key
                    // values are allowed.
                    szTableName = "EOBCASTX",
                    siIdxId = 1,
                    szName = "EOBCASTX_CLAIMCAS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EOBCASTX",
                    siIdxId = 2,
                    szName = "EOBCASTX_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EOBCASTX",
                    siIdxId = 3,
                    szName = "EOBCASTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 2 is the zero-based position of EOBCASTX_PRIMARY, the third entry,
            // whose siIdxId is 3. lRecSize 30 is ClaimCAS ending at 28 plus the two-byte gap.
            // siNumCol 3 and siNumIdx 3 match the list lengths.
            EOBCASTX_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBCASTX",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EOBCASTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EOBCASTX_idx
            };

        }
    }
}
