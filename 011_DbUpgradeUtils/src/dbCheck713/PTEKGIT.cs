/*
 * Describes the PTEKGIT table from literals: four column records and two index records, combined
 * into the table record that GetTableDefn returns. Its second column, named PtEKG like the PTEKG
 * primary key column, has a one-field index of its own.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTEKGIT
    {
        #region SCMA Creation
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }

        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }

        public stHdrOO4Otbl PTEKGIT_tab { get; set; }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }

        public PTEKGIT()
        {
            #region SCMA Assignment

            // EKGDATA is by far the widest column: it starts at 30, two bytes after EntryTime ends
            // at 28, and runs 484 bytes to 514.
            PTEKGIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtEKGIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtEKG",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "EntryTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "EKGDATA",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 514,
                    lMaxLen = 484
                }
            };

            PTEKGIT_idx = new List<stHdrOO4Oindex>();

            // Unique primary index on PtEKGIt (siColId 1); first in the list, so siPrimaryIdx is
            // 0.
            PTEKGIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEKGIT",
                siIdxId = 1,
                szName = "PTEKGIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Index with siPrimary and siUnique 0 on column 2 only; one field gives lKeyLen 10.
            PTEKGIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEKGIT",
                siIdxId = 2,
                szName = "PTEKGIT_PTEKGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lRecSize 516 is EKGDATA's lEndPos 514 plus 2; siNumCol 4 and siNumIdx 2 equal the
            // list counts.
            PTEKGIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTEKGIT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 534,
                pColumn = PTEKGIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEKGIT_idx,

            };

            #endregion
        }

    }
}
