/*
 * Describes the TXPDX table: nine columns laid end to end, a unique primary index on the first
 * column, and a non-unique secondary index on TxPlan and Order. The constructor gathers all of
 * these into one table descriptor, which GetTableDefn returns. The sizes on the descriptor are
 * literals that match the column offsets and must be edited together with them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPDX
    {
        // XPDX
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        /// <summary>
        /// Holds two indexes after construction, with the primary one first, at the position
        /// siPrimaryIdx 0 names.
        /// </summary>
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }

        /// <summary>
        /// Returns the descriptor stored by the constructor, or whatever was later assigned to
        /// TXPDX_tab, since the property has a public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }


        public TXPDX()
        {
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets run in order with two bytes after each column. Long columns take 8
                    // bytes, and string and array columns take lPrec plus one. So Description,
                    // with lPrec 255, spans 31 to 287 (256 bytes), and Note, with lPrec 4000,
                    // spans 312 to 4313 (4001 bytes). Widening one column shifts every later
                    // lBegPos and lEndPos.
                    siColId=1,
                    szName="TxPDx", /* TXPDx */
                    siType=2,       /* ixkTypeLong */
                    lPrec=10,       /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="TxPlan", /* TXPhase */
                    siType=2,        /* ixkTypeLong */
                    lPrec=10,        /* lGCRf_MaxStrLen */
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="DiagCode", /* DiagCode */
                    siType=96,         /* 96 = ixkTypeArray - hacky */
                    lPrec=8,           /* DiagCodePrec */
                    lBegPos=20,
                    lEndPos=29,
                    lMaxLen=9
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="Description", /* VerbiageLongPrec */
                    siType=1,             /* ixkTypeString */
                    lPrec=255,            /* VerbiageLongData */
                    lBegPos=31,
                    lEndPos=287,
                    lMaxLen=256
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="ShortDesc", /* VerbiagePrec */
                    siType=1,           /* ixkTypeString */
                    lPrec=20,           /* VerbiageData */
                    lBegPos=289,
                    lEndPos=310,
                    lMaxLen=21
                },
                new stHdrOO4Ocol
                {
                    siColId=6,
                    szName="Note", /* 4000e4e3? */
                    siType=1,      /* ixkTypeString */
                    lPrec=4000,    /* SelfCare? */
                    lBegPos=312,
                    lEndPos=4313,
                    lMaxLen=4001
                },
                new stHdrOO4Ocol
                {
                    siColId=7,
                    szName="Order", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=4315,
                    lEndPos=4323,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=8,
                    szName="Deleted", /* yn */
                    siType=2,         /* ixkTypeLong */
                    lPrec=5,          /* ynPrec */
                    lBegPos=4325,
                    lEndPos=4333,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=9,
                    szName="Audit", /* Integer */ /* 10-digit datenum/time of create or last mod */
                    siType=2,                     /* ixkTypeLong */
                    lPrec=10,                     /* lGCRf_MaxStrLen */
                    lBegPos=4335,
                    lEndPos=4343,
                    lMaxLen=8
                }
            };

            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXPDX = new List<stHdrOO4Oindex>();

            /* Index 0 (TXPDX_PRIMARY) */
            pConIndx_0_TXPDX.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPDX",
                siIdxId = 1,
                szName = "TXPDX_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });

            /* Index 1 (TXPDX_TXPLAN) */
            pConIndx_0_TXPDX.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPDX",
                siIdxId = 2,
                szName = "TXPDX_TXPLAN",
                siPrimary = 0, /* ixkFalse */
                siUnique = 0,  /* ixkFalse */
                siFldsInKey = 2,
                lKeyLen = 10 + 10,
                siColIdxId = new short[] { 2, 7 }
            });

            // Two indexes are assigned together. The primary index is on column 1 with lKeyLen 10.
            // TXPDX_TXPLAN covers columns 2 and 7, read as siColId values TxPlan and Order. It is
            // non-unique, so many rows may share a TxPlan and Order pair, and its lKeyLen of 20 is
            // their two ten-byte slots.
            TXPDX_idx = pConIndx_0_TXPDX;

            // This must come after TXPDX_idx is set, because siNumIdx reads its count, which is 2
            // here. lRecSize 4345 is the last lEndPos, 4343, plus two. lBufSize 4370 is 25 more
            // and is not derived from the columns.
            TXPDX_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXPDX",
                siNumCol = (short)TXPDX_col.Count,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = (short)TXPDX_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx
            };
        }
    }
}
