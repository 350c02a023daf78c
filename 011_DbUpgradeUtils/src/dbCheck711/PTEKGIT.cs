/*
 * Builds the PTEKGIT table description from literals: four columns, two indexes and a header
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }
        public stHdrOO4Otbl PTEKGIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTEKGIT_tab; }
        public PTEKGIT()
        {
            // EKGDATA is the widest entry, 484 positions from 30 to 514. On its own it sets most
            // of lRecSize 516, which is 514 plus the usual 2.
            PTEKGIT_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {siColId=1, szName="PtEKGIt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=2, szName="PtEKG", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=3, szName="EntryTime", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=4, szName="EKGDATA", siType=113, lPrec=1, lBegPos=30, lEndPos=514, lMaxLen=484 }
            };
            PTEKGIT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex {
                    szTableName="PTEKGIT", siIdxId=1, szName="PTEKGIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 1 }
                      }
                    ,new stHdrOO4Oindex {
                    szTableName="PTEKGIT", siIdxId=2, szName="PTEKGIT_PTEKGKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 2 }
                      }
            };
            // siPrimaryIdx is 0 because PTEKGIT_PRIMARY comes first. The non-unique PTEKGKEY index
            // on column 2 lets many rows share one PtEKG value.
            PTEKGIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEKGIT",
                siNumCol = 4,
                siNumIdx = 2,
                lRecSize = 516,
                lBufSize = 534,
                siPrimaryIdx = 0,
                pColumn = PTEKGIT_col,
                pIndex = PTEKGIT_idx,
            };
        }
    }
}
