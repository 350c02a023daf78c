/*
 * Describes the MSGEVENT_SLEVEL table, whose two 8-byte columns, MsgEvent and SLevel, together
 * form its only key, which is primary. The constructor builds the columns, the index and the
 * header in that order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MSGEVENT_SLEVEL
    {
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGEVENT_SLEVEL_tab;
        }

        public MSGEVENT_SLEVEL()
        {
            MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        { siColId = 1, szName = "MsgEvent", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> ListIdx = new List<stHdrOO4Oindex>();
            // Both columns form the key, so lKeyLen 20 is (8 + 2) twice. It matches lRecSize 20
            // below, which is SLevel's lEndPos 18 plus two.
            ListIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSGEVENT_SLEVEL", siIdxId = 1, szName = "MSGEVENT_SLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[]
                {
                    1, 2
                }
            });
            MSGEVENT_SLEVEL_idx = ListIdx;


            MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT_SLEVEL", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = MSGEVENT_SLEVEL_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = MSGEVENT_SLEVEL_idx
            };
        }

    }
}
