/*
 * Builds fixed in-memory definitions for seven tables, each made of columns, indexes and a table
 * header that points back to both lists. Each class's constructor fills its column list first,
 * then its index list, then the header that references those two lists. GetTableDefn hands that
 * header out. Nothing here reads a database, and the classes share no state. Each table follows
 * the same layout rules, so when a column or index is changed, the offsets, key lengths and sizes
 * that depend on it must be recomputed by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Drawing;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Holds the one-column MATUNIT definition. The class has no members beyond the three
    /// properties and the method that returns the header.
    /// </summary>
    public class MATUNIT
    {
        /// <summary>
        /// The header built in the constructor holds this same List instance as pColumn. Editing
        /// the list's contents shows through both, but assigning a new list here leaves pColumn on
        /// the old one.
        /// </summary>
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }
        /// <summary>
        /// Returns whatever the header property holds at the time of the call, so a value assigned
        /// through its setter replaces the constructor's result. Nothing is rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }

        /// <summary>
        /// The column and index lists are built before the header because the header's initializer
        /// reads both properties. Moving the header first would store null in pColumn and pIndex.
        /// </summary>
        public MATUNIT()
        {
            //-- Table MATUNIT Structure ------------------------------------------------------
            MATUNIT_col = new List<stHdrOO4Ocol>()
            {

                // UnitDesc
                new stHdrOO4Ocol {siColId = 1, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11}

            };
            // Every Add goes into the one list that is stored as the index list.
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key's columns. Here the only column is
            // UnitDesc with lMaxLen 11, so the key length is 11 + 2 = 13. Every index in this file
            // follows that sum.
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MATUNIT";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "MATUNIT_PRIMARY";
            tempvar3.siPrimary = 1;
            tempvar3.siUnique = 1;
            tempvar3.siFldsInKey = 1;
            tempvar3.lKeyLen = 13;
            // Entries in siColIdxId are the 1-based siColId values of the key columns, not list
            // positions. siFldsInKey must equal the array's length.
            tempvar3.siColIdxId = new short[] { 1 };
            tempvar.Add(tempvar3);
            MATUNIT_idx = tempvar;
            // lRecSize is the last column's lEndPos plus 2, so 11 + 2 = 13. siPrimaryIdx is the
            // zero-based position of MATUNIT_PRIMARY in the index list, which is 0 here. siNumCol
            // and siNumIdx must match the list counts.
            MATUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATUNIT",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 13 + 1,
                pColumn = MATUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx
            };
        }
    }

    /// <summary>
    /// Defines MEDALERT, which has eleven columns and five indexes. It is the only table here whose
    /// primary index is not the sole index.
    /// </summary>
    public class MEDALERT
    {
        public List<stHdrOO4Ocol> MEDALERT_col { get; set; }
        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; }
        public stHdrOO4Otbl MEDALERT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MEDALERT_tab;
        }

        /// <summary>
        /// Each column has lEndPos = lBegPos + lMaxLen, and the next column starts 2 bytes later.
        /// For example, Description runs from 40 + 256 = 296, so Inactive begins at 298. In these
        /// tables, siType 1, 96 and 0 columns have an lMaxLen one more than lPrec. siType 2 and 12
        /// columns take 8 bytes, and siType 112 and 113 columns take 484.
        /// </summary>
        public MEDALERT()
        {
            //-- Table MEDALERT Structure -----------------------------------------------------
            MEDALERT_col = new List<stHdrOO4Ocol>()
            {

                // MedAlert
                new stHdrOO4Ocol {siColId = 1, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},

                // AlertType
                new stHdrOO4Ocol {siColId = 2, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},

                // Type
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},

                // Code
                new stHdrOO4Ocol {siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8},

                // Description
                new stHdrOO4Ocol {siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256},

                // Inactive
                new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8},

                // Note
                new stHdrOO4Ocol {siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 308, lEndPos = 4309, lMaxLen = 4001},

                // Color
                new stHdrOO4Ocol {siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 4311, lEndPos = 4319, lMaxLen = 8},

                // eRxSyncAudit
                new stHdrOO4Ocol {siColId = 9, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 4321, lEndPos = 4329, lMaxLen = 8},

                // RcopiaID
                new stHdrOO4Ocol {siColId = 10, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 4331, lEndPos = 4364, lMaxLen = 33},

                // SNOCode
                new stHdrOO4Ocol {siColId = 11, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 4366, lEndPos = 4385, lMaxLen = 19}

            };
            // The five entries are added in name order, and siIdxId counts 1 to 5 in that same
            // order. Inserting an entry shifts the ids after it and can move the primary index's
            // position.
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MEDALERT";
            tempvar3.siIdxId = 1;
            // The key spans AlertType (column 2) and Code (column 4), each with lMaxLen 8, so
            // lKeyLen is (8 + 2) + (8 + 2) = 20.
            tempvar3.szName = "MEDALERT_CODEKEY";
            tempvar3.siPrimary = 0;
            tempvar3.siUnique = 0;
            tempvar3.siFldsInKey = 2;
            tempvar3.lKeyLen = 20;
            tempvar3.siColIdxId = new short[] { 2, 4 };
            tempvar.Add(tempvar3);
            stHdrOO4Oindex tempvar5 = new stHdrOO4Oindex();
            tempvar5.szTableName = "MEDALERT";
            tempvar5.siIdxId = 2;
            // This primary entry is the second one added. That is why the header sets siPrimaryIdx
            // to 1 rather than 0.
            tempvar5.szName = "MEDALERT_PRIMARY";
            tempvar5.siPrimary = 1;
            tempvar5.siUnique = 1;
            tempvar5.siFldsInKey = 1;
            tempvar5.lKeyLen = 10;
            tempvar5.siColIdxId = new short[] { 1 };
            tempvar.Add(tempvar5);
            stHdrOO4Oindex tempvar7 = new stHdrOO4Oindex();
            tempvar7.szTableName = "MEDALERT";
            tempvar7.siIdxId = 3;
            tempvar7.szName = "MEDALERT_RCOPIAKEY";
            tempvar7.siPrimary = 0;
            tempvar7.siUnique = 0;
            tempvar7.siFldsInKey = 2;
            // AlertType with lMaxLen 8 plus RcopiaID with lMaxLen 33 gives (8 + 2) + (33 + 2) =
            // 45.
            tempvar7.lKeyLen = 45;
            tempvar7.siColIdxId = new short[] { 2, 10 };
            tempvar.Add(tempvar7);
            stHdrOO4Oindex tempvar9 = new stHdrOO4Oindex();
            tempvar9.szTableName = "MEDALERT";
            tempvar9.siIdxId = 4;
            tempvar9.szName = "MEDALERT_SNOCODE";
            tempvar9.siPrimary = 0;
            tempvar9.siUnique = 0;
            tempvar9.siFldsInKey = 1;
            // SNOCode alone has lMaxLen 19, so the key length is 19 + 2 = 21.
            tempvar9.lKeyLen = 21;
            tempvar9.siColIdxId = new short[] { 11 };
            tempvar.Add(tempvar9);
            stHdrOO4Oindex tempvar11 = new stHdrOO4Oindex();
            tempvar11.szTableName = "MEDALERT";
            tempvar11.siIdxId = 5;
            tempvar11.szName = "MEDALERT_TYPEKEY";
            tempvar11.siPrimary = 0;
            tempvar11.siUnique = 0;
            tempvar11.siFldsInKey = 3;
            tempvar11.lKeyLen = 30;
            // Three 8-byte columns (AlertType, Type and Code) give 3 × (8 + 2) = 30. The ids must
            // stay in this order because the array gives the key's column sequence.
            tempvar11.siColIdxId = new short[] { 2, 3, 4 };
            tempvar.Add(tempvar11);
            MEDALERT_idx = tempvar;
            // The record size is SNOCode's lEndPos of 4385 plus 2, which is 4387. siPrimaryIdx 1
            // selects MEDALERT_PRIMARY, the second entry of pIndex.
            MEDALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "MEDALERT",
                siNumCol = 11,
                lRecSize = 4387,
                lBufSize = 4387 + 35,
                pColumn = MEDALERT_col,
                siNumIdx = 5,
                siPrimaryIdx = 1,
                pIndex = MEDALERT_idx
            };
        }
    }

    /// <summary>
    /// Defines MERGELOG, which has eight columns and a single primary index on its first column.
    /// </summary>
    public class MERGELOG
    {
        public List<stHdrOO4Ocol> MERGELOG_col { get; set; }
        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }
        public stHdrOO4Otbl MERGELOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MERGELOG_tab;
        }

        /// <summary>
        /// RECORDID and RECORDCONTENT are both siType 112 with lMaxLen 484. They occupy 51 to 535
        /// and 537 to 1021, and Action follows at 1021 + 2 = 1023.
        /// </summary>
        public MERGELOG()
        {
            //-- Table MERGELOG Structure -----------------------------------------------------
            MERGELOG_col = new List<stHdrOO4Ocol>()
            {

                // MergeLog
                new stHdrOO4Ocol {siColId = 1, szName = "MergeLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},

                // BadPatient
                new stHdrOO4Ocol {siColId = 2, szName = "BadPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},

                // GoodPatient
                new stHdrOO4Ocol {siColId = 3, szName = "GoodPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},

                // DateTime
                new stHdrOO4Ocol {siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},

                // TableName
                new stHdrOO4Ocol {siColId = 5, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 40, lEndPos = 49, lMaxLen = 9},

                // RECORDID
                new stHdrOO4Ocol {siColId = 6, szName = "RECORDID", siType = 112, lPrec = 1, lBegPos = 51, lEndPos = 535, lMaxLen = 484},

                // RECORDCONTENT
                new stHdrOO4Ocol {siColId = 7, szName = "RECORDCONTENT", siType = 112, lPrec = 1, lBegPos = 537, lEndPos = 1021, lMaxLen = 484},

                // Action
                new stHdrOO4Ocol {siColId = 8, szName = "Action", siType = 2, lPrec = 5, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8}

            };
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MERGELOG";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "MERGELOG_PRIMARY";
            tempvar3.siPrimary = 1;
            tempvar3.siUnique = 1;
            tempvar3.siFldsInKey = 1;
            // The key column MergeLog has lMaxLen 8, so the key length is 8 + 2 = 10.
            tempvar3.lKeyLen = 10;
            tempvar3.siColIdxId = new short[] { 1 };
            tempvar.Add(tempvar3);
            MERGELOG_idx = tempvar;
            // Action ends at 1031, so lRecSize is 1031 + 2 = 1033. The single index sits at
            // position 0.
            MERGELOG_tab = new stHdrOO4Otbl
            {
                szTableName = "MERGELOG",
                siNumCol = 8,
                lRecSize = 1033,
                lBufSize = 1033 + 25,
                pColumn = MERGELOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MERGELOG_idx
            };
        }
    }

    /// <summary>
    /// Defines MESSAGE, the largest record in this file, which has seventeen columns and three
    /// indexes.
    /// </summary>
    public class MESSAGE
    {
        public List<stHdrOO4Ocol> MESSAGE_col { get; set; }
        public List<stHdrOO4Oindex> MESSAGE_idx { get; set; }
        public stHdrOO4Otbl MESSAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MESSAGE_tab;
        }

        /// <summary>
        /// Subject, Recipients and CCRecipients each reserve lMaxLen 4001, which is lPrec 4000 plus
        /// 1. Those three columns account for most of the 12663-byte record. Any change to an
        /// earlier column's size shifts every lBegPos and lEndPos after it.
        /// </summary>
        public MESSAGE()
        {
            //-- Table MESSAGE Structure ------------------------------------------------------
            MESSAGE_col = new List<stHdrOO4Ocol>()
            {

                // Message
                new stHdrOO4Ocol {siColId = 1, szName = "Message", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},

                // Date
                new stHdrOO4Ocol {siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},

                // Time
                new stHdrOO4Ocol {siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},

                // Sender
                new stHdrOO4Ocol {siColId = 4, szName = "Sender", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},

                // Subject
                new stHdrOO4Ocol {siColId = 5, szName = "Subject", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001},

                // TEXT
                new stHdrOO4Ocol {siColId = 6, szName = "TEXT", siType = 112, lPrec = 1, lBegPos = 4043, lEndPos = 4527, lMaxLen = 484},

                // Deleted
                new stHdrOO4Ocol {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4529, lEndPos = 4537, lMaxLen = 8},

                // Recipients
                new stHdrOO4Ocol {siColId = 8, szName = "Recipients", siType = 1, lPrec = 4000, lBegPos = 4539, lEndPos = 8540, lMaxLen = 4001},

                // IsPriority
                new stHdrOO4Ocol {siColId = 9, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 8542, lEndPos = 8550, lMaxLen = 8},

                // UMsgFld
                new stHdrOO4Ocol {siColId = 10, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 8552, lEndPos = 8560, lMaxLen = 8},

                // IsAutoReply
                new stHdrOO4Ocol {siColId = 11, szName = "IsAutoReply", siType = 2, lPrec = 5, lBegPos = 8562, lEndPos = 8570, lMaxLen = 8},

                // CCRecipients
                new stHdrOO4Ocol {siColId = 12, szName = "CCRecipients", siType = 1, lPrec = 4000, lBegPos = 8572, lEndPos = 12573, lMaxLen = 4001},

                // HashValue
                new stHdrOO4Ocol {siColId = 13, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 12575, lEndPos = 12621, lMaxLen = 46},

                // SenderRespiUser
                new stHdrOO4Ocol {siColId = 14, szName = "SenderRespiUser", siType = 2, lPrec = 10, lBegPos = 12623, lEndPos = 12631, lMaxLen = 8},

                // SendEMail
                new stHdrOO4Ocol {siColId = 15, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 12633, lEndPos = 12641, lMaxLen = 8},

                // EMailType
                new stHdrOO4Ocol {siColId = 16, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 12643, lEndPos = 12651, lMaxLen = 8},

                // EMailStatus
                new stHdrOO4Ocol {siColId = 17, szName = "EMailStatus", siType = 2, lPrec = 5, lBegPos = 12653, lEndPos = 12661, lMaxLen = 8}

            };
            // The entries are in name order, so MESSAGE_PRIMARY lands second, and the header must
            // point siPrimaryIdx at position 1.
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MESSAGE";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "MESSAGE_EMAILSTATUSKEY";
            tempvar3.siPrimary = 0;
            tempvar3.siUnique = 0;
            tempvar3.siFldsInKey = 1;
            tempvar3.lKeyLen = 10;
            // The key is EMailStatus (column 17) alone, with lMaxLen 8, so lKeyLen is 8 + 2 = 10.
            tempvar3.siColIdxId = new short[] { 17 };
            tempvar.Add(tempvar3);
            stHdrOO4Oindex tempvar5 = new stHdrOO4Oindex();
            tempvar5.szTableName = "MESSAGE";
            tempvar5.siIdxId = 2;
            tempvar5.szName = "MESSAGE_PRIMARY";
            tempvar5.siPrimary = 1;
            tempvar5.siUnique = 1;
            tempvar5.siFldsInKey = 1;
            tempvar5.lKeyLen = 10;
            tempvar5.siColIdxId = new short[] { 1 };
            tempvar.Add(tempvar5);
            stHdrOO4Oindex tempvar7 = new stHdrOO4Oindex();
            tempvar7.szTableName = "MESSAGE";
            tempvar7.siIdxId = 3;
            tempvar7.szName = "MESSAGE_SENDER";
            tempvar7.siPrimary = 0;
            tempvar7.siUnique = 0;
            tempvar7.siFldsInKey = 1;
            tempvar7.lKeyLen = 10;
            // The key is Sender (column 4), an 8-byte column, which gives a key length of 10.
            tempvar7.siColIdxId = new short[] { 4 };
            tempvar.Add(tempvar7);
            MESSAGE_idx = tempvar;
            // The last column, EMailStatus, ends at 12661, so lRecSize is 12661 + 2 = 12663.
            MESSAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "MESSAGE",
                siNumCol = 17,
                lRecSize = 12663,
                lBufSize = 12663 + 59,
                pColumn = MESSAGE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = MESSAGE_idx
            };
        }
    }

    /// <summary>
    /// C# identifiers cannot contain '$', so the class name uses an underscore. The szTableName
    /// strings inside keep the real table name, MLOG$_PTLDETAILS.
    /// </summary>
    public class MLOG__PTLDETAILS
    {
        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MLOG__PTLDETAILS_tab;
        }

        /// <summary>
        /// Column names keep their '$' characters because they are plain strings. Both the class
        /// name and the table name string must be kept in step if either changes.
        /// </summary>
        public MLOG__PTLDETAILS()
        {
            //-- Table MLOG$_PTLDETAILS Structure ---------------------------------------------
            MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
                // PtLetter
                new stHdrOO4Ocol {siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},

                // M_ROW$$
                new stHdrOO4Ocol {siColId = 2, szName = "M_ROW$$", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},

                // SNAPTIME$$
                new stHdrOO4Ocol {siColId = 3, szName = "SNAPTIME$$", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8},

                // DMLTYPE$$
                new stHdrOO4Ocol {siColId = 4, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 278, lEndPos = 280, lMaxLen = 2},

                // OLD_NEW$$
                new stHdrOO4Ocol {siColId = 5, szName = "OLD_NEW$$", siType = 1, lPrec = 1, lBegPos = 282, lEndPos = 284, lMaxLen = 2},

                // CHANGE_VECTOR$$
                new stHdrOO4Ocol {siColId = 6, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 286, lEndPos = 542, lMaxLen = 256},

                // XID$$
                new stHdrOO4Ocol {siColId = 7, szName = "XID$$", siType = 2, lPrec = 0, lBegPos = 544, lEndPos = 552, lMaxLen = 8}

            };
            // The only index here is flagged neither primary nor unique. It keys on XID$$ (column
            // 7), whose lMaxLen of 8 gives a key length of 10.
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MLOG$_PTLDETAILS";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "I_MLOG$_PTLDETAILS";
            tempvar3.siPrimary = 0;
            tempvar3.siUnique = 0;
            tempvar3.siFldsInKey = 1;
            tempvar3.lKeyLen = 10;
            tempvar3.siColIdxId = new short[] { 7 };
            tempvar.Add(tempvar3);
            MLOG__PTLDETAILS_idx = tempvar;
            // XID$$ ends at 552, so lRecSize is 552 + 2 = 554.
            MLOG__PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "MLOG$_PTLDETAILS",
                siNumCol = 7,
                lRecSize = 554,
                lBufSize = 554 + 16,
                pColumn = MLOG__PTLDETAILS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MLOG__PTLDETAILS_idx
            };
        }
    }

    /// <summary>
    /// Defines MODIFIER, which has two columns and a primary index on Code.
    /// </summary>
    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
        public stHdrOO4Otbl MODIFIER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MODIFIER_tab;
        }

        /// <summary>
        /// Code takes lMaxLen 3 (lPrec 2 + 1) from 0 to 3, so Description starts at 3 + 2 = 5 and
        /// ends at 5 + 31 = 36.
        /// </summary>
        public MODIFIER()
        {
            //-- Table MODIFIER Structure -----------------------------------------------------
            MODIFIER_col = new List<stHdrOO4Ocol>()
            {

                // Code
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 2, lBegPos = 0, lEndPos = 3, lMaxLen = 3},

                // Description
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 5, lEndPos = 36, lMaxLen = 31}

            };
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MODIFIER";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "MODIFIER_PRIMARY";
            tempvar3.siPrimary = 1;
            tempvar3.siUnique = 1;
            tempvar3.siFldsInKey = 1;
            // Code's lMaxLen of 3 plus 2 gives the key length of 5.
            tempvar3.lKeyLen = 5;
            tempvar3.siColIdxId = new short[] { 1 };
            tempvar.Add(tempvar3);
            MODIFIER_idx = tempvar;
            // Description ends at 36, so lRecSize is 36 + 2 = 38.
            MODIFIER_tab = new stHdrOO4Otbl
            {
                szTableName = "MODIFIER",
                siNumCol = 2,
                lRecSize = 38,
                lBufSize = 38 + 4,
                pColumn = MODIFIER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MODIFIER_idx
            };
        }
    }

    /// <summary>
    /// Defines MRYEAR, whose primary key is built from two columns.
    /// </summary>
    public class MRYEAR
    {
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; }
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }
        public stHdrOO4Otbl MRYEAR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MRYEAR_tab;
        }

        /// <summary>
        /// PDFName reserves 101 bytes from 70 to 171. PDFSummary, with siType 113, takes 484 bytes
        /// from 173 to 657, and Stage starts 2 bytes after that at 659.
        /// </summary>
        public MRYEAR()
        {
            //-- Table MRYEAR Structure -------------------------------------------------------
            MRYEAR_col = new List<stHdrOO4Ocol>()
            {

                // User
                new stHdrOO4Ocol {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},

                // Year
                new stHdrOO4Ocol {siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},

                // DateFrom
                new stHdrOO4Ocol {siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},

                // DateTo
                new stHdrOO4Ocol {siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},

                // Status
                new stHdrOO4Ocol {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},

                // MedicaidVolumeType
                new stHdrOO4Ocol {siColId = 6, szName = "MedicaidVolumeType", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},

                // Submitted
                new stHdrOO4Ocol {siColId = 7, szName = "Submitted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},

                // PDFName
                new stHdrOO4Ocol {siColId = 8, szName = "PDFName", siType = 1, lPrec = 100, lBegPos = 70, lEndPos = 171, lMaxLen = 101},

                // PDFSummary
                new stHdrOO4Ocol {siColId = 9, szName = "PDFSummary", siType = 113, lPrec = 1, lBegPos = 173, lEndPos = 657, lMaxLen = 484},

                // Stage
                new stHdrOO4Ocol {siColId = 10, szName = "Stage", siType = 2, lPrec = 5, lBegPos = 659, lEndPos = 667, lMaxLen = 8}

            };
            List<stHdrOO4Oindex> tempvar = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex tempvar3 = new stHdrOO4Oindex();
            tempvar3.szTableName = "MRYEAR";
            tempvar3.siIdxId = 1;
            tempvar3.szName = "MRYEAR_PRIMARY";
            tempvar3.siPrimary = 1;
            tempvar3.siUnique = 1;
            // User and Year are both 8-byte columns, so the composite key length is (8 + 2) + (8 +
            // 2) = 20, with User ordered before Year.
            tempvar3.siFldsInKey = 2;
            tempvar3.lKeyLen = 20;
            tempvar3.siColIdxId = new short[] { 1, 2 };
            tempvar.Add(tempvar3);
            MRYEAR_idx = tempvar;
            // Stage ends at 667, so lRecSize is 667 + 2 = 669. The single composite primary index
            // sits at position 0.
            MRYEAR_tab = new stHdrOO4Otbl
            {
                szTableName = "MRYEAR",
                siNumCol = 10,
                lRecSize = 669,
                lBufSize = 669 + 45,
                pColumn = MRYEAR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MRYEAR_idx
            };
        }
    }
}
