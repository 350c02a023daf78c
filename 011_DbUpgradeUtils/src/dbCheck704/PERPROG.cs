/*
 * Defines a three-column table with one unique primary index, as data objects. The constructor
 * fills the column list and the index list before building the table header that counts them, and
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }
        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }
        public stHdrOO4Otbl PERPROG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PERPROG_tab;

        public PERPROG()
        {
            // PerProg is siType 96 with lPrec 6, so its lMaxLen is 7 and it spans 0–7. Description
            // follows at 9 and Status at 42, each two past the previous end.
            PERPROG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { 
                    siColId = 1 , 
                    szName = "PerProg" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 0 , 
                    lEndPos = 7 , 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol {
                    siColId = 2 , 
                    szName = "Description" , 
                    siType =  1 , 
                    lPrec = 30 , 
                    lBegPos = 9 , 
                    lEndPos = 40 , 
                    lMaxLen =  31
                },
                new stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Status" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 42 , 
                    lEndPos = 50 , 
                    lMaxLen = 8 
                }
            };

            // The only key column is PerProg, so siFldsInKey is 1 and siColIdxId holds its
            // siColId.
            PERPROG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // lKeyLen 9 is PerProg's lMaxLen of 7 plus 2.
                    szTableName = "PERPROG", 
                    siIdxId = 1, 
                    szName = "PERPROG_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 52 is Status's end, 50, plus 2. lBufSize 58 is a literal, not computed from
            // the columns. siPrimaryIdx 0 is PERPROG_PRIMARY's position in the list.
            PERPROG_tab = new stHdrOO4Otbl
            {
                szTableName = "PERPROG",
                siNumCol = (short)PERPROG_col.Count,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERPROG_col,
                siNumIdx = (short)PERPROG_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PERPROG_idx
            };
        }
    }
}
