/*
 * Describes the MSGEVENT table as constant metadata filled in by the constructor: eight columns
 * laid out at fixed byte offsets, a single-column primary index on the first column, and a header
 * combining them. GetTableDefn hands back the header, which is built last.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{

    //
    //This structure defines the data definition for the MSGEVENT Table
    //

    public class MSGEVENT
    {
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGEVENT_tab;
        }
        public MSGEVENT()
        {
            // Every type-2 column takes 8 bytes whatever its lPrec, so Order runs 10 to 18; the
            // type-1 columns take lPrec + 1, so Description with lPrec 30 runs 20 to 51 and
            // TriggerName begins at 53.
            MSGEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "TriggerName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
            };
            // lKeyLen 10 is MsgEvent's lMaxLen 8 plus the 2 bytes that separate columns.
            var input = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName="MSGEVENT", siIdxId = 1, szName="MSGEVENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 1 } }
            };
            MSGEVENT_idx = input;
            // lRecSize 126 is EMailType's lEndPos 124 plus 2; the header must be built after both
            // lists are assigned, or it would take nulls.
            MSGEVENT_tab = new stHdrOO4Otbl() { szTableName = "MSGEVENT", siNumCol = 8, lRecSize = 126, lBufSize = 162, pColumn = MSGEVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MSGEVENT_idx };
        }
    }
}
