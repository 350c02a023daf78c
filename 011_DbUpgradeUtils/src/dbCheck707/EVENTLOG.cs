/*
 * Declares the EVENTLOG table layout: five columns, a unique primary index on the first column,
 * and a table descriptor tying them together that GetTableDefn returns as built. Offsets follow
 * lEndPos = lBegPos + lMaxLen, with two bytes between one column's end and the next column's
 * start.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    public class EVENTLOG
    {
        public List<stHdrOO4Ocol> EVENTLOG_col { get; set; }
        public List<stHdrOO4Oindex> EVENTLOG_idx { get; set; }
        public stHdrOO4Otbl EVENTLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EVENTLOG_tab;
        }

        /// <summary>
        /// Each call builds fresh lists, so separate instances never share descriptor objects.
        /// </summary>
        public EVENTLOG()
        {


            // Date, User and StationId each take 8 bytes regardless of lPrec. InfoText has lPrec
            // 4000 and takes 4001 bytes, from 53 to 4054, which is most of the record.
            EVENTLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 2,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "StationId",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "EventType",
                siType = 1,
                lPrec = 20,
                lBegPos = 30,
                lEndPos = 51,
                lMaxLen = 21,
                },
                new stHdrOO4Ocol
                {
                   siColId = 5,
                szName = "InfoText",
                siType = 1,
                lPrec = 4000,
                lBegPos = 53,
                lEndPos = 4054,
                lMaxLen = 4001,
                },
            };
            // The key is the single column Date with siUnique 1, so uniqueness rests on that value
            // alone; lKeyLen 10 is its 8 bytes plus 2.
            EVENTLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "EVENTLOG",
                    siIdxId         = 1,
                    szName          = "EVENTLOG_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 1,
                    lKeyLen         = 10,
                    siColIdxId      = new short[] { 1 },
                 },
            };

            // Assigned after both lists so that pColumn and pIndex are not null. lRecSize 4056
            // equals InfoText's lEndPos 4054 plus 2, and lBufSize is 14 larger.
            EVENTLOG_tab = new stHdrOO4Otbl
            {
                szTableName     = "EVENTLOG",
                siNumCol        = 5,
                lRecSize        = 4056,
                lBufSize        = 4070,
                pColumn         = EVENTLOG_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = EVENTLOG_idx
            };
        }
    }
}
