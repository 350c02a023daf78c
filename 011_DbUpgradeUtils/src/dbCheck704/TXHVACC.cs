/*
 * Builds the schema description of the TXHVACC table in its constructor: three column descriptors,
 * one unique primary index, and a table descriptor that points at both lists and takes its column
 * and index counts from them. GetTableDefn returns that table descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXHVACC
    {
        // XHVACC
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }


        public TXHVACC()
        {
            TXHVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column takes a ten-byte slot. lMaxLen is lEndPos minus lBegPos (8 - 0 =
                    // 8), and the next column starts two bytes past the previous end, so column 2
                    // starts at 10 and column 3 at 20. Moving or resizing a column shifts every
                    // later offset and the table sizes.
                    siColId=1,
                    szName="TxHView", /* TXHVIEW_TXHVACC_LINK */
                    siType=2,         /* ixkTypeLong */
                    lPrec=10,         /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="SLevel", /* SecLevel */
                    siType=2,        /* ixkTypeLong */
                    lPrec=10,        /* lGCRf_MaxStrLen */
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="Access", /* SecAccess */
                    siType=2,        /* ixkTypeLong */
                    lPrec=5,         /* SecAccPrec */
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                }
            };


            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXHVACC = new List<stHdrOO4Oindex>();

            /* Index 0 (TXHVACC_PRIMARY) */
            pConIndx_0_TXHVACC.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXHVACC",
                siIdxId = 1,
                szName = "TXHVACC_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 2,
                lKeyLen = 10 + 10,
                siColIdxId = new short[] { 1, 2 }
            });

            // The primary key is columns 1 and 2 by siColId, and its lKeyLen of 20 is the two
            // ten-byte slots those columns occupy.
            TXHVACC_idx = pConIndx_0_TXHVACC;

            // This must follow the assignment above, because siNumIdx reads TXHVACC_idx.Count,
            // which throws while the property is still null. lRecSize 30 is the last lEndPos, 28,
            // plus two. lBufSize adds 12 to that and is not derived from the columns.
            TXHVACC_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXHVACC",
                siNumCol = (short)TXHVACC_col.Count,
                lRecSize = 10 + 10 + 10,
                lBufSize = 10 + 10 + 10 + 12,
                pColumn = TXHVACC_col,
                siNumIdx = (short)TXHVACC_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXHVACC_idx
            };
        }
    }
}
