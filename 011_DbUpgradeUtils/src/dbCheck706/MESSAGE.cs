using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Expected layout of the MESSAGE table. Its three 4001-byte character columns make it the
    /// widest record in this set.
    /// </summary>
    public class MESSAGE
    {
        public List<stHdrOO4Ocol> MESSAGE_col { get; set; } = null;
        public List<stHdrOO4Oindex> MESSAGE_idx { get; set; } = null;
        public stHdrOO4Otbl MESSAGE_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return MESSAGE_tab;
        }

        /// <summary>
        /// Column ids 1..17 must follow the list order, because MESSAGE_EMAILSTATUSKEY refers to
        /// column 17 by id.
        /// </summary>
        public MESSAGE()
        {
            MESSAGE_col = new List<stHdrOO4Ocol>();
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"Message",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)0,
                    lEndPos = (Int64)8,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"Date",
                    siType = (short)12,
                    lPrec = (Int64)1,
                    lBegPos = (Int64)10,
                    lEndPos = (Int64)18,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"Time",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)20,
                    lEndPos = (Int64)28,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"Sender",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)30,
                    lEndPos = (Int64)38,
                    lMaxLen = (Int64)8
                }
            );
            // For character columns the size is precision + 1: 4000 + 1 = 4001. Subject ends at 40
            // + 4001 = 4041.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"Subject",
                    siType = (short)1,
                    lPrec = (Int64)4000,
                    lBegPos = (Int64)40,
                    lEndPos = (Int64)4041,
                    lMaxLen = (Int64)4001
                }
            );
            // This type 112 column takes 484 bytes at precision 1, so it spans 4043..4527.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"TEXT",
                    siType = (short)112,
                    lPrec = (Int64)1,
                    lBegPos = (Int64)4043,
                    lEndPos = (Int64)4527,
                    lMaxLen = (Int64)484
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"Deleted",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)4529,
                    lEndPos = (Int64)4537,
                    lMaxLen = (Int64)8
                }
            );
            // Recipients spans 4539 + 4001 = 4540 + 4000 = 8540. Every column after it shifts with
            // this size.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"Recipients",
                    siType = (short)1,
                    lPrec = (Int64)4000,
                    lBegPos = (Int64)4539,
                    lEndPos = (Int64)8540,
                    lMaxLen = (Int64)4001
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)9,
                    szName = (String)"IsPriority",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)8542,
                    lEndPos = (Int64)8550,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)10,
                    szName = (String)"UMsgFld",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)8552,
                    lEndPos = (Int64)8560,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)11,
                    szName = (String)"IsAutoReply",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)8562,
                    lEndPos = (Int64)8570,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)12,
                    szName = (String)"CCRecipients",
                    siType = (short)1,
                    lPrec = (Int64)4000,
                    lBegPos = (Int64)8572,
                    lEndPos = (Int64)12573,
                    lMaxLen = (Int64)4001
                }
            );
            // Precision 45 plus one byte gives 46, so HashValue ends at 12575 + 46 = 12621.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)13,
                    szName = (String)"HashValue",
                    siType = (short)1,
                    lPrec = (Int64)45,
                    lBegPos = (Int64)12575,
                    lEndPos = (Int64)12621,
                    lMaxLen = (Int64)46
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)14,
                    szName = (String)"SenderRespiUser",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)12623,
                    lEndPos = (Int64)12631,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)15,
                    szName = (String)"SendEMail",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)12633,
                    lEndPos = (Int64)12641,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)16,
                    szName = (String)"EMailType",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)12643,
                    lEndPos = (Int64)12651,
                    lMaxLen = (Int64)8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)17,
                    szName = (String)"EMailStatus",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)12653,
                    lEndPos = (Int64)12661,
                    lMaxLen = (Int64)8
                }
            );

            // The list order differs from the column order. The EMailStatus index comes first and
            // the primary key second, so siPrimaryIdx below is 1.
            MESSAGE_idx = new List<stHdrOO4Oindex>();
            // Key length is 8 + 2 = 10 for the single numeric column 17.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 1,
                    szName = "MESSAGE_EMAILSTATUSKEY",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 17 }
                }
            );
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 2,
                    szName = "MESSAGE_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 3,
                    szName = "MESSAGE_SENDER",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                }
            );
            // This entry has no key columns and a zero key length. It is the only such entry,
            // matching the table's single type 112 column.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 4,
                    szName = "SYS_IL0000035101C00006$$",
                    siPrimary = (short)0,
                    siUnique = (short)1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );

            // lRecSize is 12661 + 2 = 12663. siNumCol is 17, and siNumIdx is 4, counting the
            // zero-column entry.
            MESSAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "MESSAGE",
                siNumCol = (short)17,
                lRecSize = 12663,
                lBufSize = 12722,
                pColumn = MESSAGE_col,
                siNumIdx = 4,
                siPrimaryIdx = (short)1,
                pIndex = MESSAGE_idx
            };


        }
    }
}
