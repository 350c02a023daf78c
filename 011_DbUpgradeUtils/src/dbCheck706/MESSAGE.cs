/*
 * Describes the MESSAGE table as seventeen columns, four indexes and a header, all created in the
 * constructor. The header is built last and keeps references to the same column and index list
 * objects, and GetTableDefn returns that header. Each column sits in a slot of lMaxLen plus 2
 * positions laid end to end, which fixes every lBegPos and lEndPos and the total lRecSize. Three
 * 4001-long text slots account for most of the record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MESSAGE
    {
        /// <summary>
        /// The header's pColumn refers to this list object, so replacing the list after
        /// construction leaves the header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> MESSAGE_col { get; set; } = null;
        public List<stHdrOO4Oindex> MESSAGE_idx { get; set; } = null;
        public stHdrOO4Otbl MESSAGE_tab { get; set; } = null;

        /// <summary>
        /// Returns the header built by the constructor, and every call gets the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MESSAGE_tab;
        }

        public MESSAGE()
        {
            MESSAGE_col = new List<stHdrOO4Ocol>();
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"Message",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            );
            // Date has siType 12 and lPrec 1 but takes the same 8-long slot as the siType 2
            // columns around it. Time is kept as a separate siType 2 column.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"Sender",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            );
            // Subject is siType 1 with lPrec 4000, so lMaxLen is 4001 and the slot runs 40 to
            // 4041. TEXT then starts at 4043.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"Subject",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 40,
                    lEndPos = 4041,
                    lMaxLen = 4001
                }
            );
            // siType 112 columns take a fixed lMaxLen of 484 whatever lPrec is, so TEXT spans 4043
            // to 4527.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"TEXT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 4043,
                    lEndPos = 4527,
                    lMaxLen = 484
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4529,
                    lEndPos = 4537,
                    lMaxLen = 8
                }
            );
            // Recipients starts at 4527 + 2 = 4539 and ends at 4539 + 4001 = 8540.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"Recipients",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4539,
                    lEndPos = 8540,
                    lMaxLen = 4001
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)9,
                    szName = (String)"IsPriority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8542,
                    lEndPos = 8550,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)10,
                    szName = (String)"UMsgFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8552,
                    lEndPos = 8560,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)11,
                    szName = (String)"IsAutoReply",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8562,
                    lEndPos = 8570,
                    lMaxLen = 8
                }
            );
            // CCRecipients spans 8572 to 12573, another 4001-long slot.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)12,
                    szName = (String)"CCRecipients",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 8572,
                    lEndPos = 12573,
                    lMaxLen = 4001
                }
            );
            // HashValue, with lPrec 45, gets lMaxLen 46, so it runs from 12575 to 12621.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)13,
                    szName = (String)"HashValue",
                    siType = 1,
                    lPrec = 45,
                    lBegPos = 12575,
                    lEndPos = 12621,
                    lMaxLen = 46
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)14,
                    szName = (String)"SenderRespiUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 12623,
                    lEndPos = 12631,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)15,
                    szName = (String)"SendEMail",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 12633,
                    lEndPos = 12641,
                    lMaxLen = 8
                }
            );
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)16,
                    szName = (String)"EMailType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 12643,
                    lEndPos = 12651,
                    lMaxLen = 8
                }
            );
            // EMailStatus is the last column and ends at 12661, which gives lRecSize 12663.
            MESSAGE_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)17,
                    szName = (String)"EMailStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 12653,
                    lEndPos = 12661,
                    lMaxLen = 8
                }
            );

            MESSAGE_idx = new List<stHdrOO4Oindex>();
            // Keys on column 17, EMailStatus, so lKeyLen is 8 + 2 = 10.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 1,
                    szName = "MESSAGE_EMAILSTATUSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 17 }
                }
            );
            // MESSAGE_PRIMARY is second in the list, which is why the header's siPrimaryIdx is 1
            // even though siIdxId here is 2.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 2,
                    szName = "MESSAGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // Keys on column 4, Sender, which is also 10 long.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 3,
                    szName = "MESSAGE_SENDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                }
            );
            // Lists no key columns, so siFldsInKey and lKeyLen are 0. It is marked unique but not
            // primary.
            MESSAGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MESSAGE",
                    siIdxId = 4,
                    szName = "SYS_IL0000035101C00006$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );

            // siNumCol 17 and siNumIdx 4 are typed in, not derived from the lists, so they need
            // updating whenever columns or indexes are added or removed.
            MESSAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "MESSAGE",
                siNumCol = 17,
                lRecSize = 12663,
                lBufSize = 12722,
                pColumn = MESSAGE_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = MESSAGE_idx
            };


        }
    }
}
