/*
 * Sets up the PERPROG table definition: three columns, a unique primary index on PerProg, and a
 * header that GetTableDefn returns. Its layout matches PEREXAM's, with the same types, widths,
 * offsets, lRecSize and lBufSize; only the names differ.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }
        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }
        public stHdrOO4Otbl PERPROG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERPROG_tab;
        }

        public PERPROG()
        {
            // PerProg, with lPrec 6, takes 7 bytes and ends at 7, and Description begins two bytes
            // later at 9.
            PERPROG_col = new List<stHdrOO4Ocol>
                    {
                        new stHdrOO4Ocol { siColId = 1, szName = "PerProg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                        new stHdrOO4Ocol { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                    };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERPROG",
                siIdxId = 1,
                szName = "PERPROG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            PERPROG_idx = indexList;                // Define 1 index.

            // lRecSize 52 is Status's lEndPos of 50 plus two, and the key length of 9 is PerProg's
            // 7 bytes plus two.
            PERPROG_tab = new stHdrOO4Otbl              // Define a PERPROG table object.
            {
                szTableName = "PERPROG",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERPROG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERPROG_idx
            };
        }
    }
}
