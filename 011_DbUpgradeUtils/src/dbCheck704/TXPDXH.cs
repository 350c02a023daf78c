/*
 * Builds the TXPDXH table definition: ten columns, a unique primary index on TxPDxH, and a
 * non-unique index on TxPDx, joined in one table descriptor. Columns 2 onward repeat TXPDX's nine
 * columns in the same order and sizes, each shifted ten bytes later to make room for the new first
 * column. GetTableDefn returns the descriptor the constructor builds.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPDXH
    {
        // XPDXH
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }
        /// <summary>
        /// Holds two indexes after construction, with the primary one first, which is where
        /// siPrimaryIdx 0 points.
        /// </summary>
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab;
        }


        /// <summary>
        /// All three properties are set here, so they are non-null after construction unless a
        /// caller later assigns null through the public setters.
        /// </summary>
        public TXPDXH()
        {
            TXPDXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Each column ends two bytes before the next begins. Longs take 8 bytes, and
                    // DiagCode, Description, ShortDesc and Note take lPrec plus one (9, 256, 21
                    // and 4001). For example, Note begins at 322 and ends at 322 + 4001 = 4323, so
                    // Order starts at 4325.
                    siColId=1,
                    szName="TxPDxH", /* TXPDxH */
                    siType=2,        /* ixkTypeLong */
                    lPrec=10,        /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="TxPDx", /* TXPDx */
                    siType=2,       /* ixkTypeLong */
                    lPrec=10,       /* lGCRf_MaxStrLen */
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="TxPlan", /* TXPhase */
                    siType=2,        /* ixkTypeLong */
                    lPrec=10,        /* lGCRf_MaxStrLen */
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="DiagCode", /* DiagCode */
                    siType=96,         /* ixkTypeArray - hacky */
                    lPrec=8,           /* DiagCodePrec */
                    lBegPos=30,
                    lEndPos=39,
                    lMaxLen=9
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="Description", /* VerbiageLongPrec */
                    siType=1,             /* ixkTypeString */
                    lPrec=255,            /* VerbiageLongData */
                    lBegPos=41,
                    lEndPos=297,
                    lMaxLen=256
                },
                new stHdrOO4Ocol
                {
                    siColId=6,
                    szName="ShortDesc", /* VerbiagePrec */
                    siType=1,           /* ixkTypeString */
                    lPrec=20,           /* VerbiageData */
                    lBegPos=299,
                    lEndPos=320,
                    lMaxLen=21
                },
                new stHdrOO4Ocol
                {
                    siColId=7,
                    szName="Note", /* 4000e4e3 ? */
                    siType=1,      /* ixkTypeString */
                    lPrec=4000,    /* SelfCare? */
                    lBegPos=322,
                    lEndPos=4323,
                    lMaxLen=4001
                },
                new stHdrOO4Ocol
                {
                    siColId=8,
                    szName="Order", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=4325,
                    lEndPos=4333,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=9,
                    szName="Deleted", /* yn */
                    siType=2,         /* ixkTypeLong */
                    lPrec=5,          /* ynPrec */
                    lBegPos=4335,
                    lEndPos=4343,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=10,
                    szName="Audit", /* Integer */ /* audit */
                    siType=2,        /* ixkTypeLong */
                    lPrec=10,        /* lGCRf_MaxStrLen */
                    lBegPos=4345,
                    lEndPos=4353,
                    lMaxLen=8
                }
            };

            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXPDXH = new List<stHdrOO4Oindex>();

            /* Index 0 (TXPDXH_PRIMARY) */
            pConIndx_0_TXPDXH.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPDXH",
                siIdxId = 1,
                szName = "TXPDXH_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            /* Index 1 (TXPDXH_TXPDX) */
            pConIndx_0_TXPDXH.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPDXH",
                siIdxId = 2,
                szName = "TXPDXH_TXPDX",
                siPrimary = 0, /* ixkFalse */
                siUnique = 0,  /* ixkFalse */
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // TXPDXH_TXPDX is non-unique over column 2 alone, so any number of rows may carry the
            // same TxPDx value, while column 1 stays unique through the primary index. Both keys
            // are one long column with lKeyLen 10.
            TXPDXH_idx = pConIndx_0_TXPDXH;

            // This is built last because siNumCol and siNumIdx read the list counts (10 and 2) and
            // would throw on null lists. lRecSize 4355 is the final lEndPos, 4353, plus two, ten
            // more than TXPDX's 4345. lBufSize 4386 is a literal 31 above it and does not track
            // column edits.
            TXPDXH_tab = new stHdrOO4Otbl() /* OO4Otbl */
            {
                szTableName = "TXPDXH",
                siNumCol = (short)TXPDXH_col.Count,
                lRecSize = 4355,
                lBufSize = 4386,
                pColumn = TXPDXH_col,
                siNumIdx = (short)TXPDXH_idx.Count,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx
            };
        }
    }
}
