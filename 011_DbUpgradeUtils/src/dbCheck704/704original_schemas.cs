/*
 * Holds fixed descriptions of five tables, each made of column, index and table header objects
 * from the shared dbCheckShared types. Each class builds its whole definition in its constructor:
 * first the column list, then the index list, then a table header that points at both lists and
 * repeats their counts, so the lists must exist before the header is made. GetTableDefn only
 * returns that header, and nothing here reads a database. Sizes and offsets are literals kept
 * consistent by hand: each column occupies lMaxLen plus two bytes, and record and key lengths are
 * sums of those widths.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices.ComTypes;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the WORKSCHD table: 22 columns, three indexes, and a header built from them.
    /// </summary>
    public class WORKSCHD
    {
        /// <summary>
        /// Column descriptors in siColId order; the header's pColumn is set from this list.
        /// </summary>
        public List<stHdrOO4Ocol> WORKSCHD_col { get; set; }
        /// <summary>
        /// Index descriptors; their position in this list is what the header's siPrimaryIdx counts.
        /// </summary>
        public List<stHdrOO4Oindex> WORKSCHD_idx { get; set; }

        /// <summary>
        /// Header that ties the columns and indexes together; it stays null until the constructor's
        /// last step.
        /// </summary>
        public stHdrOO4Otbl WORKSCHD_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor built, without rebuilding or checking it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.WORKSCHD_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header; the header reads both lists, so this
        /// order must hold.
        /// </summary>
        public WORKSCHD()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: Id runs 0 to 8, so Provider starts at 10 and ends at 10 + 11 = 21, and
            // Description starts at 23. siType 96 columns have lMaxLen one more than lPrec (10
            // gives 11, 30 gives 31), while siType 2 and 12 columns all use 8. Resizing one column
            // means shifting every later lBegPos and lEndPos and the header's lRecSize.
            this.WORKSCHD_col = new List<stHdrOO4Ocol>()
           {
               new stHdrOO4Ocol() { siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos =8,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 10,lEndPos =21,lMaxLen = 11},
               new stHdrOO4Ocol() { siColId = 3,szName = "Description",siType = 96,lPrec = 30,lBegPos = 23,lEndPos =54,lMaxLen = 31},
               new stHdrOO4Ocol() { siColId = 4,szName = "StartDate",siType = 12,lPrec = 1,lBegPos = 56,lEndPos =64,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 5,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 66,lEndPos =74,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 6,szName = "Monday",siType = 2,lPrec = 5,lBegPos = 76,lEndPos =84,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 7,szName = "Tuesday",siType = 2,lPrec = 5,lBegPos = 86,lEndPos =94,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 8,szName = "Wednesday",siType = 2,lPrec = 5,lBegPos = 96,lEndPos =104,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 9,szName = "Thursday",siType = 2,lPrec = 5,lBegPos = 106,lEndPos =114,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 10,szName = "Friday",siType = 2,lPrec = 5,lBegPos = 116,lEndPos =124,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 11,szName = "Saturday",siType = 2,lPrec = 5,lBegPos = 126,lEndPos =134,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 12,szName = "Sunday",siType = 2,lPrec = 5,lBegPos = 136,lEndPos =144,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 13,szName = "Cycle",siType = 2,lPrec = 5,lBegPos = 146,lEndPos =154,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 14,szName = "CycleStart",siType = 12,lPrec = 1,lBegPos = 156,lEndPos =164,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 15,szName = "WorkSchType",siType = 2,lPrec = 5,lBegPos = 166,lEndPos =174,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 16,szName = "ExcWorkSchId",siType = 2,lPrec = 10,lBegPos = 176,lEndPos =184,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 17,szName = "User",siType = 2,lPrec = 10,lBegPos = 186,lEndPos =194,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 18,szName = "Type",siType = 2,lPrec = 5,lBegPos = 196,lEndPos =204,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 19,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 206,lEndPos =214,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 20,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 216,lEndPos =224,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 21,szName = "CycleType",siType = 2,lPrec = 5,lBegPos = 226,lEndPos =234,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 22,szName = "CycleFrq",siType = 2,lPrec = 5,lBegPos = 236,lEndPos =244,lMaxLen = 8},

           };

            // siColIdxId holds siColId values, which start at 1, not list positions; siFldsInKey
            // matches the array length.
            List<stHdrOO4Oindex> ind = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: Id gives 8 + 2 = 10.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD",siIdxId = 1,szName = "WORKSCHD_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 1 } });
            // Provider has lMaxLen 11, so its key length is 11 + 2 = 13.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD",siIdxId = 2,szName = "WORKSCHD_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13,siColIdxId =  new short [] { 2 } });
            // Key columns are listed in key order Type, User, StartDate, not siColId order; each
            // has lMaxLen 8, giving 3 × 10 = 30.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD",siIdxId = 3,szName = "WORKSCHD_TYPE",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId =  new short [] { 18, 17, 4 } });
            this.WORKSCHD_idx = ind;
            

            // lRecSize is the last column's lEndPos plus two: 244 + 2 = 246. siNumCol and siNumIdx
            // repeat the list counts (22 and 3), and siPrimaryIdx 0 is the zero-based position of
            // WORKSCHD_PRIMARY in the index list. lBufSize is a plain literal that nothing here
            // derives from the columns.
            this.WORKSCHD_tab = new stHdrOO4Otbl() { szTableName = "WORKSCHD",siNumCol = 22,lRecSize = 246,lBufSize = 362,pColumn = this.WORKSCHD_col,siNumIdx = 3,siPrimaryIdx = 0,pIndex = this.WORKSCHD_idx };
        }
    }


    /// <summary>
    /// Definition of WRKSCHH: the WORKSCHD columns in the same order, preceded by an extra WrkSchH
    /// column that becomes the primary key.
    /// </summary>
    public class WRKSCHH
    {
        public List<stHdrOO4Ocol> WRKSCHH_col { get; set; }
        public List<stHdrOO4Oindex> WRKSCHH_idx { get; set; }

        public stHdrOO4Otbl WRKSCHH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.WRKSCHH_tab;
        }

        public WRKSCHH()
        {
            // Adding the 10-byte WrkSchH slot at offset 0 moves every later column ten bytes up,
            // so Id starts at 10 and CycleFrq ends at 254.
            this.WRKSCHH_col = new List<stHdrOO4Ocol>()
           {
               new stHdrOO4Ocol() { siColId = 1,szName = "WrkSchH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos =8,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2,szName = "Id",siType = 2,lPrec = 10,lBegPos = 10,lEndPos =18,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 3,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 20,lEndPos =31,lMaxLen = 11},
               new stHdrOO4Ocol() { siColId = 4,szName = "Description",siType = 96,lPrec = 30,lBegPos = 33,lEndPos =64,lMaxLen = 31},
               new stHdrOO4Ocol() { siColId = 5,szName = "StartDate",siType = 12,lPrec = 1,lBegPos = 66,lEndPos =74,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 6,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 76,lEndPos =84,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 7,szName = "Monday",siType = 2,lPrec = 5,lBegPos = 86,lEndPos =94,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 8,szName = "Tuesday",siType = 2,lPrec = 5,lBegPos = 96,lEndPos =104,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 9,szName = "Wednesday",siType = 2,lPrec = 5,lBegPos = 106,lEndPos =114,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 10,szName = "Thursday",siType = 2,lPrec = 5,lBegPos = 116,lEndPos =124,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 11,szName = "Friday",siType = 2,lPrec = 5,lBegPos = 126,lEndPos =134,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 12,szName = "Saturday",siType = 2,lPrec = 5,lBegPos = 136,lEndPos =144,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 13,szName = "Sunday",siType = 2,lPrec = 5,lBegPos = 146,lEndPos =154,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 14,szName = "Cycle",siType = 2,lPrec = 5,lBegPos = 156,lEndPos =164,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 15,szName = "CycleStart",siType = 12,lPrec = 1,lBegPos = 166,lEndPos =174,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 16,szName = "WorkSchType",siType = 2,lPrec = 5,lBegPos = 176,lEndPos =184,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 17,szName = "ExcWorkSchId",siType = 2,lPrec = 10,lBegPos = 186,lEndPos =194,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 18,szName = "User",siType = 2,lPrec = 10,lBegPos = 196,lEndPos =204,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 19,szName = "Type",siType = 2,lPrec = 5,lBegPos = 206,lEndPos =214,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 20,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 216,lEndPos =224,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 21,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 226,lEndPos =234,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 22,szName = "CycleType",siType = 2,lPrec = 5,lBegPos = 236,lEndPos =244,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 23,szName = "CycleFrq",siType = 2,lPrec = 5,lBegPos = 246,lEndPos =254,lMaxLen = 8},

           };

            // Id is indexed here without uniqueness, so several rows may share an Id; uniqueness
            // sits on WrkSchH.
            List<stHdrOO4Oindex> ind = new List<stHdrOO4Oindex>();
            // Key on column 2 (Id), lMaxLen 8, so lKeyLen is 10.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WRKSCHH",siIdxId = 1,szName = "WRKSCHH_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 2 } });
            // The primary index is the second entry, which the header's siPrimaryIdx must reflect.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WRKSCHH",siIdxId = 2,szName = "WRKSCHH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 1 } });
            this.WRKSCHH_idx = ind;
            

            // siPrimaryIdx 1 points to WRKSCHH_PRIMARY, the second list entry; lRecSize is 254 + 2
            // = 256 for 23 columns.
            this.WRKSCHH_tab = new stHdrOO4Otbl() { szTableName = "WRKSCHH",siNumCol = 23,lRecSize = 256,lBufSize = 378,pColumn = this.WRKSCHH_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = this.WRKSCHH_idx };
        }
    }


    /// <summary>
    /// Definition of WSCHITCH, a three-column table whose columns are all siType 2 with lPrec 10.
    /// </summary>
    public class WSCHITCH
    {
        public List<stHdrOO4Ocol> WSCHITCH_col { get; set; }
        public List<stHdrOO4Oindex> WSCHITCH_idx { get; set; }

        public stHdrOO4Otbl WSCHITCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.WSCHITCH_tab;
        }

        public WSCHITCH()
        {
            // Three 8-byte columns at offsets 0, 10 and 20, each taking ten bytes of the record.
            this.WSCHITCH_col = new List<stHdrOO4Ocol>()
           {
               new stHdrOO4Ocol() { siColId = 1,szName = "WSchItChair",siType = 2,lPrec = 10,lBegPos = 0,lEndPos =8,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2,szName = "WSchItem",siType = 2,lPrec = 10,lBegPos = 10,lEndPos =18,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 3,szName = "Chair",siType = 2,lPrec = 10,lBegPos = 20,lEndPos =28,lMaxLen = 8},

           };

            List<stHdrOO4Oindex> ind = new List<stHdrOO4Oindex>();
            // Primary unique key on WSchItChair, column 1, with key length 8 + 2 = 10.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITCH",siIdxId = 1,szName = "WSCHITCH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 1 } });
            // Non-unique index on WSchItem, column 2, so many rows can share one WSchItem value.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITCH",siIdxId = 2,szName = "WSCHITCH_WSCHITEM",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 2 } });
            this.WSCHITCH_idx = ind;
            

            // lRecSize is 28 + 2 = 30, or three 10-byte slots; siPrimaryIdx 0 is the first index
            // entry.
            this.WSCHITCH_tab = new stHdrOO4Otbl() { szTableName = "WSCHITCH",siNumCol = 3,lRecSize = 30,lBufSize = 42,pColumn = this.WSCHITCH_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = this.WSCHITCH_idx };
        }
    }


    /// <summary>
    /// Definition of WSCHITEM: 14 columns with a primary key on Id and a two-column lookup index.
    /// </summary>
    public class WSCHITEM
    {
        public List<stHdrOO4Ocol> WSCHITEM_col { get; set; }
        public List<stHdrOO4Oindex> WSCHITEM_idx { get; set; }

        public stHdrOO4Otbl WSCHITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.WSCHITEM_tab;
        }

        public WSCHITEM()
        {
            // PGroup is siType 96 with lPrec 6, so lMaxLen is 7 and it spans 80 to 87; every later
            // column starts at an odd offset (89, 99, and so on), following the same plus-two
            // rule.
            this.WSCHITEM_col = new List<stHdrOO4Ocol>()
           {
               new stHdrOO4Ocol() { siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos =8,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2,szName = "WorkschdId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos =18,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 3,szName = "Weekday",siType = 2,lPrec = 5,lBegPos = 20,lEndPos =28,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 4,szName = "StartTime",siType = 2,lPrec = 10,lBegPos = 30,lEndPos =38,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 5,szName = "EndTime",siType = 2,lPrec = 10,lBegPos = 40,lEndPos =48,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 6,szName = "Clinic",siType = 2,lPrec = 10,lBegPos = 50,lEndPos =58,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 7,szName = "NumChairs",siType = 2,lPrec = 5,lBegPos = 60,lEndPos =68,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 8,szName = "ClinicTime",siType = 2,lPrec = 10,lBegPos = 70,lEndPos =78,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 9,szName = "PGroup",siType = 96,lPrec = 6,lBegPos = 80,lEndPos =87,lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 10,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 89,lEndPos =97,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 11,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 99,lEndPos =107,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 12,szName = "ReserveChangeDate",siType = 12,lPrec = 1,lBegPos = 109,lEndPos =117,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 13,szName = "BreakT",siType = 2,lPrec = 10,lBegPos = 119,lEndPos =127,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 14,szName = "UseSharedChairs",siType = 2,lPrec = 5,lBegPos = 129,lEndPos =137,lMaxLen = 8},

           };

            List<stHdrOO4Oindex> ind = new List<stHdrOO4Oindex>();
            // Primary unique key on Id, column 1, key length 10.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITEM",siIdxId = 1,szName = "WSCHITEM_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 1 } });
            // Composite key on WorkschdId then Weekday; each has lMaxLen 8, so lKeyLen is 10 + 10
            // = 20.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITEM",siIdxId = 2,szName = "WSCHITEM_WORKSCHD",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20,siColIdxId =  new short [] { 2, 3 } });
            this.WSCHITEM_idx = ind;
            

            // lRecSize is 137 + 2 = 139; siNumCol 14 and siNumIdx 2 must match the list counts.
            this.WSCHITEM_tab = new stHdrOO4Otbl() { szTableName = "WSCHITEM",siNumCol = 14,lRecSize = 139,lBufSize = 210,pColumn = this.WSCHITEM_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = this.WSCHITEM_idx };
        }
    }


    /// <summary>
    /// Definition of WSCHITMH: the WSCHITEM columns in the same order, preceded by an extra
    /// WSchItmH column that becomes the primary key.
    /// </summary>
    public class WSCHITMH
    {
        public List<stHdrOO4Ocol> WSCHITMH_col { get; set; }
        public List<stHdrOO4Oindex> WSCHITMH_idx { get; set; }

        public stHdrOO4Otbl WSCHITMH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.WSCHITMH_tab;
        }

        public WSCHITMH()
        {
            // The extra 10-byte leading slot moves each WSCHITEM column ten bytes up, so PGroup
            // spans 90 to 97 and UseSharedChairs ends at 147.
            this.WSCHITMH_col = new List<stHdrOO4Ocol>()
           {
               new stHdrOO4Ocol() { siColId = 1,szName = "WSchItmH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos =8,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2,szName = "Id",siType = 2,lPrec = 10,lBegPos = 10,lEndPos =18,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 3,szName = "WorkschdId",siType = 2,lPrec = 10,lBegPos = 20,lEndPos =28,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 4,szName = "Weekday",siType = 2,lPrec = 5,lBegPos = 30,lEndPos =38,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 5,szName = "StartTime",siType = 2,lPrec = 10,lBegPos = 40,lEndPos =48,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 6,szName = "EndTime",siType = 2,lPrec = 10,lBegPos = 50,lEndPos =58,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 7,szName = "Clinic",siType = 2,lPrec = 10,lBegPos = 60,lEndPos =68,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 8,szName = "NumChairs",siType = 2,lPrec = 5,lBegPos = 70,lEndPos =78,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 9,szName = "ClinicTime",siType = 2,lPrec = 10,lBegPos = 80,lEndPos =88,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 10,szName = "PGroup",siType = 96,lPrec = 6,lBegPos = 90,lEndPos =97,lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 11,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 99,lEndPos =107,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 12,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 109,lEndPos =117,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 13,szName = "ReserveChangeDate",siType = 12,lPrec = 1,lBegPos = 119,lEndPos =127,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 14,szName = "BreakT",siType = 2,lPrec = 10,lBegPos = 129,lEndPos =137,lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 15,szName = "UseSharedChairs",siType = 2,lPrec = 5,lBegPos = 139,lEndPos =147,lMaxLen = 8},

           };

            List<stHdrOO4Oindex> ind = new List<stHdrOO4Oindex>();
            // Non-unique index on Id, column 2, so several rows can share an Id.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITMH",siIdxId = 1,szName = "WSCHITMH_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 2 } });
            // The primary index is again the second entry, as in WRKSCHH.
            ind.Add(new stHdrOO4Oindex() { szTableName = "WSCHITMH",siIdxId = 2,szName = "WSCHITMH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId =  new short [] { 1 } });
            this.WSCHITMH_idx = ind;
            

            // siPrimaryIdx 1 selects WSCHITMH_PRIMARY; lRecSize is 147 + 2 = 149 for 15 columns,
            // ten more than WSCHITEM's 139.
            this.WSCHITMH_tab = new stHdrOO4Otbl() { szTableName = "WSCHITMH",siNumCol = 15,lRecSize = 149,lBufSize = 226,pColumn = this.WSCHITMH_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = this.WSCHITMH_idx };
        }
    }
    }
