/*
 * Defines the three-column layout of TPARTYACC with a unique primary index over TPartyDef and
 * SLevel, packaged into the header that GetTableDefn hands out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TPARTYACC
    {
        public List<stHdrOO4Ocol> TPARTYACC_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId=1, szName="TPartyDef", siType=2, lPrec=10, lBegPos=0, lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol {siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=10, lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol {siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=20, lEndPos=28,lMaxLen=8},
        };
        public List<stHdrOO4Oindex> TPARTYACC_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            {
                new stHdrOO4Oindex {
                    // Both key columns are 8 bytes plus the 2-byte gap, so lKeyLen is 20. The key
                    // leaves out Access.
                    szTableName="TPARTYACC", siIdxId=1, szName="TPARTYACC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20,
                    siColIdxId = new short[] {1,2}
                }
            },
        };
        public stHdrOO4Otbl TPARTYACC_tab { get; set; }

        public TPARTYACC()
        {
            // Each new instance builds its own lists and header, so separate TPARTYACC objects
            // never share column or index objects.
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

        public stHdrOO4Otbl GetTableDefn()
        { return TPARTYACC_tab; }
    }
}
