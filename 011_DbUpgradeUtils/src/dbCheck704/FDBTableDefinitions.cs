/*
 * Defines fixed schema descriptions for six tables, each built from stHdrOO4Ocol column entries,
 * stHdrOO4Oindex index entries and one stHdrOO4Otbl table value from the shared namespace. Each
 * constructor fills the column list first, then the index list, then the table value that takes
 * both lists, so the table value has to be built last. GetTableDefn hands back that table value.
 * The classes share no state, and every instance builds its own lists. Offsets, record sizes, key
 * lengths and counts are literal numbers that must be kept consistent with each other by hand,
 * since nothing here computes or checks them.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Holds the REQFLDCR definition. The constructor sets all three properties, but their public
    /// setters let a caller replace them afterwards, and GetTableDefn then returns whatever
    /// REQFLDCR_tab holds at that time.
    /// </summary>
    public class REQFLDCR
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }
            public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }
            public stHdrOO4Otbl REQFLDCR_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            /// <summary>
            /// Builds nothing. It returns the table value assigned in the constructor, whose
            /// pColumn and pIndex were given the two lists built there.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return REQFLDCR_tab;
            }
        #endregion
        public REQFLDCR()
        {
        #region "REQFLDCR"
            // Layout rule for every table here: lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes after that end. Types 2 and 12 use lMaxLen 8, while types 1
            // and 96 use lPrec + 1. For example, Code starts at 20 and ends at 20 + 7 = 27, so
            // Type starts at 29. Changing one width shifts every later lBegPos and lEndPos.
            REQFLDCR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="ReqFld", siType= 2, lPrec=10L, lBegPos= 0L, lEndPos= 8L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 2, szName="Practice", siType= 2, lPrec=10L, lBegPos= 10L, lEndPos= 18L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="Code", siType= 96, lPrec=6L, lBegPos= 20L, lEndPos= 27L, lMaxLen= 7L},
                new stHdrOO4Ocol() { siColId= 4, szName="Type", siType= 2, lPrec=5L, lBegPos= 29L, lEndPos= 37L, lMaxLen= 8L}
            };

            // siColIdxId lists siColId values in key order, not column order, and siFldsInKey must
            // equal the array length. lKeyLen is the sum of lMaxLen + 2 over the key columns. Here
            // Type, Practice, Code and ReqFld give 10 + 10 + 9 + 10 = 39. The second index, on
            // Type alone, gives 10.
            REQFLDCR_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="REQFLDCR",siIdxId=1, szName="REQFLDCR_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=39,siColIdxId= new short[] { 4, 2, 3, 1 } }
                , new stHdrOO4Oindex() { szTableName="REQFLDCR",siIdxId=2, szName="REQFLDCR_TYPE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 4 } }
            };

            // lRecSize is the last column's lEndPos plus 2 (37 + 2 = 39). siNumCol and siNumIdx
            // repeat the list counts. siPrimaryIdx is the zero-based position of the primary entry
            // in REQFLDCR_idx, which is one less than its siIdxId.
            REQFLDCR_tab = new stHdrOO4Otbl()
            {
                szTableName="REQFLDCR", siNumCol= 4, lRecSize= 39L, lBufSize= 50L, pColumn=REQFLDCR_col, siNumIdx= 2, siPrimaryIdx=0, pIndex=REQFLDCR_idx
            };
        #endregion
        }

    }
    /// <summary>
    /// Same shape as REQFLDCR, with four columns and a single index.
    /// </summary>
    public class REQFLDIT
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }
            public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }
            public stHdrOO4Otbl REQFLDIT_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            public stHdrOO4Otbl GetTableDefn()
            {
                return REQFLDIT_tab;
            }
        #endregion
        public REQFLDIT()
        {
        #region "REQFLDIT"
            // Description has lPrec 60, so lMaxLen is 61 and it ends at 30 + 61 = 91. The three
            // numeric columns before it each take 8 bytes plus the 2-byte gap.
            REQFLDIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="ParentId", siType= 2, lPrec=10L, lBegPos= 0L, lEndPos= 8L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 2, szName="DialogId", siType= 2, lPrec=5L, lBegPos= 10L, lEndPos= 18L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="FieldId", siType= 2, lPrec=5L, lBegPos= 20L, lEndPos= 28L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 4, szName="Description", siType= 1, lPrec=60L, lBegPos= 30L, lEndPos= 91L, lMaxLen= 61L}
            };

            // The only index is the primary key on ParentId, DialogId and FieldId in column order,
            // so lKeyLen is 3 × 10 = 30.
            REQFLDIT_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="REQFLDIT",siIdxId=1, szName="REQFLDIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30,siColIdxId= new short[] { 1, 2, 3 } }
            };

            // lRecSize is 91 + 2 = 93. siPrimaryIdx 0 points at the single index entry.
            REQFLDIT_tab = new stHdrOO4Otbl()
            {
                szTableName="REQFLDIT", siNumCol= 4, lRecSize= 93L, lBufSize= 106L, pColumn=REQFLDIT_col, siNumIdx= 1, siPrimaryIdx=0, pIndex=REQFLDIT_idx
            };
        #endregion
        }

    }
    /// <summary>
    /// Same shape as the classes above, with nine columns and two indexes.
    /// </summary>
    public class REQNOTE
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> REQNOTE_col { get; set; }
            public List<stHdrOO4Oindex> REQNOTE_idx { get; set; }
            public stHdrOO4Otbl REQNOTE_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            public stHdrOO4Otbl GetTableDefn()
            {
                return REQNOTE_tab;
            }
        #endregion
        public REQNOTE()
        {
        #region "REQNOTE"
            // Note is by far the widest column: lPrec 4000 gives lMaxLen 4001, ending at 80 + 4001
            // = 4081. That one column accounts for most of the 4083-byte record.
            REQNOTE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="ReqNote", siType= 2, lPrec=10L, lBegPos= 0L, lEndPos= 8L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 2, szName="Appointment", siType= 2, lPrec=10L, lBegPos= 10L, lEndPos= 18L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="Date", siType= 12, lPrec=1L, lBegPos= 20L, lEndPos= 28L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 4, szName="Time", siType= 2, lPrec=10L, lBegPos= 30L, lEndPos= 38L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 5, szName="User", siType= 2, lPrec=10L, lBegPos= 40L, lEndPos= 48L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 6, szName="StationId", siType= 2, lPrec=10L, lBegPos= 50L, lEndPos= 58L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 7, szName="Deleted", siType= 2, lPrec=5L, lBegPos= 60L, lEndPos= 68L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 8, szName="DeleteDate", siType= 12, lPrec=1L, lBegPos= 70L, lEndPos= 78L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 9, szName="Note", siType= 1, lPrec=4000L, lBegPos= 80L, lEndPos= 4081L, lMaxLen= 4001L}
            };

            // In every table here, the index list is in name order, so REQNOTE_APPOINTMENT comes
            // before REQNOTE_PRIMARY. This is why the primary entry is second and siPrimaryIdx
            // below is 1 rather than 0. Inserting an entry ahead of the primary one means updating
            // siPrimaryIdx.
            REQNOTE_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="REQNOTE",siIdxId=1, szName="REQNOTE_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 2 } }
                , new stHdrOO4Oindex() { szTableName="REQNOTE",siIdxId=2, szName="REQNOTE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 1 } }
            };

            // lRecSize is 4081 + 2 = 4083, and siPrimaryIdx 1 is REQNOTE_PRIMARY's zero-based slot
            // (siIdxId 2 minus 1).
            REQNOTE_tab = new stHdrOO4Otbl()
            {
                szTableName="REQNOTE", siNumCol= 9, lRecSize= 4083L, lBufSize= 4126L, pColumn=REQNOTE_col, siNumIdx= 2, siPrimaryIdx=1, pIndex=REQNOTE_idx
            };
        #endregion
        }

    }
    /// <summary>
    /// Same shape as the classes above, with eleven columns and three indexes.
    /// </summary>
    public class REQUEST
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> REQUEST_col { get; set; }
            public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
            public stHdrOO4Otbl REQUEST_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            public stHdrOO4Otbl GetTableDefn()
            {
                return REQUEST_tab;
            }
        #endregion
        public REQUEST()
        {
        #region "REQUEST"
            // The type 96 columns break the 10-byte stride. Chart (lPrec 10, lMaxLen 11) ends at
            // 31, so User starts at 33. Location and Reason shift later columns the same way, to
            // 83, 92 and 135.
            REQUEST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="Request", siType= 2, lPrec=10L, lBegPos= 0L, lEndPos= 8L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 2, szName="Patient", siType= 2, lPrec=10L, lBegPos= 10L, lEndPos= 18L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="Chart", siType= 96, lPrec=10L, lBegPos= 20L, lEndPos= 31L, lMaxLen= 11L},
                new stHdrOO4Ocol() { siColId= 4, szName="User", siType= 2, lPrec=10L, lBegPos= 33L, lEndPos= 41L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 5, szName="DateOut", siType= 12, lPrec=1L, lBegPos= 43L, lEndPos= 51L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 6, szName="TimeOut", siType= 2, lPrec=10L, lBegPos= 53L, lEndPos= 61L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 7, szName="WhenDateIn", siType= 12, lPrec=1L, lBegPos= 63L, lEndPos= 71L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 8, szName="WhenTimeIn", siType= 2, lPrec=10L, lBegPos= 73L, lEndPos= 81L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 9, szName="Location", siType= 96, lPrec=6L, lBegPos= 83L, lEndPos= 90L, lMaxLen= 7L},
                new stHdrOO4Ocol() { siColId= 10, szName="Reason", siType= 96, lPrec=40L, lBegPos= 92L, lEndPos= 133L, lMaxLen= 41L},
                new stHdrOO4Ocol() { siColId= 11, szName="Override", siType= 2, lPrec=5L, lBegPos= 135L, lEndPos= 143L, lMaxLen= 8L}
            };

            // Both two-column keys are made of 8-byte columns, so each has lKeyLen 2 × 10 = 20.
            // PATIENTDATEKEY orders Patient before DateOut. The primary entry is third, at
            // zero-based position 2.
            REQUEST_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="REQUEST",siIdxId=1, szName="REQUEST_DATETIMEOUT", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,siColIdxId= new short[] { 5, 6 } }
                , new stHdrOO4Oindex() { szTableName="REQUEST",siIdxId=2, szName="REQUEST_PATIENTDATEKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,siColIdxId= new short[] { 2, 5 } }
                , new stHdrOO4Oindex() { szTableName="REQUEST",siIdxId=3, szName="REQUEST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 1 } }
            };

            // lRecSize is Override's end 143 + 2 = 145. siPrimaryIdx 2 matches REQUEST_PRIMARY's
            // place in REQUEST_idx.
            REQUEST_tab = new stHdrOO4Otbl()
            {
                szTableName="REQUEST", siNumCol= 11, lRecSize= 145L, lBufSize= 194L, pColumn=REQUEST_col, siNumIdx= 3, siPrimaryIdx=2, pIndex=REQUEST_idx
            };
        #endregion
        }

    }
    /// <summary>
    /// Same shape as the classes above, with three columns and one index.
    /// </summary>
    public class RESERVCD
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
            public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
            public stHdrOO4Otbl RESERVCD_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            public stHdrOO4Otbl GetTableDefn()
            {
                return RESERVCD_tab;
            }
        #endregion
        public RESERVCD()
        {
        #region "RESERVCD"
            // DisplayDesc is the first column, starting at 0 and 31 bytes wide, so Color starts at
            // 31 + 2 = 33.
            RESERVCD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="DisplayDesc", siType= 1, lPrec=30L, lBegPos= 0L, lEndPos= 31L, lMaxLen= 31L},
                new stHdrOO4Ocol() { siColId= 2, szName="Color", siType= 2, lPrec=10L, lBegPos= 33L, lEndPos= 41L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="Inactive", siType= 2, lPrec=5L, lBegPos= 43L, lEndPos= 51L, lMaxLen= 8L}
            };

            // The primary key is DisplayDesc alone, so lKeyLen is 31 + 2 = 33 rather than 10.
            RESERVCD_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="RESERVCD",siIdxId=1, szName="RESERVCD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=33,siColIdxId= new short[] { 1 } }
            };

            // lRecSize is Inactive's end 51 + 2 = 53.
            RESERVCD_tab = new stHdrOO4Otbl()
            {
                szTableName="RESERVCD", siNumCol= 3, lRecSize= 53L, lBufSize= 66L, pColumn=RESERVCD_col, siNumIdx= 1, siPrimaryIdx=0, pIndex=RESERVCD_idx
            };
        #endregion
        }

    }
    /// <summary>
    /// The largest definition here, with nineteen columns and seven indexes.
    /// </summary>
    public class RESERVE
    {
        #region "AnyClass Names"
            public List<stHdrOO4Ocol> RESERVE_col { get; set; }
            public List<stHdrOO4Oindex> RESERVE_idx { get; set; }
            public stHdrOO4Otbl RESERVE_tab { get; set; }
        #endregion

        #region  "GetTableDefn"
            public stHdrOO4Otbl GetTableDefn()
            {
                return RESERVE_tab;
            }
        #endregion
        public RESERVE()
        {
        #region "RESERVE"
            // Producer and Assistant are the type 96 columns with lMaxLen 11. Each one pushes the
            // following column one byte further than the 10-byte stride: Start begins at 53 and
            // Unavailable at 146.
            RESERVE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId= 1, szName="Reserve", siType= 2, lPrec=10L, lBegPos= 0L, lEndPos= 8L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 2, szName="Chair", siType= 2, lPrec=10L, lBegPos= 10L, lEndPos= 18L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 3, szName="Date", siType= 12, lPrec=1L, lBegPos= 20L, lEndPos= 28L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 4, szName="ClinicTime", siType= 2, lPrec=10L, lBegPos= 30L, lEndPos= 38L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 5, szName="Producer", siType= 96, lPrec=10L, lBegPos= 40L, lEndPos= 51L, lMaxLen= 11L},
                new stHdrOO4Ocol() { siColId= 6, szName="Start", siType= 2, lPrec=10L, lBegPos= 53L, lEndPos= 61L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 7, szName="End", siType= 2, lPrec=10L, lBegPos= 63L, lEndPos= 71L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 8, szName="Appointment", siType= 2, lPrec=10L, lBegPos= 73L, lEndPos= 81L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 9, szName="Cancelled", siType= 2, lPrec=5L, lBegPos= 83L, lEndPos= 91L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 10, szName="Holiday", siType= 2, lPrec=10L, lBegPos= 93L, lEndPos= 101L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 11, szName="Vacation", siType= 2, lPrec=10L, lBegPos= 103L, lEndPos= 111L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 12, szName="WschitemId", siType= 2, lPrec=10L, lBegPos= 113L, lEndPos= 121L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 13, szName="GroupLayout", siType= 2, lPrec=10L, lBegPos= 123L, lEndPos= 131L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 14, szName="Assistant", siType= 96, lPrec=10L, lBegPos= 133L, lEndPos= 144L, lMaxLen= 11L},
                new stHdrOO4Ocol() { siColId= 15, szName="Unavailable", siType= 2, lPrec=5L, lBegPos= 146L, lEndPos= 154L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 16, szName="Closed", siType= 2, lPrec=5L, lBegPos= 156L, lEndPos= 164L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 17, szName="DisplayDesc", siType= 1, lPrec=30L, lBegPos= 166L, lEndPos= 197L, lMaxLen= 31L},
                new stHdrOO4Ocol() { siColId= 18, szName="Restricted", siType= 2, lPrec=5L, lBegPos= 199L, lEndPos= 207L, lMaxLen= 8L},
                new stHdrOO4Ocol() { siColId= 19, szName="Shared", siType= 2, lPrec=5L, lBegPos= 209L, lEndPos= 217L, lMaxLen= 8L}
            };

            // Key lengths mix widths. PRODUCERVACATIONKEY is Producer (11 + 2) plus Vacation (8 +
            // 2) = 23, and PROVIDER is Date plus Producer = 23. DATEAVAILKEY spans four 8-byte
            // columns for 40. The list is in name order, which places RESERVE_PRIMARY fourth.
            RESERVE_idx = new List<stHdrOO4Oindex> {
                  new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=1, szName="RESERVE_APPOINTMENTKEY", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30,siColIdxId= new short[] { 2, 3, 8 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=2, szName="RESERVE_DATEAVAILKEY", siPrimary=0, siUnique=0, siFldsInKey=4, lKeyLen=40,siColIdxId= new short[] { 3, 9, 15, 16 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=3, szName="RESERVE_DATECHAIRKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,siColIdxId= new short[] { 3, 2 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=4, szName="RESERVE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 1 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=5, szName="RESERVE_PRODUCERVACATIONKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=23,siColIdxId= new short[] { 5, 11 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=6, szName="RESERVE_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=23,siColIdxId= new short[] { 3, 5 } }
                , new stHdrOO4Oindex() { szTableName="RESERVE",siIdxId=7, szName="RESERVE_WSCHITEMIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,siColIdxId= new short[] { 12 } }
            };

            // lRecSize is Shared's end 217 + 2 = 219. siPrimaryIdx 3 is RESERVE_PRIMARY's
            // zero-based position, and siNumIdx 7 must match the seven entries above.
            RESERVE_tab = new stHdrOO4Otbl()
            {
                szTableName="RESERVE", siNumCol= 19, lRecSize= 219L, lBufSize= 314L, pColumn=RESERVE_col, siNumIdx= 7, siPrimaryIdx=3, pIndex=RESERVE_idx
            };
        #endregion
        }

    }
}
