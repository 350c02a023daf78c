/*
 * Builds the TXHVMOD table definition: three long columns, a unique primary index on the first
 * two, and a table descriptor that points at both lists. GetTableDefn returns the descriptor
 * assembled by the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXHVMOD
    {
        // XHVMOD
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }


        public TXHVMOD()
        {
            TXHVMOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column is an eight-byte long followed by a two-byte gap, giving starts
                    // at 0, 10 and 20. lPrec differs (10, then 5) without changing lMaxLen.
                    siColId=1,
                    szName="TxHView", /* TXHVIEW_TXHVMOD_LINK */
                    siType=2,         /* ixkTypeLong */
                    lPrec=10,         /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Module", /* HIV_Module */
                    siType=2,        /* ixkTypeLong */
                    lPrec=5,         /* HIV_ModulePrec */
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="Order", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                }
            };


            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXHVMOD = new List<stHdrOO4Oindex>();

            /* Index 0 (TXHVMOD_PRIMARY) */
            pConIndx_0_TXHVMOD.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXHVMOD",
                siIdxId = 1,
                szName = "TXHVMOD_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 2,
                lKeyLen = 10 + 10,
                siColIdxId = new short[] { 1, 2 },
            });

            // The key is TxHView plus Module, so Order plays no part in uniqueness: only one row
            // per TxHView and Module pair fits this index whatever its Order. lKeyLen 20 is two
            // ten-byte slots.
            TXHVMOD_idx = pConIndx_0_TXHVMOD;

            // siNumCol and siNumIdx come from the list counts and follow edits to the lists.
            // lRecSize 30 (last lEndPos 28 plus two) and lBufSize 42 are literals that must be
            // changed by hand.
            TXHVMOD_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXHVMOD",
                siNumCol = (short)TXHVMOD_col.Count,
                lRecSize = 10 + 10 + 10,
                lBufSize = 10 + 10 + 10 + 12,
                pColumn = TXHVMOD_col,
                siNumIdx = (short)TXHVMOD_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx
            };
        }
    }
}
