/*
 * Describes the layout of the EOBCASTX table: three columns, three single-column indexes and a
 * table header that refers to both lists. The constructor fills all of them, and GetTableDefn
 * returns the header. Its first column has the same name, EOBCas, as the key column of EOBCAS, but
 * nothing here links the two descriptions except that name.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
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
            // The spacing follows EOBCAS: each column is 8 positions long and is followed by a
            // two-position gap, so the columns start at 0, 10 and 20.
            EOBCASTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // Only the third entry is primary and unique; the other two allow duplicate keys.
            // siIdxId counts from 1, so EOBCASTX_PRIMARY has id 3 but sits at list position 2.
            EOBCASTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "EOBCASTX",
                    siIdxId = 1,
                    szName = "EOBCASTX_CLAIMCAS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex()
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
                new stHdrOO4Oindex()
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

            // siPrimaryIdx 2 is the zero-based list position of EOBCASTX_PRIMARY, not its siIdxId
            // of 3. lRecSize 30 is the last column's end, 28, plus two. The header must come after
            // the lists it refers to.
            EOBCASTX_tab = new stHdrOO4Otbl()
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
