/*
 * Holds a hard-coded description of the USERSMSG table. It consists of a list of two column
 * descriptors, a list with one index descriptor, and a table descriptor that points at both lists.
 * The constructor fills all three, and GetTableDefn hands back the table descriptor, so a caller
 * only needs to construct the object and call it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;


namespace DbUpgradeUtils.dbCheck707
{
    public class USERSMSG
    {
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }

        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        
        public stHdrOO4Otbl USERSMSG_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSMSG_tab;
        }
        #region USERSMSG Definition File
        /* Source File: USERSMSG.tps
         * Last Modified On 22 Mar 2024 12:25:43
         * Description: Track Locks
         */
        public USERSMSG()
        {
            // Each column ends at lBegPos plus lMaxLen, and the next column starts two bytes after
            // that end. User spans 0 to 8, and Time starts at 10 and ends at 18. The lRecSize
            // below is that last end plus two, which gives 20.
            USERSMSG_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol {
                            siColId = 1,
                            szName = "User",
                            siType = 2,lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8,
                        },
                        new stHdrOO4Ocol {
                            siColId = 2,
                            szName = "Time",
                            siType = 12,lPrec = 1,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8,
                        }
                    };

            // lKeyLen is the key column's lMaxLen plus two. The single key column 1, User, is 8
            // bytes long, which gives 10.
            USERSMSG_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex
                    {
                        szTableName = "USERSMSG",
                        siIdxId = 1,
                        szName = "USERSMSG_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1 },
                    }
        };
            USERSMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERSMSG",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = USERSMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex=USERSMSG_idx,
            };
        }
        #endregion
    }
};
