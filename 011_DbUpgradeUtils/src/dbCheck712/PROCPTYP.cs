/*
 * Defines the PROCPTYP table for in-memory use: three columns and a primary index on Code and
 * ProdType, wrapped in a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCPTYP
    {
        public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
        public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
        public stHdrOO4Otbl PROCPTYP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCPTYP_tab;
        }

        public PROCPTYP()
        {
            PROCPTYP_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol(){siColId= 1,szName= "Code",siType= 96,lPrec= 7,lBegPos= 0,lEndPos= 8,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 2,szName= "ProdType",siType= 96,lPrec= 1,lBegPos= 10,lEndPos= 12,lMaxLen= 2   },
            new stHdrOO4Ocol(){siColId= 3,szName= "Type",siType= 2,lPrec= 5,lBegPos= 14,lEndPos= 22,lMaxLen= 8   }
            };
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();
            // A two-column key: Code's 8 bytes plus 2 and ProdType's 2 bytes plus 2 give lKeyLen
            // 10 + 4 = 14, the same span as from Code's lBegPos 0 to Type's lBegPos 14.
            tmp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCPTYP",
                siIdxId = 1,
                szName = "PROCPTYP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            }
            );

            PROCPTYP_idx = tmp_idx;

            // lRecSize 24 is Type's lEndPos 22 plus 2; siNumCol 3 and siNumIdx 1 are written by
            // hand and must track the lists.
            PROCPTYP_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCPTYP",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = PROCPTYP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCPTYP_idx
            };
        }
    }
}
