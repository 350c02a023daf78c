/*
 * Describes the TXHVHIDE table for the schema check: two long columns, a unique primary index on
 * both, and a table descriptor whose counts come from those lists. Its first column has the same
 * name, type and size as TXHVIEW's key column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXHVHIDE
    {
        // XHVHIDE
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }


        public TXHVHIDE()
        {
            TXHVHIDE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns are eight bytes wide with a two-byte gap after each, so column
                    // 2 sits at 10 to 18 and the record ends at 20.
                    siColId=1,
                    szName="TxHView", /* TXHVIEW_TXHVHIDE_LINK */
                    siType=2,         /* ixkTypeLong */
                    lPrec=10,         /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="ColIndex", /* ViewColumn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=10,          /* lGCRf_MaxStrLen */
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                }
            };


            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXHVHIDE = new List<stHdrOO4Oindex>();

            /* Index 0 (TXHVHIDE_PRIMARY) */
            pConIndx_0_TXHVHIDE.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXHVHIDE",
                siIdxId = 1,
                szName = "TXHVHIDE_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 2,
                lKeyLen = 10 + 10,
                siColIdxId = new short[] { 1, 2 },
            });

            // The index is unique over both columns together. One TxHView value can therefore
            // appear in several rows as long as ColIndex differs. lKeyLen 20 covers both ten-byte
            // slots.
            TXHVHIDE_idx = pConIndx_0_TXHVHIDE;

            // The counts are read from the lists, so this must come after both lists are assigned.
            // lBufSize 26 is lRecSize plus six and is not derived from the columns.
            TXHVHIDE_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXHVHIDE",
                siNumCol = (short)TXHVHIDE_col.Count,
                lRecSize = 10 + 10,
                lBufSize = 10 + 10 + 6,
                pColumn = TXHVHIDE_col,
                siNumIdx = (short)TXHVHIDE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx
            };
        }
    }
}
