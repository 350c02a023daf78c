/*
 * Describes the TPARTYACC table: three 8-byte columns, a unique primary index over the first two,
 * and a table record that shares those lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck713
{
    public class TPARTYACC
    {
        public List<stHdrOO4Ocol> TPARTYACC_col { get; set; }
        public List<stHdrOO4Oindex> TPARTYACC_idx { get; set; }
        public stHdrOO4Otbl TPARTYACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TPARTYACC_tab;
        }

        public TPARTYACC()
        {
            TPARTYACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TPartyDef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> localTPARTYACC_idx = new List<stHdrOO4Oindex>();
            // Each of TPartyDef and SLevel has an lMaxLen of 8 plus two, so the two-part key has
            // an lKeyLen of 20.
            localTPARTYACC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TPARTYACC",
                siIdxId = 1,
                szName = "TPARTYACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            TPARTYACC_idx = localTPARTYACC_idx;

            // lRecSize 30 is Access's lEndPos, 28, plus two. pColumn and pIndex refer to the lists
            // created above, so those lists must be assigned before this record is built.
            TPARTYACC_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TPARTYACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPARTYACC_idx
            };
        }
    }
}
