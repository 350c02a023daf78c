using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CUSTMSG table. It holds custom message text per profile and language, keyed
    /// only by MessageId.
    /// </summary>
    public class CUSTMSG
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CUSTMSG Record size is 4042, total 5 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CUSTMSG_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CUSTMSG_idx { get; set; }
        public stHdrOO4Otbl CUSTMSG_tab { get; set; }
        /// <summary>
        /// Returns the description built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTMSG_tab;
        }

        public CUSTMSG()
        {
            // Message Char[4000] takes 4001 bytes, from 20 to 4021. This is why the columns after
            // it start at 4023 and 4032. MessageType ends at 4040, so the record size is 4042.
            // Changing the Message width moves both later columns.
            CUSTMSG_col = new List<stHdrOO4Ocol>
            {
                // CUSTMSG Record size 4042;
                //  field: MessageID, MessageId, Number[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="MessageId",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Message Profile ID, ProfileId, Number[10] : [10 - 18]
                new stHdrOO4Ocol{siColId=2, szName="ProfileId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                //			    field: Custom Message, Message, Char[4000] : [20 - 4021]
                new stHdrOO4Ocol{siColId=3, szName="Message",siType=1,lPrec=4000,lBegPos=20,lEndPos=4021,lMaxLen=4001},
                //			    field: Language Code, LANGCD, LANGCD Type String[6] : [4023 - 4030]
                new stHdrOO4Ocol{siColId=4, szName="LANGCD",siType=96,lPrec=6,lBegPos=4023,lEndPos=4030,lMaxLen=7},
                //			    field: Type of message
                //<0=Neither, 1=No Data Message, 2=EOB, 3= Patient, 4=Provider, 5=Insurance, 6=System >, MessageType, Small Integer[5] : [4032 - 4040]
                new stHdrOO4Ocol{siColId=5, szName="MessageType",siType=2,lPrec=5,lBegPos=4032,lEndPos=4040,lMaxLen=8},
            };

         // Only MessageId is in the key, a single 10-byte slot, so lKeyLen is 10. ProfileId and
         // LANGCD are not indexed here.
         CUSTMSG_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CUSTMSG",siIdxId=1,szName="CUSTMSG_PK",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
					siColIdxId = new short[] { 1, },
            },

            };

            // siPrimaryIdx 0 points to CUSTMSG_PK. siNumCol 5 must match CUSTMSG_col.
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
