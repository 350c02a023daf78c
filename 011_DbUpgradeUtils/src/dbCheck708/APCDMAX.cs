/*
 * Describes the APCDMAX table as seven column records, a primary index on ApCdMax and a two-column
 * index on Provider and ApptCode. The constructor combines them into a table record that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using Ocol = DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using Oindex = DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using Otbl = DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    public class APCDMAX
    {
        public List<Ocol> APCDMAX_col { get; set; }
        public List<Oindex> APCDMAX_idx { get; set; }
        public Otbl APCDMAX_tab { get; set; }
        public Otbl GetTableDefn()
        {
            return APCDMAX_tab;
        }

        public APCDMAX()
        {

            // The siType 96 columns take lMaxLen equal to lPrec plus one (Provider 11, ApptCode
            // 16), and the others use 8. Each column begins two past the previous column's
            // lEndPos.
            APCDMAX_col = new List<Ocol>()
            {new Ocol()
            {siColId = 1,szName = "ApCdMax",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new Ocol()
            {siColId = 2,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},
new Ocol()
            {siColId = 3,szName = "ApptCode",siType = 96,lPrec = 15,lBegPos = 23,lEndPos = 39,lMaxLen = 16},
new Ocol()
            {siColId = 4,szName = "StartTime",siType = 2,lPrec = 10,lBegPos = 41,lEndPos = 49,lMaxLen = 8},
new Ocol()
            {siColId = 5,szName = "EndTime",siType = 2,lPrec = 10,lBegPos = 51,lEndPos = 59,lMaxLen = 8},
new Ocol()
            {siColId = 6,szName = "Limit",siType = 2,lPrec = 5,lBegPos = 61,lEndPos = 69,lMaxLen = 8},
new Ocol()
            {siColId = 7,szName = "AllowBacktoBack",siType = 2,lPrec = 5,lBegPos = 71,lEndPos = 79,lMaxLen = 8}
            };
            List<Oindex> ix = new List<Oindex>();
            // This index is added first, so siPrimaryIdx below is 0 even though a second index
            // follows it.
            ix.Add(new Oindex()
            {szTableName = "APCDMAX",siIdxId = 1,szName = "APCDMAX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId = new short[] { 1} });
            // siColIdxId { 2, 3 } names Provider then ApptCode by siColId, and siFldsInKey 2
            // matches that count.
            ix.Add(new Oindex()
            {szTableName = "APCDMAX",siIdxId = 2,szName = "APCDMAX_PROVAPPTCODE",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 31, siColIdxId = new short[] { 2,3 } });

            APCDMAX_idx = ix;

            // lRecSize 81 is AllowBacktoBack's lEndPos 79 plus 2, and siNumIdx 2 matches the two
            // Add calls.
            APCDMAX_tab = new Otbl()
            {szTableName = "APCDMAX",siNumCol = 7,lRecSize = 81,lBufSize = 106,pColumn = APCDMAX_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = APCDMAX_idx};

        }

    }}
