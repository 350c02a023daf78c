/*
 * Holds a fixed description of table TXPOPTH: thirteen column descriptors, a unique primary index
 * on TxPOptH, a non-unique index on TxPOpt, and a header that carries both lists with the record
 * sizes. Apart from the leading TxPOptH column, the columns repeat those of TXPOPT with the same
 * names, types, precisions and widths, each placed ten positions later. The constructor builds the
 * columns, then the indexes, then the header that is given both lists. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class TXPOPTH
    {
        /// <summary>
        /// Column ids run 1 to 13 in list order, and the index entries name their key columns by
        /// these ids. So TxPOpt is id 2 here, not id 1 as it is in TXPOPT.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXPOPTH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXPOPTH_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXPOPTH_tab { get; set; }

        /// <summary>
        /// Returns the current value of TXPOPTH_tab. That is the constructor's header unless
        /// something has since assigned the public property.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPTH_tab;
        }

        public TXPOPTH()
        {

            // Every column starts two positions after the previous lEndPos. With TxPOptH taking 0
            // to 8, TxPOpt starts at 10, and Description (lPrec 60, lMaxLen 61) spans 30 to 91, so
            // NeedsConsultantAppr starts at 93. The 8-wide entries keep width 8 even where lPrec
            // is 0 or 5.
            TXPOPTH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
             {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = @"TxPOptH",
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
                    szName = @"Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 30,
                    lEndPos = 91,
                    lMaxLen = 61
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = @"NeedsConsultantAppr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = @"InstructorApproved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = @"Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = @"InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = @"AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = @"AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = @"AppNA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = @"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8
                },
             };

            // List order fixes each index's position. The header's siPrimaryIdx 0 matches the
            // first entry added, which is the one with siIdxId 1.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lstTXPOPTH = new List<dbCheckShared.stHdrOO4Oindex>();

            //primary
            lstTXPOPTH.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPOPTH"
                ,
                siIdxId = 1
                ,
                szName = @"TXPOPTH_PRIMARY"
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
            // This index is keyed by TxPOpt alone, through siColId 2, and lKeyLen 10 covers that
            // one field. It has siUnique 0, so unlike the primary index it is not flagged unique.
            lstTXPOPTH.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = @"TXPOPTH"
                ,
                siIdxId = 2
                ,
                szName = @"TXPOPTH_TXPOPT"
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
            // This has to run before the header is built below. pIndex is set from this property,
            // which stays null until this assignment.
            TXPOPTH_idx = lstTXPOPTH;

            // lRecSize 183 is Audit's lEndPos of 181 plus two. That is ten more than TXPOPT's 173,
            // matching the extra leading column. siNumCol 13 and siNumIdx 2 are literals to keep
            // in step with the lists, and lBufSize 250 is another literal.
            TXPOPTH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = @"TXPOPTH",
                siNumCol = 13,
                lRecSize = 183,
                lBufSize = 250,
                pColumn=TXPOPTH_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=TXPOPTH_idx

            };
        }
    }
}
