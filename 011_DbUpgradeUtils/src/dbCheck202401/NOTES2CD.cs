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
    // File Name: E:\202401\NOTES2CD.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: NOTES2CD
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 3
    // Record size: 30
    // Page size: 4096
    // Buffer size: 34
    //
    // Column Name: Auto
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 0
    // Column End Position: 8
    // Column Max Length: 8
    //
    // Column Name: Code
    // Column Type: 96
    // Column Precision: 7
    // Column Beginning Position: 10
    // Column End Position: 18
    // Column Max Length: 8
    //
    // Column Name: Item
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 20
    // Column End Position: 28
    // Column Max Length: 8
    //
    // Index Name: NOTES2CD_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 2
    // Key Length: 20
    //
    public class NOTES2CD
    {
        /// <summary>
        /// Column definitions in column-id order; the positions mirror the header above, where each
        /// column starts two bytes after the previous one ends.
        /// </summary>
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }

        /// <summary>
        /// Returns the same table object the constructor built, so any change a caller makes to it
        /// is seen by every later caller of this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTES2CD_tab;
        }

        public NOTES2CD()
        {
            // Auto and Item both span 8 bytes with gaps of 2, giving 28 bytes of columns against
            // the record size of 30.
            NOTES2CD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=2, szName= "Code", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=3, szName= "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                };
            NOTES2CD_idx = new List<stHdrOO4Oindex>();
            // The key lists column ids 1 and 3, Auto and Item, and skips Code; the key length of
            // 20 matches two 10-byte slots.
            NOTES2CD_idx.Add(new stHdrOO4Oindex { szTableName = "NOTES2CD", siIdxId = 1, szName = "NOTES2CD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            // siPrimaryIdx is the zero-based list position of the primary index, which here is the
            // only entry.
            NOTES2CD_tab = new stHdrOO4Otbl { szTableName = "NOTES2CD", siNumCol = 3, lRecSize = 30, lBufSize = 34, pColumn = NOTES2CD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NOTES2CD_idx };
        }
    }
}
