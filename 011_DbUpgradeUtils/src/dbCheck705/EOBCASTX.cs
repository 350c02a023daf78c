/*
 * Builds a fixed, in-memory description of the EOBCASTX table: three columns, three indexes and a
 * table header. The header holds both lists through pColumn and pIndex, so GetTableDefn gives
 * callers the whole definition.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EOBCASTX
    {
        public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
        public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
        public stHdrOO4Otbl EOBCASTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCASTX_tab;
        }

        public EOBCASTX()
        {
            // Each column starts 10 apart (0, 10, 20), matching lPrec 10, and lMaxLen 8 equals
            // lEndPos minus lBegPos.
            EOBCASTX_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } };
            // siColIdxId holds siColId values, so EOBCASTX_CLAIMCAS keys on ClaimCAS (3), and
            // lKeyLen 10 matches that column's lPrec.
            EOBCASTX_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } }, new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } };
            // siPrimaryIdx 2 is the zero-based list position of EOBCASTX_PRIMARY (siIdxId 3), and
            // lRecSize 30 is three columns of 10.
            EOBCASTX_tab = new stHdrOO4Otbl() { szTableName = "EOBCASTX", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EOBCASTX_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = EOBCASTX_idx };
        }
    }
}
