/*
 * Defines the IAGREE table layout in code, all fixed at construction. It has four columns, one
 * unique key on IAGREEDID, and a table entry that links both lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }
        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
        public stHdrOO4Otbl IAGREE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IAGREE_tab;
        }

        public IAGREE()
        {
            // DATEAGREED has a different siType from its neighbours and lPrec 1, yet still takes 8
            // positions like them. So the layout steps by 10 throughout, and lRecSize comes out at
            // 38 + 2 = 40.
            IAGREE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "IAGREEDID",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "IUSER",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 3,szName= "DATEAGREED",siType= 12,lPrec= 1,lBegPos= 20,lEndPos= 28,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 4,szName= "TIMEAGREED",siType= 2,lPrec= 10,lBegPos= 30,lEndPos= 38,lMaxLen= 8},
            };

            List<stHdrOO4Oindex> tempIAGREE_idx = new List<stHdrOO4Oindex>();
            // The key is the first column only. lKeyLen 10 is its length of 8 plus the 2-position
            // gap, and siPrimaryIdx 0 below refers to this entry as the first in the list.
            tempIAGREE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IAGREE",
                siIdxId = 1,
                szName = "IAGREE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            IAGREE_idx = tempIAGREE_idx;

            IAGREE_tab = new stHdrOO4Otbl()
            {
                szTableName = "IAGREE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IAGREE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IAGREE_idx,
            };
        }
    }
}
