/*
 * Describes the PTEKGIT table as fixed data: the constructor builds 4 column entries, 2 index
 * entries and a table entry pointing at both lists, and GetTableDefn returns that entry. Its PtEKG
 * column and its PTEKGIT_PTEKGKEY index match PTEKG's primary key column in name and size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }

        public stHdrOO4Otbl PTEKGIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTEKGIT_tab);
        }

        public PTEKGIT()
        {


            #region PTEKGIT_col

            PTEKGIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                   // EKGDATA, with siType 113, is the only column here whose size is far from its
                   // lPrec of 1. It spans 484 bytes, from 30 to 514, and so takes up most of the
                   // record.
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
            #endregion
            #region PTEKGIT_idx

            PTEKGIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                   // The primary index is listed first, so siPrimaryIdx is 0. PTEKGKEY on column 2
                   // is flagged non-unique, and each of the two keys is one 10-byte column.
                   szTableName = "PTEKGIT",
                   siIdxId = 1,
                   szName = "PTEKGIT_PRIMARY",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {1}
                },
                new stHdrOO4Oindex()
                {
                   szTableName = "PTEKGIT",
                   siIdxId = 2,
                   szName = "PTEKGIT_PTEKGKEY",
                   siPrimary = 0,
                   siUnique = 0,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {2}
                }
            };
            #endregion
            #region PTEKGIT_tab

            // lRecSize 516 is EKGDATA's lEndPos 514 plus the two-byte gap used after every column.
            PTEKGIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTEKGIT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 534,
                pColumn = PTEKGIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEKGIT_idx
            };
            #endregion
        }
    }
}
