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
    // File Name: E:\202401\OBJLISTH.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBJLISTH
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 8
    // Record size: 4072
    // Page size: 4096
    // Buffer size: 4106
    //
    // Column Name: ObjListH
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 0
    // Column End Position: 8
    // Column Max Length: 8
    //
    // Column Name: ObjList
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 10
    // Column End Position: 18
    // Column Max Length: 8
    //
    // Column Name: Patient
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 20
    // Column End Position: 28
    // Column Max Length: 8
    //
    // Column Name: Complaint
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 30
    // Column End Position: 38
    // Column Max Length: 8
    //
    // Column Name: Description
    // Column Type: 1
    // Column Precision: 4000
    // Column Beginning Position: 40
    // Column End Position: 4041
    // Column Max Length: 4001
    //
    // Column Name: Status
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 4043
    // Column End Position: 4050
    // Column Max Length: 7
    //
    // Column Name: Deleted
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 4052
    // Column End Position: 4060
    // Column Max Length: 8
    //
    // Column Name: Audit
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 4062
    // Column End Position: 4070
    // Column Max Length: 8
    //
    // Index Name: OBJLISTH_OBJLISTKEY
    // Index ID: 1
    // Primary Key?: N
    // Unique? N
    // Column Id in Index: 2
    // Fields in Key: 1
    // Key Length: 10
    //
    // Index Name: OBJLISTH_PRIMARY
    // Index ID: 2
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 1
    // Key Length: 10
    //
    public class OBJLISTH
    {
        /// <summary>
        /// Column list for OBJLISTH. It has the same columns as OBJLIST with ObjList inserted as
        /// column 2, so every later position shifts by 10.
        /// </summary>
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLISTH_tab;
        }

        public OBJLISTH()
        {
            // The record size of 4072 is OBJLIST's 4062 plus the extra 10-byte ObjList slot.
            OBJLISTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "ObjListH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=2, szName= "ObjList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=3, szName= "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=4, szName= "Complaint", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=5, szName= "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId=6, szName= "Status", siType = 96, lPrec = 6, lBegPos = 4043, lEndPos = 4050, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=7, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=8, szName= "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
                };
            // As in OBJLIST, the secondary index comes first and the primary key second.
            OBJLISTH_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, ObjList, which groups the rows for one ObjList value.
            OBJLISTH_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 1, szName = "OBJLISTH_OBJLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            OBJLISTH_idx.Add(new stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 2, szName = "OBJLISTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siPrimaryIdx 1 selects OBJLISTH_PRIMARY at zero-based list position 1.
            OBJLISTH_tab = new stHdrOO4Otbl { szTableName = "OBJLISTH", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = OBJLISTH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLISTH_idx };
        }
    }
}
