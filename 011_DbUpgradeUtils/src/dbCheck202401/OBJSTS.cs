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
    // File Name: E:\202401\OBJSTS.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBJSTS
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 6
    // Record size: 82
    // Page size: 4096
    // Buffer size: 106
    //
    // Column Name: Code
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 0
    // Column End Position: 7
    // Column Max Length: 7
    //
    // Column Name: Description
    // Column Type: 1
    // Column Precision: 30
    // Column Beginning Position: 9
    // Column End Position: 40
    // Column Max Length: 31
    //
    // Column Name: Show
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 42
    // Column End Position: 50
    // Column Max Length: 8
    //
    // Column Name: Resolved
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 52
    // Column End Position: 60
    // Column Max Length: 8
    //
    // Column Name: Inactive
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 62
    // Column End Position: 70
    // Column Max Length: 8
    //
    // Column Name: Default
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 72
    // Column End Position: 80
    // Column Max Length: 8
    //
    // Index Name: OBJSTS_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 1
    // Key Length: 9
    //
    public class OBJSTS
    {
        /// <summary>
        /// Column list for OBJSTS. It starts with a 7-byte character key, so the numeric columns
        /// begin at byte 42 rather than on a multiple of 10.
        /// </summary>
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public stHdrOO4Otbl OBJSTS_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJSTS_tab;
        }

        public OBJSTS()
        {
            // Code holds 6 characters in bytes 0 to 7. Description holds 30 characters in 31
            // bytes, and each column is followed by a 2-byte gap.
            OBJSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=2, szName= "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId=3, szName= "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=4, szName= "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=5, szName= "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=6, szName= "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
                };
            // A single primary index on Code.
            OBJSTS_idx = new List<stHdrOO4Oindex>();
            // The key length of 9 is Code's 7 bytes plus 2, the same spacing that separates it
            // from the next column.
            OBJSTS_idx.Add(new stHdrOO4Oindex { szTableName = "OBJSTS", siIdxId = 1, szName = "OBJSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // The last column ends at byte 80, and the 2-byte gap after it gives the record size
            // of 82.
            OBJSTS_tab = new stHdrOO4Otbl { szTableName = "OBJSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = OBJSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBJSTS_idx };
        }
    }
}
