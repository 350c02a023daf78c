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
    // File Name: E:\202401\OCCUPATE.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OCCUPATE
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 1
    // Record size: 33
    // Page size: 4096
    // Buffer size: 34
    //
    // Column Name: Occupation
    // Column Type: 96
    // Column Precision: 30
    // Column Beginning Position: 0
    // Column End Position: 31
    // Column Max Length: 31
    //
    // Index Name: OCCUPATE_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 1
    // Key Length: 33
    //
    public class OCCUPATE
    {
        /// <summary>
        /// OCCUPATE has a single column, which is also its whole key.
        /// </summary>
        public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
        public stHdrOO4Otbl OCCUPATE_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }

        public OCCUPATE()
        {
            // Occupation is 30 characters in 31 bytes, and the record size of 33 adds the usual
            // 2-byte gap.
            OCCUPATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "Occupation", siType = 96, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }
                };
            OCCUPATE_idx = new List<stHdrOO4Oindex>();
            // The key length of 33 equals the full record size, since the key is the only column
            // plus its gap.
            OCCUPATE_idx.Add(new stHdrOO4Oindex { szTableName = "OCCUPATE", siIdxId = 1, szName = "OCCUPATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 1 } });
            // siPrimaryIdx 0 points at the sole index.
            OCCUPATE_tab = new stHdrOO4Otbl { szTableName = "OCCUPATE", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = OCCUPATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OCCUPATE_idx };
        }
    }
}
