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
    // File Name: E:\202401\OBLOPT.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: OBLOPT
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 3
    // Record size: 72
    // Page size: 4096
    // Buffer size: 82
    //
    // Column Name: CompLevel
    // Column Type: 96
    // Column Precision: 6
    // Column Beginning Position: 0
    // Column End Position: 7
    // Column Max Length: 7
    //
    // Column Name: Option
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 9
    // Column End Position: 17
    // Column Max Length: 8
    //
    // Column Name: Description
    // Column Type: 96
    // Column Precision: 50
    // Column Beginning Position: 19
    // Column End Position: 70
    // Column Max Length: 51
    //
    // Index Name: OBLOPT_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Column Id in Index: 2
    // Fields in Key: 2
    // Key Length: 19
    //
    public class OBLOPT
    {
        /// <summary>
        /// Column list for OBLOPT. Description is type 96 here, where other tables use type 1 for
        /// their descriptions.
        /// </summary>
        public List<stHdrOO4Ocol> OBLOPT_col { get; set; }
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }
        public stHdrOO4Otbl OBLOPT_tab { get; set; }

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }

        public OBLOPT()
        {
            // Option starts at 9 because CompLevel occupies bytes 0 to 7 and is followed by a
            // 2-byte gap.
            OBLOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId=2, szName= "Option", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=3, szName= "Description", siType = 96, lPrec = 50, lBegPos = 19, lEndPos = 70, lMaxLen = 51 }
                };
            // The only index is the primary key.
            OBLOPT_idx = new List<stHdrOO4Oindex>();
            // The key is CompLevel then Option, giving 9 + 10 = 19 bytes.
            OBLOPT_idx.Add(new stHdrOO4Oindex { szTableName = "OBLOPT", siIdxId = 1, szName = "OBLOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
            // siPrimaryIdx 0 points at the sole index.
            OBLOPT_tab = new stHdrOO4Otbl { szTableName = "OBLOPT", siNumCol = 3, lRecSize = 72, lBufSize = 82, pColumn = OBLOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLOPT_idx };
        }
    }
}
