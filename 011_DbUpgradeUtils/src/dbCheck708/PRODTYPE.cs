/*
 * Describes the expected PRODTYPE table layout as fixed data. The constructor builds seven column
 * descriptors with byte offsets, then one primary index over the first column, then a table header
 * that points at both lists and records their counts and the record size. GetTableDefn returns
 * that header; nothing is read or computed at run time.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PRODTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PRODTYPE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PRODTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PRODTYPE_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever a caller has since assigned to
        /// PRODTYPE_tab. Nothing is rebuilt or checked.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
        }

        public PRODTYPE()
        {
            // Offsets follow one rule. lEndPos = lBegPos + lMaxLen, and each column starts two
            // bytes after the previous lEndPos. Code spans 0..2, so Description begins at 4 and
            // ends at 4 + 21 = 25; Type then begins at 27.
            PRODTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // For siType 96, lMaxLen is lPrec + 1 (Code 1 → 2, Description 20 → 21). The
                    // siType 2 columns take 8 bytes with lPrec 5.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 2,
                    lMaxLen = 2
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 4,
                    lEndPos = 25,
                    lMaxLen = 21
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 27,
                    lEndPos = 35,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "RequestsLimited",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 37,
                    lEndPos = 45,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "SubType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 47,
                    lEndPos = 55,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "HygOnChildren",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "HygOnLowPerioRiskPt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8
                },
            };
            // lKeyLen is the key column's lMaxLen plus 2: Code has lMaxLen 2, which gives 4.
            // siColIdxId names columns by siColId, not by list position.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> t = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            t.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PRODTYPE",
                siIdxId = 1,
                szName = "PRODTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[1] { 1, },
            });
            PRODTYPE_idx = t;
            // Built last because its initializer reads PRODTYPE_col and PRODTYPE_idx at this
            // moment; built any earlier, it would capture null from the unset auto-properties.
            // siNumCol 7 and siNumIdx 1 are literals that equal the list counts. lRecSize 77 is
            // the last lEndPos 75 plus 2. siPrimaryIdx 0 is the zero-based position of
            // PRODTYPE_PRIMARY in the index list.
            PRODTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PRODTYPE",
                siNumCol = 7,
                lRecSize = 77,
                lBufSize = 106,
                pColumn = PRODTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRODTYPE_idx,
            };
        }

    }
}
