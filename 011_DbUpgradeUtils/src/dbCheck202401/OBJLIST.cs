using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Collections.Generic;

using System.Data.Odbc;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    // Be en HDR11
    // Le en HDRml
    // File Name: E:\202401\OBJLIST.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBJLIST
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 7
    // Record size: 4062
    // Page size: 4096
    // Buffer size: 4090
    //
    // Column Name: ObjList
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 0
    // Column End Position: 8
    // Column Max Length: 8
    //
    // Column Name: Patient
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 10
    // Column End Position: 18
    // Column Max Length: 8
    //
    // Column Name: Complaint
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 20
    // Column End Position: 28
    // Column Max Length: 8
    //
    // Column Name: Description
    // Column Type: 1
    // Column Precision: 4000
    // Column Beginning Position: 30
    // Column End Position: 4031
    // Column Max Length: 4001
    //
    // Column Name: Status
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 4033
    // Column End Position: 4040
    // Column Max Length: 7
    //
    // Column Name: Deleted
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 4042
    // Column End Position: 4050
    // Column Max Length: 8
    //
    // Column Name: Audit
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 4052
    // Column End Position: 4060
    // Column Max Length: 8
    //
    // Index Name: OBJLIST_PATIENTKEY
    // Index ID: 1
    // Primary Key?: N
    // Unique? N
    // Column Id in Index: 2
    // Fields in Key: 1
    // Key Length: 10
    //
    // Index Name: OBJLIST_PRIMARY
    // Index ID: 2
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 1
    // Key Length: 10
    //
    public class OBJLIST
    {
        /// <summary>
        /// Column list for OBJLIST. Description alone takes 4001 of the 4062 record bytes, which
        /// keeps a record within the 4096-byte page.
        /// </summary>
        public List<stHdrOO4Ocol> OBJLIST_col { get; set; }
        public List<stHdrOO4Oindex> OBJLIST_idx { get; set; }
        public stHdrOO4Otbl OBJLIST_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLIST_tab;
        }

        public OBJLIST()
        {
            // Status is 6 characters stored in 7 bytes. Description is 4000 characters in 4001
            // bytes, one byte more than its precision.
            OBJLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "ObjList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=2, szName= "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=3, szName= "Complaint", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=4, szName= "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId=5, szName= "Status", siType = 96, lPrec = 6, lBegPos = 4033, lEndPos = 4040, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=6, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=7, szName= "Audit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }
                };
            // In this table the primary index is listed second, after the patient index.
            OBJLIST_idx = new List<stHdrOO4Oindex>();
            // Non-unique lookup on column 2, Patient. It takes index id 1 even though it is not
            // the primary key.
            OBJLIST_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLIST", siIdxId = 1, szName = "OBJLIST_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            OBJLIST_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLIST", siIdxId = 2, szName = "OBJLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siPrimaryIdx is 1 because OBJLIST_PRIMARY sits at list position 1, zero-based.
            // Setting it to 0 would point at the patient index.
            OBJLIST_tab = new stHdrOO4Otbl { szTableName = "OBJLIST", siNumCol = 7, lRecSize = 4062, lBufSize = 4090, pColumn = OBJLIST_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLIST_idx };
        }
    }
}
