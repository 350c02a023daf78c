/*
 * Describes the MSGEVENT table: nine columns, a single-column primary index on MsgEvent, and a
 * table header built from both lists in the constructor and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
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
            // Description and TriggerName are lPrec 30 strings taking 31 bytes each. Description
            // spans 20 to 51, and TriggerName begins at 53, two bytes after that end. The
            // remaining columns are siType 2 and take 8 bytes each.
            MSGEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        { siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
                new stHdrOO4Ocol
        { siColId = 4, szName = "TriggerName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
                new stHdrOO4Ocol
        { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 6, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 7, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 8, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 9, szName = "UseSLevel", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> ListIdx = new List<stHdrOO4Oindex>();
            // siColIdxId { 1 } points at MsgEvent by siColId. lKeyLen 10 is its 8 bytes plus two.
            ListIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGEVENT", siIdxId = 1, szName = "MSGEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            MSGEVENT_idx = ListIdx;


            // lRecSize 136 is UseSLevel's lEndPos 134 plus two. The header must be created after
            // MSGEVENT_col and MSGEVENT_idx are assigned, or pColumn and pIndex would be null.
            MSGEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT", siNumCol = 9, lRecSize = 136, lBufSize = 178, pColumn = MSGEVENT_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = MSGEVENT_idx
            };
        }

    }
}
