/*
 * Describes the ANESUNIT table as seven column records, one primary index record and a table
 * record built from both, all set up in the constructor. GetTableDefn returns the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using Ocol = DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using Oindex = DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using Otbl = DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    public class ANESUNIT
    {
        public List<Ocol> ANESUNIT_col { get; set; }
        public List<Oindex> ANESUNIT_idx { get; set; }
        public Otbl ANESUNIT_tab { get; set; }
        public Otbl GetTableDefn()
        {
            return ANESUNIT_tab;
        }

        public ANESUNIT()
        {

            // Name is the only column with siType 1, and its lMaxLen 31 is one more than its lPrec
            // 30. The siType 2 columns keep lMaxLen 8 whether their lPrec is 10 or 5.
            ANESUNIT_col = new List<Ocol>()
            {new Ocol()
            {siColId = 1,szName = "AnesUnit",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new Ocol()
            {siColId = 2,szName = "Name",siType = 1,lPrec = 30,lBegPos = 10,lEndPos = 41,lMaxLen = 31},
new Ocol()
            {siColId = 3,szName = "Order",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
new Ocol()
            {siColId = 4,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 53,lEndPos = 61,lMaxLen = 8},
new Ocol()
            {siColId = 5,szName = "IsPercentage",siType = 2,lPrec = 5,lBegPos = 63,lEndPos = 71,lMaxLen = 8},
new Ocol()
            {siColId = 6,szName = "IsPerKg",siType = 2,lPrec = 5,lBegPos = 73,lEndPos = 81,lMaxLen = 8},
new Ocol()
            {siColId = 7,szName = "IsContinued",siType = 2,lPrec = 5,lBegPos = 83,lEndPos = 91,lMaxLen = 8}
            };
            List<Oindex> ix = new List<Oindex>();
            // siColIdxId holds one-based siColId values, so { 1 } keys on AnesUnit, and
            // siFldsInKey equals the array length.
            ix.Add(new Oindex()
            {szTableName = "ANESUNIT",siIdxId = 1,szName = "ANESUNIT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 1} });

            ANESUNIT_idx = ix;

            // siPrimaryIdx 0 is the primary index's zero-based place in the list. lRecSize 93 is
            // IsContinued's lEndPos 91 plus 2.
            ANESUNIT_tab = new Otbl()
            {szTableName = "ANESUNIT",siNumCol = 7,lRecSize = 93,lBufSize = 122,pColumn = ANESUNIT_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = ANESUNIT_idx};

        }

    }}
