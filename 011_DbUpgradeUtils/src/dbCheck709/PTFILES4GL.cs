/*
 * Builds fixed, in-memory schema descriptions for five tables, one class per table, using the
 * stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types from dbCheckShared. Each constructor fills a
 * column list, then an index list, then a table record whose pColumn and pIndex point at those
 * same two lists, so both lists must exist before the table record is built. GetTableDefn only
 * hands back the table record, and nothing here reads a database or checks the values. The counts,
 * sizes and offsets are literals kept in step by hand, so adding or moving a column means editing
 * several numbers together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Holds the PTDEPEND layout. Constructing it is the only work, and afterwards the three
    /// properties describe one table.
    /// </summary>
    public class PTDEPEND
    {
        /// <summary>
        /// Shared by reference with PTDEPEND_tab.pColumn. Assigning a new list here after
        /// construction leaves the table record pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTDEPEND_col { get; set; }
        /// <summary>
        /// Shared by reference with PTDEPEND_tab.pIndex. List order matters because siPrimaryIdx
        /// refers to a position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }
        /// <summary>
        /// The record returned by GetTableDefn. Its siNumCol and siNumIdx are plain numbers and are
        /// not read from the lists.
        /// </summary>
        public stHdrOO4Otbl PTDEPEND_tab { get; set; }

        /// <summary>
        /// return this table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever PTDEPEND_tab currently holds, which is the constructor's record
            // unless a caller has reassigned the property.
            return PTDEPEND_tab;
        }

        /// <summary>
        /// Required structures and function
        /// </summary>
        public PTDEPEND()
        {
            // Offsets follow one pattern: each column starts two bytes after the previous one
            // ends, and lEndPos minus lBegPos equals lMaxLen, so PolicyId spans 0 to 8 and Patient
            // starts at 10. For the siType 1 and 96 columns, lMaxLen is lPrec plus one, as with
            // Number at 15 and 16 and CardVerNo at 2 and 3.
            PTDEPEND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId= 1,szName="PolicyId",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 3,szName="Number",siType=96,lPrec=15,lBegPos=20,lEndPos=36,lMaxLen=16},
                new stHdrOO4Ocol{siColId= 4,szName="IsCovered",siType=2,lPrec=5,lBegPos=38,lEndPos=46,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 5,szName="Relation",siType=2,lPrec=5,lBegPos=48,lEndPos=56,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 6,szName="HasPatientLimit",siType=2,lPrec=5,lBegPos=58,lEndPos=66,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 7,szName="PatientLimit",siType=2,lPrec=0,lBegPos=68,lEndPos=76,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 8,szName="PatientDeduct",siType=2,lPrec=0,lBegPos=78,lEndPos=86,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 9,szName="LimitBalance",siType=2,lPrec=0,lBegPos=88,lEndPos=96,lMaxLen=8},
                new stHdrOO4Ocol{siColId=10,szName="DeductBalance",siType=2,lPrec=0,lBegPos=98,lEndPos=106,lMaxLen=8},
                new stHdrOO4Ocol{siColId=11,szName="Date",siType=12,lPrec=1,lBegPos=108,lEndPos=116,lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,szName="Time",siType=2,lPrec=10,lBegPos=118,lEndPos=126,lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,szName="User",siType=2,lPrec=10,lBegPos=128,lEndPos=136,lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,szName="StationId",siType=2,lPrec=10,lBegPos=138,lEndPos=146,lMaxLen=8},
                new stHdrOO4Ocol{siColId=15,szName="Deleted",siType=2,lPrec=5,lBegPos=148,lEndPos=156,lMaxLen=8},
                new stHdrOO4Ocol{siColId=16,szName="BillOrder",siType=2,lPrec=5,lBegPos=158,lEndPos=166,lMaxLen=8},
                new stHdrOO4Ocol{siColId=17,szName="VisitBalance",siType=2,lPrec=5,lBegPos=168,lEndPos=176,lMaxLen=8},
                new stHdrOO4Ocol{siColId=18,szName="MedicaidCoPay",siType=2,lPrec=5,lBegPos=178,lEndPos=186,lMaxLen=8},
                new stHdrOO4Ocol{siColId=19,szName="StartDate",siType=12,lPrec=1,lBegPos=188,lEndPos=196,lMaxLen=8},
                new stHdrOO4Ocol{siColId=20,szName="EndDate",siType=12,lPrec=1,lBegPos=198,lEndPos=206,lMaxLen=8},
                new stHdrOO4Ocol{siColId=21,szName="CardVerNo",siType=1,lPrec=2,lBegPos=208,lEndPos=211,lMaxLen=3},
            };

            // In the index entries, siColIdxId holds siColId values from the column list, not list
            // positions, and siFldsInKey matches the array length. lKeyLen is 10 per key column
            // throughout this file.
            List<stHdrOO4Oindex> tblIndex = new List<stHdrOO4Oindex>();
            // Key on column 2, Patient, alone, with both siPrimary and siUnique at 0.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPEND", siIdxId = 1, szName = "PTDEPEND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Two-column key on PolicyId then Patient, giving lKeyLen 20. It is the second list
            // entry, which is why siPrimaryIdx below is 1.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPEND", siIdxId = 2, szName = "PTDEPEND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PTDEPEND_idx = tblIndex;

            // lRecSize is the last column's lEndPos plus two, 211 + 2 = 213, matching the two-byte
            // gap between columns. siNumCol 21 and siNumIdx 2 equal the list counts, and
            // siPrimaryIdx is the zero-based position in pIndex of the entry with siPrimary set.
            PTDEPEND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEND",
                siNumCol = 21,
                lRecSize = 213,
                lBufSize = 322,
                pColumn = PTDEPEND_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEND_idx,
            };
        }

    }

    /// <summary>
    /// Describes PTDEPEXT with the same construction sequence as PTDEPEND.
    /// </summary>
    public class PTDEPEXT
    {
        /// <summary>
        /// Shared by reference with PTDEPEXT_tab.pColumn once the constructor runs.
        /// </summary>
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }

        /// <summary>
        /// return this table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }

        /// <summary>
        /// Required structures and function
        /// </summary>
        public PTDEPEXT()
        {
            // Comment is the one wide column here, with lPrec 80 and lMaxLen 81, spanning 50 to
            // 131. That pushes Deleted to start at 133.
            PTDEPEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId= 1,szName="PtDepExt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 2,szName="PolicyId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 4,szName="Type",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 5,szName="Visits",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 6,szName="Comment",siType=1,lPrec=80,lBegPos=50,lEndPos=131,lMaxLen=81},
                new stHdrOO4Ocol{siColId= 7,szName="Deleted",siType=2,lPrec=5,lBegPos=133,lEndPos=141,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 8,szName="Audit",siType=2,lPrec=10,lBegPos=143,lEndPos=151,lMaxLen=8},
            };

            List<stHdrOO4Oindex> tblIndex = new List<stHdrOO4Oindex>();
            // Two-column key with siUnique 0 on PolicyId and Patient, which are siColId 2 and 3,
            // so lKeyLen is 20.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPEXT", siIdxId = 1, szName = "PTDEPEXT_POLICYIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            // Unique primary key on the first column only. As the second entry, it is matched by
            // siPrimaryIdx 1.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPEXT", siIdxId = 2, szName = "PTDEPEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTDEPEXT_idx = tblIndex;

            // Audit ends at 151, so lRecSize is 153. siNumCol 8 counts the eight column entries.
            PTDEPEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEXT",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = PTDEPEXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEXT_idx,
            };
        }

    }

    /// <summary>
    /// Describes PTDEPHIS, built the same way as the other classes here.
    /// </summary>
    public class PTDEPHIS
    {
        public List<stHdrOO4Ocol> PTDEPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPHIS_idx { get; set; }
        public stHdrOO4Otbl PTDEPHIS_tab { get; set; }

        /// <summary>
        /// return this table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPHIS_tab;
        }

        /// <summary>
        /// Required structures and function
        /// </summary>
        public PTDEPHIS()
        {
            // Columns 3 to 23 repeat PTDEPEND's 21 columns with the same names, types and lengths,
            // each shifted 20 bytes to make room for PtDepHis and HistoryType at 0 and 10.
            // CardVerNo, for example, moves from 208 to 228.
            PTDEPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId= 1,szName="PtDepHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 3,szName="PolicyId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 4,szName="Patient",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 5,szName="Number",siType=96,lPrec=15,lBegPos=40,lEndPos=56,lMaxLen=16},
                new stHdrOO4Ocol{siColId= 6,szName="IsCovered",siType=2,lPrec=5,lBegPos=58,lEndPos=66,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 7,szName="Relation",siType=2,lPrec=5,lBegPos=68,lEndPos=76,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 8,szName="HasPatientLimit",siType=2,lPrec=5,lBegPos=78,lEndPos=86,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 9,szName="PatientLimit",siType=2,lPrec=0,lBegPos=88,lEndPos=96,lMaxLen=8},
                new stHdrOO4Ocol{siColId=10,szName="PatientDeduct",siType=2,lPrec=0,lBegPos=98,lEndPos=106,lMaxLen=8},
                new stHdrOO4Ocol{siColId=11,szName="LimitBalance",siType=2,lPrec=0,lBegPos=108,lEndPos=116,lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,szName="DeductBalance",siType=2,lPrec=0,lBegPos=118,lEndPos=126,lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,szName="Date",siType=12,lPrec=1,lBegPos=128,lEndPos=136,lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,szName="Time",siType=2,lPrec=10,lBegPos=138,lEndPos=146,lMaxLen=8},
                new stHdrOO4Ocol{siColId=15,szName="User",siType=2,lPrec=10,lBegPos=148,lEndPos=156,lMaxLen=8},
                new stHdrOO4Ocol{siColId=16,szName="StationId",siType=2,lPrec=10,lBegPos=158,lEndPos=166,lMaxLen=8},
                new stHdrOO4Ocol{siColId=17,szName="Deleted",siType=2,lPrec=5,lBegPos=168,lEndPos=176,lMaxLen=8},
                new stHdrOO4Ocol{siColId=18,szName="BillOrder",siType=2,lPrec=5,lBegPos=178,lEndPos=186,lMaxLen=8},
                new stHdrOO4Ocol{siColId=19,szName="VisitBalance",siType=2,lPrec=5,lBegPos=188,lEndPos=196,lMaxLen=8},
                new stHdrOO4Ocol{siColId=20,szName="MedicaidCoPay",siType=2,lPrec=5,lBegPos=198,lEndPos=206,lMaxLen=8},
                new stHdrOO4Ocol{siColId=21,szName="StartDate",siType=12,lPrec=1,lBegPos=208,lEndPos=216,lMaxLen=8},
                new stHdrOO4Ocol{siColId=22,szName="EndDate",siType=12,lPrec=1,lBegPos=218,lEndPos=226,lMaxLen=8},
                new stHdrOO4Ocol{siColId=23,szName="CardVerNo",siType=1,lPrec=2,lBegPos=228,lEndPos=231,lMaxLen=3},
            };

            List<stHdrOO4Oindex> tblIndex = new List<stHdrOO4Oindex>();
            // Here the primary index comes first in the list, unlike in PTDEPEND, PTDEPEXT and
            // PTEKG.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPHIS", siIdxId = 1, szName = "PTDEPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Key with siUnique 0 on PolicyId and Patient, which in this table are columns 3 and 4
            // rather than 1 and 2.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTDEPHIS", siIdxId = 2, szName = "PTDEPHIS_PTDEPENDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } });
            PTDEPHIS_idx = tblIndex;

            // siPrimaryIdx is 0 because the primary entry is first in pIndex. lRecSize is 231 + 2
            // = 233.
            PTDEPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPHIS",
                siNumCol = 23,
                lRecSize = 233,
                lBufSize = 354,
                pColumn = PTDEPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTDEPHIS_idx,
            };
        }

    }

    /// <summary>
    /// Describes PTEKG with the same constructor pattern.
    /// </summary>
    public class PTEKG
    {
        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }
        public stHdrOO4Otbl PTEKG_tab { get; set; }

        /// <summary>
        /// return this table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKG_tab;
        }

        /// <summary>
        /// Required structures and function
        /// </summary>
        public PTEKG()
        {
            // VitMon is a siType 96 column like Number elsewhere, with lPrec 6 and lMaxLen 7, so
            // it ends at 67 rather than spanning the usual eight bytes.
            PTEKG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId= 1,szName="PtEKG",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 2,szName="Appointment",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 3,szName="StartTime",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 4,szName="Length",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 5,szName="Type",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 6,szName="Audit",siType=2,lPrec=10,lBegPos=50,lEndPos=58,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 7,szName="VitMon",siType=96,lPrec=6,lBegPos=60,lEndPos=67,lMaxLen=7},
            };

            List<stHdrOO4Oindex> tblIndex = new List<stHdrOO4Oindex>();
            // Key with siUnique 0 on Appointment then StartTime, which are siColId 2 and 3, so
            // lKeyLen is 20.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTEKG", siIdxId = 1, szName = "PTEKG_APPTSTARTTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            // Second in the list, so siPrimaryIdx below is 1.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTEKG", siIdxId = 2, szName = "PTEKG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTEKG_idx = tblIndex;

            // lRecSize 69 is VitMon's lEndPos of 67 plus two.
            PTEKG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEKG",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 102,
                pColumn = PTEKG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTEKG_idx,
            };
        }

    }

    /// <summary>
    /// Describes PTEKGIT with the same constructor pattern.
    /// </summary>
    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }
        public stHdrOO4Otbl PTEKGIT_tab { get; set; }

        /// <summary>
        /// return this table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }

        /// <summary>
        /// Required structures and function
        /// </summary>
        public PTEKGIT()
        {
            // EKGDATA is the only siType 113 column in this file. Its lMaxLen of 484 is exactly
            // lEndPos 514 minus lBegPos 30, and it makes up most of the record.
            PTEKGIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId= 1,szName="PtEKGIt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 2,szName="PtEKG",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 3,szName="EntryTime",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 4,szName="EKGDATA",siType=113,lPrec=1,lBegPos=30,lEndPos=514,lMaxLen=484},
            };

            List<stHdrOO4Oindex> tblIndex = new List<stHdrOO4Oindex>();
            // The primary entry comes first, so siPrimaryIdx below is 0.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTEKGIT", siIdxId = 1, szName = "PTEKGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Key with siUnique 0 on column 2, which is named PtEKG like PTEKG's first column. One
            // key column gives lKeyLen 10.
            tblIndex.Add(new stHdrOO4Oindex() { szTableName = "PTEKGIT", siIdxId = 2, szName = "PTEKGIT_PTEKGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTEKGIT_idx = tblIndex;

            // lRecSize 516 is 514 + 2, and siNumCol 4 and siNumIdx 2 match the list counts.
            PTEKGIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEKGIT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 534,
                pColumn = PTEKGIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEKGIT_idx,
            };
        }

    }
}
