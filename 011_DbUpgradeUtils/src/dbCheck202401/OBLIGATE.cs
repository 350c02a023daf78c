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
    // File Name: E:\202401\OBLIGATE.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBLIGATE
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 4
    // Record size: 38
    // Page size: 4096
    // Buffer size: 50
    //
    // Column Name: CompLevel
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 0
    // Column End Position: 7
    // Column Max Length: 7
    //
    // Column Name: Template
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 9
    // Column End Position: 16
    // Column Max Length: 7
    //
    // Column Name: MinNumber
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 18
    // Column End Position: 26
    // Column Max Length: 8
    //
    // Column Name: Option
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 28
    // Column End Position: 36
    // Column Max Length: 8
    //
    // Index Name: OBLIGATE_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Column Id in Index: 4
    // Column Id in Index: 2
    // Fields in Key: 3
    // Key Length: 28
    //
    public class OBLIGATE
    {
        /// <summary>
        /// Column list for OBLIGATE, made up of two 7-byte character columns followed by two
        /// numeric ones.
        /// </summary>
        public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
        public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
        public stHdrOO4Otbl OBLIGATE_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLIGATE_tab;
        }

        public OBLIGATE()
        {
            // The column ids here are not in the order the key uses.
            OBLIGATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=2, szName= "Template", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=3, szName= "MinNumber", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=4, szName= "Option", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
                };
            // The only index is the primary key.
            OBLIGATE_idx = new List<stHdrOO4Oindex>();
            // The key order is CompLevel, Option, Template, which is column ids 1, 4, 2. That
            // gives 9 + 10 + 9 = 28 bytes. The order must match the header, and reordering it
            // changes the definition being compared.
            OBLIGATE_idx.Add(new stHdrOO4Oindex { szTableName = "OBLIGATE", siIdxId = 1, szName = "OBLIGATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[] { 1, 4, 2 } });
            // siPrimaryIdx 0 points at the sole index.
            OBLIGATE_tab = new stHdrOO4Otbl { szTableName = "OBLIGATE", siNumCol = 4, lRecSize = 38, lBufSize = 50, pColumn = OBLIGATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLIGATE_idx };
        }
    }
}
