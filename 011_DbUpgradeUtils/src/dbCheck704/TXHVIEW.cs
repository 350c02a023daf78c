/*
 * Builds the in-memory definition of the TXHVIEW table: 31 columns, one unique primary index on
 * the first column, and a table descriptor that ties them together with counts and sizes. The
 * constructor fills the column list, then the index list, then the descriptor. That order is
 * required, because the descriptor reads both lists' counts. GetTableDefn returns the finished
 * descriptor. The first column here has the same name, type and size as the first column of
 * TXHVACC, TXHVDISC, TXHVHIDE and TXHVMOD.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// The class has no behaviour beyond construction. Each instance builds its own lists, so
    /// replacing a property on one instance does not affect another.
    /// </summary>
    public class TXHVIEW
    {
        // XHVIEW
        public List<stHdrOO4Ocol> TXHVIEW_col { get; set; }
        /// <summary>
        /// After construction this holds a single index, the primary index over TxHView, and its
        /// count feeds siNumIdx on the descriptor.
        /// </summary>
        public List<stHdrOO4Oindex> TXHVIEW_idx { get; set; }
        /// <summary>
        /// This is set last in the constructor, once both lists exist, and it is the value
        /// GetTableDefn hands out.
        /// </summary>
        public stHdrOO4Otbl TXHVIEW_tab { get; set; }

        /// <summary>
        /// Returns whatever TXHVIEW_tab holds when called, since the property has a public setter.
        /// Right after construction that is the descriptor assembled at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVIEW_tab;
        }


        /// <summary>
        /// Every number set here is a literal except siNumCol and siNumIdx, which are taken from
        /// the list counts when the descriptor is built.
        /// </summary>
        public TXHVIEW()
        {
            // Columns are listed in ascending siColId order, and byte positions rise in the same
            // order. Each lBegPos is two past the previous lEndPos. Three widths occur: longs take
            // 8 bytes whatever their lPrec (10 for TxHView, 5 for the flags), the string
            // Description takes lPrec + 1 = 31, and the PhaseFrom and PhaseTo arrays take lPrec +
            // 1 = 3. Position follows siColId rather than meaning: ShowNotes (25) and Sort3 (26)
            // sit after SortPToEnd, away from the other Show and Sort columns.
            TXHVIEW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Worked offsets: TxHView runs 0 to 8 and Description 10 to 41, so ShowStsE
                    // starts at 43. Each long then advances ten bytes (43, 53, 63 … 163) up to
                    // PhaseFrom at 173 to 176 and PhaseTo at 178 to 181. Longs resume at 183 and
                    // step by ten to HideInactive at 313 to 321. Widening any column shifts every
                    // later lBegPos and lEndPos and the record size.
                    siColId=1,
                    szName="TxHView", /* ButtonID */
                    siType=2,         /* ixkTypeLong */
                    lPrec=10,         /* lGCRf_MaxStrLen */
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Description", /* LongDesc30 */
                    siType=1,             /* ixkTypeString */
                    lPrec=30,             /* TXKeyValueLen */
                    lBegPos=10,
                    lEndPos=41,
                    lMaxLen=31
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="ShowStsE", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=43,
                    lEndPos=51,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="ShowStsP", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=53,
                    lEndPos=61,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="ShowStsI", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=63,
                    lEndPos=71,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=6,
                    szName="ShowStsC", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=73,
                    lEndPos=81,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=7,
                    szName="ShowStsA", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=83,
                    lEndPos=91,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=8,
                    szName="ShowStsV", /* yn */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,           /* ynPrec */
                    lBegPos=93,
                    lEndPos=101,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=9,
                    szName="ShowStrikeouts", /* yn */
                    siType=2,                /* ixkTypeLong */
                    lPrec=5,                 /* ynPrec */
                    lBegPos=103,
                    lEndPos=111,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=10,
                    szName="ShowDeleted", /* yn */
                    siType=2,             /* ixkTypeLong */
                    lPrec=5,              /* ynPrec */
                    lBegPos=113,
                    lEndPos=121,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=11,
                    szName="ShowNotesByMod", /* yn */
                    siType=2,                /* ixkTypeLong */
                    lPrec=5,                 /* ynPrec */
                    lBegPos=123,
                    lEndPos=131,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=12,
                    szName="ShowFullNotes", /* yn */
                    siType=2,               /* ixkTypeLong */
                    lPrec=5,                /* ynPrec */
                    lBegPos=133,
                    lEndPos=141,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=13,
                    szName="ShowSteps", /* yn */
                    siType=2,           /* ixkTypeLong */
                    lPrec=5,            /* ynPrec */
                    lBegPos=143,
                    lEndPos=151,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=14,
                    szName="ShowAppts", /* yn */
                    siType=2,           /* ixkTypeLong */
                    lPrec=5,            /* ynPrec */
                    lBegPos=153,
                    lEndPos=161,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=15,
                    szName="ShowRecalls", /* yn */
                    siType=2,             /* ixkTypeLong */
                    lPrec=5,              /* ynPrec */
                    lBegPos=163,
                    lEndPos=171,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=16,
                    szName="PhaseFrom", /* ExistingTxPhase */
                    siType=96,          /* 96 = ixkTypeArray */
                    lPrec=2,            /* twoByLen? */
                    lBegPos=173,
                    lEndPos=176,
                    lMaxLen=3
                },
                new stHdrOO4Ocol
                {
                    siColId=17,
                    szName="PhaseTo", /* ExistingTxPhase */
                    siType=96,        /* 96 = ixkTypeArray */
                    lPrec=2,          /* twoByLen? */
                    lBegPos=178,
                    lEndPos=181,
                    lMaxLen=3
                },
                new stHdrOO4Ocol
                {
                    siColId=18,
                    szName="DateFrom", /* Date */
                    siType=2,          /* ixkTypeLong */
                    lPrec=5,             /* ymdPrec */
                    lBegPos=183,
                    lEndPos=191,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=19,
                    szName="DateFromType", /* YMDTxNoteViewDateFilerType */
                    siType=2,              /* ixkTypeLong */
                    lPrec=5,               /* ViewFilterDateType */
                    lBegPos=193,
                    lEndPos=201,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=20,
                    szName="DateTo", /* Date */
                    siType=2,        /* ixkTypeLong */
                    lPrec=5,         /* ymdPrec */
                    lBegPos=203,
                    lEndPos=211,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=21,
                    szName="DateToType", /* YMDTxNoteViewDateFilerType */
                    siType=2,            /* ixkTypeLong */
                    lPrec=5,             /* ViewFilterDateType */
                    lBegPos=213,
                    lEndPos=221,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=22,
                    szName="Sort1", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=223,
                    lEndPos=231,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=23,
                    szName="Sort2", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=233,
                    lEndPos=241,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=24,
                    szName="SortPToEnd", /* ListOrder */
                    siType=2,            /* ixkTypeLong */
                    lPrec=5,             /* ListOrderPrec */
                    lBegPos=243,
                    lEndPos=251,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=25,
                    szName="ShowNotes", /* yn */
                    siType=2,           /* ixkTypeLong */
                    lPrec=5,            /* ynPrec */
                    lBegPos=253,
                    lEndPos=261,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=26,
                    szName="Sort3", /* ListOrder */
                    siType=2,       /* ixkTypeLong */
                    lPrec=5,        /* ListOrderPrec */
                    lBegPos=263,
                    lEndPos=271,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=27,
                    szName="ShowForms", /* yn */
                    siType=2,           /* ixkTypeLong */
                    lPrec=5,            /* ynPrec */
                    lBegPos=273,
                    lEndPos=281,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=28,
                    szName="AppUserFormat", /* YMDTxViewFormat */
                    siType=2,               /* ixkTypeLong */
                    lPrec=5,                /* HIV_TxViewFormatPrec? */
                    lBegPos=283,
                    lEndPos=291,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=29,
                    szName="ListTxByAppoint", /* yn */
                    siType=2,                 /* ixkTypeLong */
                    lPrec=5,                  /* ynPrec */
                    lBegPos=293,
                    lEndPos=301,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=30,
                    szName="SortTxNotesByTx", /* yn */
                    siType=2,                 /* ixkTypeLong */
                    lPrec=5,                  /* ynPrec */
                    lBegPos=303,
                    lEndPos=311,
                    lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=31,
                    szName="HideInactive", /* yn */
                    siType=2,              /* ixkTypeLong */
                    lPrec=5,               /* ynPrec */
                    lBegPos=313,
                    lEndPos=321,
                    lMaxLen=8
                }
            };


            /* Index Tables */
            List<stHdrOO4Oindex> pConIndx_0_TXHVIEW = new List<stHdrOO4Oindex>();

            /* Index 0 (TXHVIEW_PRIMARY) */
            pConIndx_0_TXHVIEW.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXHVIEW",
                siIdxId = 1,
                szName = "TXHVIEW_PRIMARY",
                siPrimary = 1, /* ixkTrue */
                siUnique = 1,  /* ixkTrue */
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // The primary key is TxHView alone and unique, so each row is identified by that
            // single long. lKeyLen 10 is its ten-byte slot. Every other column, including the Show
            // flags, the date filters and the Sort columns, is outside any index in this list.
            TXHVIEW_idx = pConIndx_0_TXHVIEW;

            // siNumCol reads 31 and siNumIdx 1 from the lists. lRecSize 323 is HideInactive's
            // lEndPos, 321, plus the two-byte gap that follows every column, so a column added
            // after it would move this to its new lEndPos plus two. lBufSize 490 is a literal that
            // is not derived from the column list and must be set by hand when the layout changes.
            TXHVIEW_tab = new stHdrOO4Otbl() /* TXHVIEW_tab */
            {
                szTableName = "TXHVIEW",
                siNumCol = (short)TXHVIEW_col.Count,
                lRecSize = 323,
                lBufSize = 490,
                pColumn = TXHVIEW_col,
                siNumIdx = (short)TXHVIEW_idx.Count,
                siPrimaryIdx = 0,                    /* coded value (not offset) */
                pIndex = TXHVIEW_idx
            };
        }
    }
}
