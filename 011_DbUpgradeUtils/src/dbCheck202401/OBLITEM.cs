using System;
using System.Windows.Forms;

using System.Collections.Generic;

using System.Data.Odbc;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    // Be en HDR11
    // Le en HDRml
    // File Name: E:\202401\OBLITEM.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBLITEM
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 3
    // Record size: 28
    // Page size: 4096
    // Buffer size: 34
    //
    // Column Name: CompLevel
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 0
    // Column End Position: 7
    // Column Max Length: 7
    //
    // Column Name: PriorLevel
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 9
    // Column End Position: 16
    // Column Max Length: 7
    //
    // Column Name: Option
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 18
    // Column End Position: 26
    // Column Max Length: 8
    //
    // Index Name: OBLITEM_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Column Id in Index: 3
    // Column Id in Index: 2
    // Fields in Key: 3
    // Key Length: 28
    //
    public class OBLITEM
    {
        /// <summary>
        /// Column list for OBLITEM, with two 7-byte character levels and a numeric Option.
        /// </summary>
        public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
        public stHdrOO4Otbl OBLITEM_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }

        public OBLITEM()
        {
            // The last column ends at 26, and the 2-byte gap after it makes the record size 28.
            OBLITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=2, szName= "PriorLevel", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=3, szName= "Option", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
                };
            // The only index is the primary key.
            OBLITEM_idx = new List<stHdrOO4Oindex>();
            // The key order is CompLevel, Option, PriorLevel, which is ids 1, 3, 2, so the key is
            // not in column order. That gives 9 + 10 + 9 = 28 bytes.
            OBLITEM_idx.Add(new stHdrOO4Oindex { szTableName = "OBLITEM", siIdxId = 1, szName = "OBLITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[] { 1, 3, 2 } });
            // siPrimaryIdx 0 points at the sole index.
            OBLITEM_tab = new stHdrOO4Otbl { szTableName = "OBLITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = OBLITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLITEM_idx };
        }
    }
}
