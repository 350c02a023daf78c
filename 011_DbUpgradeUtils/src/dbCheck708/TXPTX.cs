/*
 * Holds a fixed description of table TXPTX: thirty column descriptors, four single-field index
 * descriptors, and a header that carries both lists together with the record sizes. The
 * constructor fills the column list, then the index list, and builds the header last because it is
 * handed both lists as pColumn and pIndex. GetTableDefn returns that header, and callers reach
 * every column and index through it. All values are literals written into the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Each instance builds new lists in its constructor, so two TXPTX objects do not share
    /// descriptor lists. Changing one object's lists leaves the other's untouched.
    /// </summary>
    public class TXPTX
    {
        /// <summary>
        /// Column ids run 1 to 30 in list order, and the index entries' siColIdxId values match
        /// these ids, for example 28 for Treatme2Id. Assigning a new list here after construction
        /// does not change the header's pColumn, which keeps what the constructor gave it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPTX_col { get; set; }
        /// <summary>
        /// Index descriptors are stored in the order they were added: the primary first, then
        /// Treatme2Id, TxPlan and TxPOpt. This is not column order.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPTX_idx { get; set; }

        /// <summary>
        /// The header returned by GetTableDefn. Its setter is public, so a caller can replace it,
        /// and later calls then return the replacement.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPTX_tab { get; set; }

        /// <summary>
        /// Reads the property on each call, so it follows any reassignment of TXPTX_tab, including
        /// one to null.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPTX_tab;
        }

        /// <summary>
        /// Runs three build steps in the order columns, indexes, header. Reordering them would hand
        /// the header null lists, since both list properties stay null until assigned.
        /// </summary>
        public TXPTX()
        {

            // Each column's slot runs from lBegPos for lMaxLen positions to lEndPos, and the next
            // column starts two positions after that, so offsets accumulate along the list. TxPTx
            // runs 0 to 8, TxPOpt 10 to 18, TxPlan 20 to 28 and TxPTxType 30 to 38. Text then runs
            // 40 to 4041, so TxPTxDateTime starts at 4043. Changing any width shifts every later
            // lBegPos and lEndPos, and lRecSize with them.
            TXPTX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
             {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Widths follow siType. siType 1 and 96 entries have lMaxLen equal to lPrec
                    // plus 1: Text's 4000 gives 4001, Code's 7 gives 8, Status's 1 gives 2 and
                    // Discipline's 15 gives 16. siType 2 and 12 entries are 8 wide whatever lPrec
                    // says, including Total, InsTotal and Unit at lPrec 0.
                    siColId = 1,
                    szName = @"TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = @"TxPOpt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = @"TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = @"TxPTxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = @"Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 40,
                    lEndPos = 4041,
                    lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = @"TxPTxDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = @"Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = @"Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4074,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = @"Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 4076,
                    lEndPos = 4084,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = @"Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 4086,
                    lEndPos = 4147,
                    lMaxLen = 61
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = @"MacroSeq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4149,
                    lEndPos = 4157,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = @"Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 4159,
                    lEndPos = 4163,
                    lMaxLen = 4
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = @"Site2",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 4165,
                    lEndPos = 4169,
                    lMaxLen = 4
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = @"Surface",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4171,
                    lEndPos = 4178,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = @"Phase",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 4180,
                    lEndPos = 4183,
                    lMaxLen = 3
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = @"Sequence",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4185,
                    lEndPos = 4193,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = @"Status",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 4195,
                    lEndPos = 4197,
                    lMaxLen = 2
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = @"Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 4199,
                    lEndPos = 4207,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = @"InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 4209,
                    lEndPos = 4217,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = @"HeldTotal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4219,
                    lEndPos = 4227,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = @"ClaimDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 4229,
                    lEndPos = 4240,
                    lMaxLen = 11
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = @"Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4242,
                    lEndPos = 4258,
                    lMaxLen = 16
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = @"Unit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 4260,
                    lEndPos = 4268,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = @"Custom1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4270,
                    lEndPos = 4277,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = @"Custom2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4279,
                    lEndPos = 4286,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = @"PtAccepted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4288,
                    lEndPos = 4296,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 27,
                    szName = @"PtAcceptDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4298,
                    lEndPos = 4306,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 28,
                    szName = @"Treatme2Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4308,
                    lEndPos = 4316,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 29,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4318,
                    lEndPos = 4326,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 30,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4328,
                    lEndPos = 4336,
                    lMaxLen = 8
                },
             };

            // List position matters here. The header's siPrimaryIdx 0 matches the first entry
            // added below, which has siIdxId 1. The siIdxId values 1 to 4 follow the order of the
            // Add calls.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPTX = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPTX.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPTX"
                ,
                siIdxId = 1
                ,
                szName = @"TXPTX_PRIMARY"
                ,
                siPrimary = 1
                ,
                siUnique = 1
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
1
}
            });
            // This index keys on the 28th column. siColIdxId holds 28, the siColId of Treatme2Id,
            // whose slot runs 4308 to 4316, and lKeyLen is 10 for that one field.
            lstTXPTX.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPTX"
                ,
                siIdxId = 2
                ,
                szName = @"TXPTX_TREATME2ID"
                ,
                siPrimary = 0
                ,
                siUnique = 0
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
28
}
            });
            // This index keys on TxPlan (siColId 3) alone and is not flagged unique, like the
            // other secondary indexes. Its lKeyLen of 10 is the per-field length used by every key
            // in this table.
            lstTXPTX.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPTX"
                ,
                siIdxId = 3
                ,
                szName = @"TXPTX_TXPLAN"
                ,
                siPrimary = 0
                ,
                siUnique = 0
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
3
}
            });
            // This index keys on TxPOpt (siColId 2). It is added last even though TxPOpt comes
            // before TxPlan in the columns, so its list position is 3 and its siIdxId is 4.
            lstTXPTX.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPTX"
                ,
                siIdxId = 4
                ,
                szName = @"TXPTX_TXPOPT"
                ,
                siPrimary = 0
                ,
                siUnique = 0
                ,
                siFldsInKey = 1
                ,
                lKeyLen = 10
                ,
                siColIdxId = new short[1] {
2
}
            });
            // This has to be set before the header is built, because the header reads this
            // property for pIndex.
            TXPTX_idx = lstTXPTX;

            // lRecSize 4338 is Audit's lEndPos of 4336 plus the two-position gap, and the Text
            // column alone takes 4001 of it. siNumCol 30 and siNumIdx 4 are literals that must be
            // kept equal to the list counts by hand. lBufSize 4442 is another literal with no
            // formula here.
            TXPTX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPTX",
                siNumCol = 30,
                lRecSize = 4338,
                lBufSize = 4442,
                pColumn=TXPTX_col,
                siNumIdx=4,
                siPrimaryIdx=0,
                pIndex=TXPTX_idx

            };
        }
    }
}
