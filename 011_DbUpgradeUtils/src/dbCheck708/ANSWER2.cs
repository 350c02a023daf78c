/*
 * Describes the ANSWER2 table as seven column records and two index records, one on PId and SId
 * and a primary one on Auto. The constructor joins them into a table record, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using Ocol = DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using Oindex = DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using Otbl = DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    public class ANSWER2
    {
        public List<Ocol> ANSWER2_col { get; set; }
        public List<Oindex> ANSWER2_idx { get; set; }
        public Otbl ANSWER2_tab { get; set; }
        public Otbl GetTableDefn()
        {
            return ANSWER2_tab;
        }

        public ANSWER2()
        {

            // Text's lMaxLen 64 is its lPrec 63 plus one, so it spans 40 to 104 and
            // ModifiedDateTime starts at 106.
            ANSWER2_col = new List<Ocol>()
            {new Ocol()
            {siColId = 1,szName = "Auto",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new Ocol()
            {siColId = 2,szName = "PId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
new Ocol()
            {siColId = 3,szName = "SId",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
new Ocol()
            {siColId = 4,szName = "Status",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
new Ocol()
            {siColId = 5,szName = "Text",siType = 96,lPrec = 63,lBegPos = 40,lEndPos = 104,lMaxLen = 64},
new Ocol()
            {siColId = 6,szName = "ModifiedDateTime",siType = 12,lPrec = 1,lBegPos = 106,lEndPos = 114,lMaxLen = 8},
new Ocol()
            {siColId = 7,szName = "User",siType = 2,lPrec = 10,lBegPos = 116,lEndPos = 124,lMaxLen = 8}
            };
            List<Oindex> ix = new List<Oindex>();
            // The two key fields give lKeyLen 20, which is the lPrec 10 of PId plus that of SId.
            // siColIdxId lists them by siColId in key order.
            ix.Add(new Oindex()
            {szTableName = "ANSWER2",siIdxId = 1,szName = "ANSWER2_PId",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20, siColIdxId = new short[] { 2,3 } });
            ix.Add(new Oindex()
            {szTableName = "ANSWER2",siIdxId = 2,szName = "ANSWER2_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 1} });

            ANSWER2_idx = ix;

            // The primary index is second in the list, hence siPrimaryIdx 1. lRecSize 126 is
            // User's lEndPos 124 plus 2.
            ANSWER2_tab = new Otbl()
            {szTableName = "ANSWER2",siNumCol = 7,lRecSize = 126,lBufSize = 154,pColumn = ANSWER2_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = ANSWER2_idx};

        }

    }}
