/*
 * Defines the CUSTMSG table layout: five columns, one unique primary index on MessageId and the
 * table record that ties them together. The constructor creates them and GetTableDefn exposes the
 * record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CUSTMSG
    {
        public List <stHdrOO4Ocol> CUSTMSG_col  { get; set; } 
        public List <stHdrOO4Oindex> CUSTMSG_idx { get; set; }
        public stHdrOO4Otbl CUSTMSG_tab { get; set; }


        //get table definition for use elsewhere
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTMSG_tab;
        }

        public CUSTMSG()
        {
            // Message is the wide column, with lPrec 4000 and lMaxLen 4001. It ends at 4021, so
            // LANGCD starts two bytes later at 4023, and every later offset shifts with it.
            CUSTMSG_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "MessageId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "Message", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001 }, new stHdrOO4Ocol { siColId = 4, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7 }, new stHdrOO4Ocol { siColId = 5, szName = "MessageType", siType = 2, lPrec = 5, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8 } };
            CUSTMSG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CUSTMSG",
                    siIdxId = 1,
                    szName = "CUSTMSG_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 4042 equals MessageType's lEndPos, 4040, plus 2. siPrimaryIdx 0 points at
            // the only entry in CUSTMSG_idx, and siNumCol 5 must match the column list.
            CUSTMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTMSG",
                siNumCol = 5,
                lRecSize = 4042,
                lBufSize = 4058,
                pColumn = CUSTMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTMSG_idx
            };
        }
    }
}
