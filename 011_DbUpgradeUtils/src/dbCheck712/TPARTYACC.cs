/*
 * Builds the TPARTYACC table definition from literals. It has three integer columns and one unique
 * primary key on the first two, and GetTableDefn returns the header that ties the column and index
 * lists together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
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
            // All three columns are 8-byte integers set 2 bytes apart, which places Access from 20
            // to 28.
            TPARTYACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName =  "TPartyDef", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  2, szName =  "SLevel", siType =  2, lPrec =  10, lBegPos =  10, lEndPos =  18, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  3, szName =  "Access", siType =  2, lPrec =  5, lBegPos =  20, lEndPos =  28, lMaxLen =  8 }  /* Integer, Logical */
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The composite primary key is TPartyDef followed by SLevel. lKeyLen 20 is (8 + 2)
            // twice.
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TPARTYACC",
                siIdxId =  1,
                szName =  "TPARTYACC_PRIMARY",
                siPrimary =  1,
                siUnique =  1,
                siFldsInKey =  2,
                lKeyLen =  20,
                siColIdxId = new short[] { 1, 2 }
            });
            TPARTYACC_idx = idxList;

            // siNumCol 3 and siNumIdx 1 match the list counts. lRecSize 30 is Access's lEndPos of
            // 28 plus 2.
            TPARTYACC_tab = new stHdrOO4Otbl{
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
