/*
 * Describes the stored table EOBCLMIT as three things: 31 column layouts, two index definitions,
 * and a table header that points at both lists. The constructor builds them in one pass: columns
 * first, then indexes, then the header. That order matters because the header's pColumn and pIndex
 * are taken from the two lists already built. GetTableDefn hands the header to callers. The class
 * does no checking of its own, so the numbers below only agree with each other because they were
 * written to match.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Reflection.Emit;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //---------------------------------------------------------------
    public class EOBCLMIT
    {
        /// <summary>
        /// Column layouts in siColId order. Each entry's lBegPos and lEndPos place the column
        /// inside the record that the header's lRecSize sizes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EOBCLMIT_col { get; set; }
        /// <summary>
        /// Index definitions. Their siColIdxId values are the 1-based siColId numbers of columns in
        /// EOBCLMIT_col.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EOBCLMIT_tab { get; set; }

        /// <summary>
        /// Returns whatever EOBCLMIT_tab holds now, which is the constructor's header unless a
        /// caller has assigned the property since.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            { return EOBCLMIT_tab; }
        }

        //-------------------------------
        public EOBCLMIT()
        {
            // Each column starts two bytes after the previous column's lEndPos, and lEndPos is
            // lBegPos plus lMaxLen. For example, EOBClmIt spans 0 to 8, so EOBClaim starts at 10.
            // ErrDesc, with lPrec 255 and lMaxLen 256, runs from 70 to 326, and ServiceIdQual
            // starts at 328. For siType 1, lMaxLen is lPrec plus one, while siType 2 and 12
            // columns take 8 bytes whatever their lPrec. Inserting or widening a column shifts
            // every later lBegPos and lEndPos, and the header's lRecSize with them.
            EOBCLMIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EOBType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "ErrDesc", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "ServiceIdQual", siType = 1, lPrec = 2, lBegPos = 328, lEndPos = 331, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "ServiceId", siType = 1, lPrec = 48, lBegPos = 333, lEndPos = 382, lMaxLen = 49 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "ProcMod", siType = 1, lPrec = 2, lBegPos = 384, lEndPos = 387, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "ProcMod2", siType = 1, lPrec = 2, lBegPos = 389, lEndPos = 392, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ProcMod3", siType = 1, lPrec = 2, lBegPos = 394, lEndPos = 397, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ProcMod4", siType = 1, lPrec = 2, lBegPos = 399, lEndPos = 402, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "LineItmChrgAmt", siType = 2, lPrec = 0, lBegPos = 404, lEndPos = 412, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "LineItmPmtAmt", siType = 2, lPrec = 0, lBegPos = 414, lEndPos = 422, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "NUBCRevCode", siType = 1, lPrec = 48, lBegPos = 424, lEndPos = 473, lMaxLen = 49 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "UnitsSvcPaidCnt", siType = 2, lPrec = 5, lBegPos = 475, lEndPos = 483, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "ServiceIdQual2", siType = 1, lPrec = 2, lBegPos = 485, lEndPos = 488, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "ServiceId2", siType = 1, lPrec = 48, lBegPos = 490, lEndPos = 539, lMaxLen = 49 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "Proc2Mod", siType = 1, lPrec = 2, lBegPos = 541, lEndPos = 544, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Proc2Mod2", siType = 1, lPrec = 2, lBegPos = 546, lEndPos = 549, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "Proc2Mod3", siType = 1, lPrec = 2, lBegPos = 551, lEndPos = 554, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Proc2Mod4", siType = 1, lPrec = 2, lBegPos = 556, lEndPos = 559, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "ProcDesc", siType = 1, lPrec = 80, lBegPos = 561, lEndPos = 642, lMaxLen = 81 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "OrigUnitsSvcCnt", siType = 2, lPrec = 5, lBegPos = 644, lEndPos = 652, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "DateStart", siType = 12, lPrec = 1, lBegPos = 654, lEndPos = 662, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "DateEnd", siType = 12, lPrec = 1, lBegPos = 664, lEndPos = 672, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "LocationNum", siType = 1, lPrec = 50, lBegPos = 674, lEndPos = 725, lMaxLen = 51 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "LineItemCtrl", siType = 1, lPrec = 50, lBegPos = 727, lEndPos = 778, lMaxLen = 51 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "PolicyFormId", siType = 1, lPrec = 50, lBegPos = 780, lEndPos = 831, lMaxLen = 51 }
        };

            // In each entry, siFldsInKey equals the length of siColIdxId. The first index keys on
            // columns 2 and 7 (EOBClaim and ErrCode) and is neither primary nor unique. The second
            // keys only on column 1.
            List<stHdrOO4Oindex> oObDefn = new List<stHdrOO4Oindex>();
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBCLMIT", siIdxId = 1, szName = "EOBCLMIT_EOBCLAIM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 7 } });
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBCLMIT", siIdxId = 2, szName = "EOBCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBCLMIT_idx = oObDefn;

            // siNumCol (31) and siNumIdx (2) repeat the sizes of the two lists rather than being
            // read from them, so they need editing whenever a column or index is added. lRecSize
            // 833 is the last column's lEndPos, 831, plus the same two-byte step used between
            // columns. siPrimaryIdx is 1 because the primary, unique index sits at zero-based
            // position 1 of the index list (its siIdxId is 2), so reordering that list means
            // changing this value.
            EOBCLMIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBCLMIT",
                siNumCol = 31,
                lRecSize = 833,
                lBufSize = 946,
                pColumn = EOBCLMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBCLMIT_idx
            };
        }


    }
}
