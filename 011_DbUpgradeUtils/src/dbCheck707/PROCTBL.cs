/*
 * Builds a fixed, in-memory definition of the three-column PROCTBL table with a single-column
 * primary key. It fills the columns, then the index, then the header that takes both lists, and
 * GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public stHdrOO4Otbl PROCTBL_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        public PROCTBL()
        {
            // The layout rule is lEndPos = lBegPos + lMaxLen, with the next lBegPos = lEndPos + 2,
            // giving 0..8, 10..41, 43..51.
            PROCTBL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Width comes from siType. Description (siType 96, lPrec 30) takes lMaxLen 31,
                    // while Order (siType 2) takes 8 even though its lPrec is 5.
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
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                }
            };

            // Holds one unique primary index on ProcTbl alone. Its lKeyLen 10 is that column's
            // lMaxLen 8 plus 2.
            List<stHdrOO4Oindex> oIndexes = new List<stHdrOO4Oindex>();
            oIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTBL",
                siIdxId = 1,
                szName = "PROCTBL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PROCTBL_idx = oIndexes;

            // Must follow the two list assignments, since it reads both properties. lRecSize 53 is
            // Order's lEndPos 51 plus 2. lBufSize 58 is a separate literal and is not derived from
            // the layout.
            PROCTBL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTBL",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = PROCTBL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBL_idx
            };
        }

    }
}
