/*
 * Hard-coded schema descriptions for three tables, APPOINT, APPTACC and APPTCODE, with one class
 * per table. Each constructor builds a list of stHdrOO4Ocol column entries, then a list of
 * stHdrOO4Oindex entries that name columns by siColId, and last a stHdrOO4Otbl record whose
 * pColumn and pIndex are set to those two lists. GetTableDefn hands that record out. Nothing is
 * read from a database here: every offset, length and count is a literal, and each must be kept
 * consistent with the others by hand.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Describes the APPOINT table: 56 columns, six indexes and a 772-byte record, all set up in
    /// the constructor and exposed through public get/set properties.
    /// </summary>
    public class APPOINT

    { 
      /// <summary>
      /// Entries are in siColId order 1 to 56, so each id is one more than its list position; index
      /// entries refer to columns by these ids, so renumbering a column means updating every
      /// siColIdxId array that names it.
      /// </summary>
      public List<stHdrOO4Ocol> APPOINT_col { get; set; }
      /// <summary>
      /// Order matters here, because APPOINT_tab.siPrimaryIdx picks out the primary index by its
      /// zero-based position in this list, not by siIdxId.
      /// </summary>
      public List<stHdrOO4Oindex> APPOINT_idx { get; set; }
      /// <summary>
      /// Table-level summary built from the two lists above; its counts and sizes repeat values
      /// that can be derived from them.
      /// </summary>
      public stHdrOO4Otbl APPOINT_tab { get; set; }

      /// <summary>
      /// Returns whatever APPOINT_tab currently holds, which is the record built in the constructor
      /// unless a caller has reassigned the property.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn() { return APPOINT_tab; }



      /// <summary>
      /// Builds columns, then indexes, then the table record. The table record must come last
      /// because it takes the two lists as pColumn and pIndex, which would still be null if it were
      /// built first.
      /// </summary>
      public APPOINT() { 
    // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the next column
    // starts two bytes after lEndPos. For example, Appointment spans 0 to 8, so Date starts at 10,
    // and Producer (type 96, lPrec 10, lMaxLen 11) spans 50 to 61, so From starts at 63. For type
    // 96 and type 1 columns, lMaxLen is lPrec + 1, as with Reason at 200 and 201. Changing any
    // length shifts every later offset and the record size.
    APPOINT_col = new List<stHdrOO4Ocol>
    {
      { new stHdrOO4Ocol {siColId = 1,szName = "Appointment",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 2,szName = "Date",siType = 12,lPrec = 1,lBegPos = 10,lEndPos = 18,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 3,szName = "Chair",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 4,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 5,szName = "Type",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 6,szName = "Producer",siType = 96,lPrec = 10,lBegPos = 50,lEndPos = 61,lMaxLen = 11} },
      { new stHdrOO4Ocol {siColId = 7,szName = "From",siType = 2,lPrec = 10,lBegPos = 63,lEndPos = 71,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 8,szName = "CreateDate",siType = 12,lPrec = 1,lBegPos = 73,lEndPos = 81,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 9,szName = "Code",siType = 96,lPrec = 15,lBegPos = 83,lEndPos = 99,lMaxLen = 16} },
      { new stHdrOO4Ocol {siColId = 10,szName = "Unit0",siType = 2,lPrec = 10,lBegPos = 101,lEndPos = 109,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 11,szName = "Unit1",siType = 2,lPrec = 10,lBegPos = 111,lEndPos = 119,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 12,szName = "Unit2",siType = 2,lPrec = 10,lBegPos = 121,lEndPos = 129,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 13,szName = "Unit3",siType = 2,lPrec = 10,lBegPos = 131,lEndPos = 139,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 14,szName = "Unit4",siType = 2,lPrec = 10,lBegPos = 141,lEndPos = 149,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 15,szName = "Unit5",siType = 2,lPrec = 10,lBegPos = 151,lEndPos = 159,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 16,szName = "Time0",siType = 2,lPrec = 10,lBegPos = 161,lEndPos = 169,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 17,szName = "Time1",siType = 2,lPrec = 10,lBegPos = 171,lEndPos = 179,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 18,szName = "Time2",siType = 2,lPrec = 10,lBegPos = 181,lEndPos = 189,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 19,szName = "Time3",siType = 2,lPrec = 10,lBegPos = 191,lEndPos = 199,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 20,szName = "Time4",siType = 2,lPrec = 10,lBegPos = 201,lEndPos = 209,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 21,szName = "Time5",siType = 2,lPrec = 10,lBegPos = 211,lEndPos = 219,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 22,szName = "Estimate",siType = 2,lPrec = 0,lBegPos = 221,lEndPos = 229,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 23,szName = "Class",siType = 96,lPrec = 15,lBegPos = 231,lEndPos = 247,lMaxLen = 16} },
      { new stHdrOO4Ocol {siColId = 24,szName = "ModifiedDateTime",siType = 12,lPrec = 1,lBegPos = 249,lEndPos = 257,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 25,szName = "User",siType = 2,lPrec = 10,lBegPos = 259,lEndPos = 267,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 26,szName = "IsRecall",siType = 2,lPrec = 5,lBegPos = 269,lEndPos = 277,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 27,szName = "IsAsap",siType = 2,lPrec = 5,lBegPos = 279,lEndPos = 287,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 28,szName = "IsConfirm",siType = 2,lPrec = 5,lBegPos = 289,lEndPos = 297,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 29,szName = "IsShortNotice",siType = 2,lPrec = 5,lBegPos = 299,lEndPos = 307,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 30,szName = "Status",siType = 2,lPrec = 5,lBegPos = 309,lEndPos = 317,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 31,szName = "Request",siType = 2,lPrec = 10,lBegPos = 319,lEndPos = 327,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 32,szName = "Rank",siType = 2,lPrec = 10,lBegPos = 329,lEndPos = 337,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 33,szName = "UStatus",siType = 96,lPrec = 6,lBegPos = 339,lEndPos = 346,lMaxLen = 7} },
      { new stHdrOO4Ocol {siColId = 34,szName = "Reserve",siType = 2,lPrec = 10,lBegPos = 348,lEndPos = 356,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 35,szName = "OrthoStage",siType = 96,lPrec = 6,lBegPos = 358,lEndPos = 365,lMaxLen = 7} },
      { new stHdrOO4Ocol {siColId = 36,szName = "IsOrtho",siType = 2,lPrec = 5,lBegPos = 367,lEndPos = 375,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 37,szName = "Cancel",siType = 96,lPrec = 6,lBegPos = 377,lEndPos = 384,lMaxLen = 7} },
      { new stHdrOO4Ocol {siColId = 38,szName = "Reason",siType = 1,lPrec = 200,lBegPos = 386,lEndPos = 587,lMaxLen = 201} },
      { new stHdrOO4Ocol {siColId = 39,szName = "Assistant",siType = 96,lPrec = 10,lBegPos = 589,lEndPos = 600,lMaxLen = 11} },
      { new stHdrOO4Ocol {siColId = 40,szName = "Clinic",siType = 2,lPrec = 10,lBegPos = 602,lEndPos = 610,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 41,szName = "IsRequest",siType = 2,lPrec = 5,lBegPos = 612,lEndPos = 620,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 42,szName = "Instructor",siType = 2,lPrec = 10,lBegPos = 622,lEndPos = 630,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 43,szName = "IsNew",siType = 2,lPrec = 5,lBegPos = 632,lEndPos = 640,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 44,szName = "CheckInTime",siType = 2,lPrec = 10,lBegPos = 642,lEndPos = 650,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 45,szName = "TimeSeated",siType = 2,lPrec = 10,lBegPos = 652,lEndPos = 660,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 46,szName = "Held",siType = 2,lPrec = 5,lBegPos = 662,lEndPos = 670,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 47,szName = "SignInTime",siType = 2,lPrec = 10,lBegPos = 672,lEndPos = 680,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 48,szName = "SecondaryMCBFlag",siType = 2,lPrec = 5,lBegPos = 682,lEndPos = 690,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 49,szName = "NotBeforeDate",siType = 12,lPrec = 1,lBegPos = 692,lEndPos = 700,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 50,szName = "PtEstimateStatus",siType = 2,lPrec = 5,lBegPos = 702,lEndPos = 710,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 51,szName = "PtEstimate",siType = 2,lPrec = 0,lBegPos = 712,lEndPos = 720,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 52,szName = "BookingOrder",siType = 2,lPrec = 10,lBegPos = 722,lEndPos = 730,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 53,szName = "ExpertAdd",siType = 2,lPrec = 5,lBegPos = 732,lEndPos = 740,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 54,szName = "CheckOutDate",siType = 12,lPrec = 1,lBegPos = 742,lEndPos = 750,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 55,szName = "CheckOutTime",siType = 2,lPrec = 10,lBegPos = 752,lEndPos = 760,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 56,szName = "PrimaryExclusive",siType = 2,lPrec = 5,lBegPos = 762,lEndPos = 770,lMaxLen = 8} }
    };
    // lKeyLen is the sum of lMaxLen + 2 over the key columns, and siFldsInKey equals the length of
    // siColIdxId. For APPOINT_DATEKEY, columns 2, 3 and 5 give 10 each and column 6 (Producer)
    // gives 13, so 10 + 10 + 10 + 13 = 43. APPOINT_TYPEKEY uses the same columns without Chair,
    // giving 33. siColIdxId lists columns in the order given rather than sorted, as in PATIENTKEY
    // 4, 5, 2. Only APPOINT_PRIMARY has siPrimary and siUnique set to 1.
    APPOINT_idx = new List<stHdrOO4Oindex>{
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 1,szName = "APPOINT_DATECLINIC",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20,
       siColIdxId= new short[]{2,
       40 } } },
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 2,szName = "APPOINT_DATEKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 4,lKeyLen = 43,
       siColIdxId= new short[]{2,
       3,
       5,
       6 } } },
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 3,szName = "APPOINT_PATIENTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,
       siColIdxId= new short[]{4,
       5,
       2 } } },
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 4,szName = "APPOINT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,
       siColIdxId= new short[]{1 } } },
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 5,szName = "APPOINT_RESERVEKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,
       siColIdxId= new short[]{34 } } },
      { new stHdrOO4Oindex {szTableName = "APPOINT",siIdxId = 6,szName = "APPOINT_TYPEKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 33,
       siColIdxId= new short[]{5,
       6,
       2 } } }
    };
    // siNumCol and siNumIdx repeat the list counts, 56 and 6. lRecSize is the last column's
    // lEndPos plus two, so 770 + 2 = 772. siPrimaryIdx is 3 because APPOINT_PRIMARY, whose siIdxId
    // is 4, sits at zero-based position 3 in APPOINT_idx.
    APPOINT_tab = new stHdrOO4Otbl {szTableName = "APPOINT",siNumCol = 56,lRecSize = 772,lBufSize = 1058,pColumn = APPOINT_col as List<stHdrOO4Ocol>,siNumIdx = 6,siPrimaryIdx = 3,pIndex = APPOINT_idx as List<stHdrOO4Oindex> };
    

    
      }
     }

    /// <summary>
    /// Describes the APPTACC table with five columns and two indexes, built in the same three steps
    /// as APPOINT.
    /// </summary>
    public class APPTACC

    { 
      /// <summary>
      /// Five entries with siColId 1 to 5; column 3, Access, is the only one that appears in no
      /// index below.
      /// </summary>
      public List<stHdrOO4Ocol> APPTACC_col { get; set; }
      /// <summary>
      /// The primary index is the first entry here, so the table's siPrimaryIdx is 0, unlike
      /// APPOINT where it is 3.
      /// </summary>
      public List<stHdrOO4Oindex> APPTACC_idx { get; set; }
      public stHdrOO4Otbl APPTACC_tab { get; set; }

      /// <summary>
      /// Returns APPTACC_tab as it currently stands.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn() { return APPTACC_tab; }



      /// <summary>
      /// Columns first, then indexes, then the table record that refers to both lists.
      /// </summary>
      public APPTACC() { 
    // ProdType has lPrec 1 and so lMaxLen 2, spanning 18 to 20 with Access starting at 22. The
    // layout ends with Provider at 42 to 53.
    APPTACC_col = new List<stHdrOO4Ocol>
    {
      { new stHdrOO4Ocol {siColId = 1,szName = "ApptCode",siType = 96,lPrec = 15,lBegPos = 0,lEndPos = 16,lMaxLen = 16} },
      { new stHdrOO4Ocol {siColId = 2,szName = "ProdType",siType = 96,lPrec = 1,lBegPos = 18,lEndPos = 20,lMaxLen = 2} },
      { new stHdrOO4Ocol {siColId = 3,szName = "Access",siType = 2,lPrec = 5,lBegPos = 22,lEndPos = 30,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 4,szName = "Type",siType = 2,lPrec = 5,lBegPos = 32,lEndPos = 40,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 5,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 42,lEndPos = 53,lMaxLen = 11} }
    };
    // APPTACC_PRIMARY keys on columns 1, 2, 4 and 5: 18 + 4 + 10 + 13 = 45. APPTACC_PROVIDER drops
    // ApptCode from that set, leaving 45 - 18 = 27, with siFldsInKey 3 matching its three ids.
    APPTACC_idx = new List<stHdrOO4Oindex>{
      { new stHdrOO4Oindex {szTableName = "APPTACC",siIdxId = 1,szName = "APPTACC_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 4,lKeyLen = 45,
       siColIdxId= new short[]{1,
       2,
       4,
       5 } } },
      { new stHdrOO4Oindex {szTableName = "APPTACC",siIdxId = 2,szName = "APPTACC_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 27,
       siColIdxId= new short[]{2,
       4,
       5 } } }
    };
    // lRecSize 55 is Provider's lEndPos 53 plus two. siNumCol 5 and siNumIdx 2 match the list
    // counts, and siPrimaryIdx 0 selects APPTACC_PRIMARY.
    APPTACC_tab = new stHdrOO4Otbl {szTableName = "APPTACC",siNumCol = 5,lRecSize = 55,lBufSize = 66,pColumn = APPTACC_col as List<stHdrOO4Ocol>,siNumIdx = 2,siPrimaryIdx = 0,pIndex = APPTACC_idx as List<stHdrOO4Oindex> };
    

    
      }
     }

    /// <summary>
    /// Describes the APPTCODE table, with 34 columns and a single index, using the same constructor
    /// pattern.
    /// </summary>
    public class APPTCODE

    { 
      /// <summary>
      /// Entries run from siColId 1 to 34; only column 1 is referenced by an index.
      /// </summary>
      public List<stHdrOO4Ocol> APPTCODE_col { get; set; }
      /// <summary>
      /// Holds one entry, which is both the primary and the only index.
      /// </summary>
      public List<stHdrOO4Oindex> APPTCODE_idx { get; set; }
      public stHdrOO4Otbl APPTCODE_tab { get; set; }

      /// <summary>
      /// Returns APPTCODE_tab as it currently stands.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn() { return APPTCODE_tab; }



      /// <summary>
      /// Builds the column list, the one-entry index list and then the table record from them.
      /// </summary>
      public APPTCODE() { 
    // ApptCode has the same type, lPrec and lMaxLen here as in APPTACC, so both tables give it an
    // 18-byte key part. Name (lPrec 63, lMaxLen 64) spans 18 to 82, so Unit0 starts at 84. The
    // last column, SecondaryExclusive, ends at 424.
    APPTCODE_col = new List<stHdrOO4Ocol>
    {
      { new stHdrOO4Ocol {siColId = 1,szName = "ApptCode",siType = 96,lPrec = 15,lBegPos = 0,lEndPos = 16,lMaxLen = 16} },
      { new stHdrOO4Ocol {siColId = 2,szName = "Name",siType = 96,lPrec = 63,lBegPos = 18,lEndPos = 82,lMaxLen = 64} },
      { new stHdrOO4Ocol {siColId = 3,szName = "Unit0",siType = 2,lPrec = 10,lBegPos = 84,lEndPos = 92,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 4,szName = "Unit1",siType = 2,lPrec = 10,lBegPos = 94,lEndPos = 102,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 5,szName = "Unit2",siType = 2,lPrec = 10,lBegPos = 104,lEndPos = 112,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 6,szName = "Unit3",siType = 2,lPrec = 10,lBegPos = 114,lEndPos = 122,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 7,szName = "Unit4",siType = 2,lPrec = 10,lBegPos = 124,lEndPos = 132,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 8,szName = "Unit5",siType = 2,lPrec = 10,lBegPos = 134,lEndPos = 142,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 9,szName = "Time0",siType = 2,lPrec = 10,lBegPos = 144,lEndPos = 152,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 10,szName = "Time1",siType = 2,lPrec = 10,lBegPos = 154,lEndPos = 162,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 11,szName = "Time2",siType = 2,lPrec = 10,lBegPos = 164,lEndPos = 172,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 12,szName = "Time3",siType = 2,lPrec = 10,lBegPos = 174,lEndPos = 182,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 13,szName = "Time4",siType = 2,lPrec = 10,lBegPos = 184,lEndPos = 192,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 14,szName = "Time5",siType = 2,lPrec = 10,lBegPos = 194,lEndPos = 202,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 15,szName = "Estimate",siType = 2,lPrec = 0,lBegPos = 204,lEndPos = 212,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 16,szName = "IsRecall",siType = 2,lPrec = 5,lBegPos = 214,lEndPos = 222,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 17,szName = "IsAsap",siType = 2,lPrec = 5,lBegPos = 224,lEndPos = 232,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 18,szName = "IsConfirm",siType = 2,lPrec = 5,lBegPos = 234,lEndPos = 242,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 19,szName = "IsShortNotice",siType = 2,lPrec = 5,lBegPos = 244,lEndPos = 252,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 20,szName = "Discipline",siType = 96,lPrec = 6,lBegPos = 254,lEndPos = 261,lMaxLen = 7} },
      { new stHdrOO4Ocol {siColId = 21,szName = "DefaultReason",siType = 96,lPrec = 30,lBegPos = 263,lEndPos = 294,lMaxLen = 31} },
      { new stHdrOO4Ocol {siColId = 22,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 296,lEndPos = 304,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 23,szName = "PrimaryProvider",siType = 2,lPrec = 5,lBegPos = 306,lEndPos = 314,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 24,szName = "SecondProvider",siType = 2,lPrec = 5,lBegPos = 316,lEndPos = 324,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 25,szName = "AssignProvider",siType = 2,lPrec = 5,lBegPos = 326,lEndPos = 334,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 26,szName = "AssignSecondProvider",siType = 2,lPrec = 5,lBegPos = 336,lEndPos = 344,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 27,szName = "IsNewPatientExam",siType = 2,lPrec = 5,lBegPos = 346,lEndPos = 354,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 28,szName = "IsHygiene",siType = 2,lPrec = 5,lBegPos = 356,lEndPos = 364,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 29,szName = "SecondProvRequired",siType = 2,lPrec = 5,lBegPos = 366,lEndPos = 374,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 30,szName = "AssignEvent",siType = 2,lPrec = 5,lBegPos = 376,lEndPos = 384,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 31,szName = "CodeType",siType = 2,lPrec = 5,lBegPos = 386,lEndPos = 394,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 32,szName = "EnforceBookingOrder",siType = 2,lPrec = 5,lBegPos = 396,lEndPos = 404,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 33,szName = "PrimaryExclusive",siType = 2,lPrec = 5,lBegPos = 406,lEndPos = 414,lMaxLen = 8} },
      { new stHdrOO4Ocol {siColId = 34,szName = "SecondaryExclusive",siType = 2,lPrec = 5,lBegPos = 416,lEndPos = 424,lMaxLen = 8} }
    };
    // The single key is ApptCode with lMaxLen 16, so lKeyLen is 16 + 2 = 18 and siFldsInKey is 1.
    APPTCODE_idx = new List<stHdrOO4Oindex>{
      { new stHdrOO4Oindex {szTableName = "APPTCODE",siIdxId = 1,szName = "APPTCODE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 18,
       siColIdxId= new short[]{1 } } }
    };
    // lRecSize 426 is SecondaryExclusive's lEndPos 424 plus two. siNumIdx is 1, and siPrimaryIdx 0
    // selects that single index.
    APPTCODE_tab = new stHdrOO4Otbl {szTableName = "APPTCODE",siNumCol = 34,lRecSize = 426,lBufSize = 610,pColumn = APPTCODE_col as List<stHdrOO4Ocol>,siNumIdx = 1,siPrimaryIdx = 0,pIndex = APPTCODE_idx as List<stHdrOO4Oindex> };
    

    
      }
     }
}
