/*
 * Builds a fixed, in-memory definition of the four-column PROCTBIT table with one primary index.
 * The constructor fills the column list, then the index list, then a header that is handed both
 * lists, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        public stHdrOO4Otbl PROCTBIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        public PROCTBIT()
        {
            // Each column ends at lEndPos = lBegPos + lMaxLen, and the next starts two bytes
            // later: 0..8, 10..18, 20..28, 30..38. siType 2 columns take 8 bytes whatever their
            // lPrec is; siType 96 takes lPrec + 1, so ProcFrom's lPrec 7 gives 8.
            PROCTBIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ProcTbl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ProcFrom",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ProcTo",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            // lKeyLen 20 is each key column's lMaxLen plus 2, (8 + 2) + (8 + 2). siColIdxId holds
            // siColId values, ProcTbl then Item, not list positions.
            List<stHdrOO4Oindex> oIndexes = new List<stHdrOO4Oindex>();
            oIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTBIT",
                siIdxId = 1,
                szName = "PROCTBIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            PROCTBIT_idx = oIndexes;

            // Built last because pColumn and pIndex read the two properties set above, which are
            // still null before then. lRecSize 40 is the last lEndPos 38 plus 2. siPrimaryIdx 0 is
            // the list position of the primary entry, whose siIdxId is 1.
            PROCTBIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTBIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = PROCTBIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBIT_idx
            };
        }

    }
}
