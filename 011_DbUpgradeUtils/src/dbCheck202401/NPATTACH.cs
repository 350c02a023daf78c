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
    // File Name: E:\202401\NPATTACH.OO4
    // Version: 1.1
    // Last-Modified: 02-12-2024
    // Date: B Dec 15 2022
    //
    // Table Name: NPATTACH
    // Readonly: N
    // Lock: N
    // System: N
    // Hidden: N
    // Dump: N
    // Binary: N
    // Unicode: N
    //
    // Number of columns: 9
    // Record size: 635
    // Page size: 4096
    // Buffer size: 666
    //
    // Column Name: NPAttach
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 0
    // Column End Position: 8
    // Column Max Length: 8
    //
    // Column Name: Type
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 10
    // Column End Position: 18
    // Column Max Length: 8
    //
    // Column Name: Id
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 20
    // Column End Position: 28
    // Column Max Length: 8
    //
    // Column Name: Description
    // Column Type: 1
    // Column Precision: 80
    // Column Beginning Position: 30
    // Column End Position: 111
    // Column Max Length: 81
    //
    // Column Name: CONTENT
    // Column Type: 113
    // Column Precision: 1
    // Column Beginning Position: 113
    // Column End Position: 597
    // Column Max Length: 484
    //
    // Column Name: FileExt
    // Column Type: 96
    // Column Precision: 3
    // Column Beginning Position: 599
    // Column End Position: 603
    // Column Max Length: 4
    //
    // Column Name: Deleted
    // Column Type: 2
    // Column Precision: 5
    // Column Beginning Position: 605
    // Column End Position: 613
    // Column Max Length: 8
    //
    // Column Name: CreateAudit
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 615
    // Column End Position: 623
    // Column Max Length: 8
    //
    // Column Name: DeleteAudit
    // Column Type: 2
    // Column Precision: 10
    // Column Beginning Position: 625
    // Column End Position: 633
    // Column Max Length: 8
    //
    // Index Name: NPATTACH_PRIMARY
    // Index ID: 1
    // Primary Key?: Y
    // Unique? Y
    // Column Id in Index: 1
    // Fields in Key: 1
    // Key Length: 10
    //
    // Index Name: NPATTACH_Type_Id
    // Index ID: 2
    // Primary Key?: N
    // Unique? N
    // Column Id in Index: 2
    // Column Id in Index: 3
    // Fields in Key: 2
    // Key Length: 20
    //
    public class NPATTACH
    {
        /// <summary>
        /// Column list for the nine NPATTACH columns, numbered 1 to 9 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public stHdrOO4Otbl NPATTACH_tab { get; set; }

        /// <summary>
        /// Returns the table definition assembled in the constructor, not a copy of it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NPATTACH_tab;
        }

        public NPATTACH()
        {
            // CONTENT has precision 1 but spans 484 bytes, from 113 to 597, so the stored length
            // cannot be derived from precision for this type. Description's 81 bytes are 80
            // characters plus one.
            NPATTACH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName= "NPAttach", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=2, szName= "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=3, szName= "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=4, szName= "Description", siType = 1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81 },
                new stHdrOO4Ocol { siColId=5, szName= "CONTENT", siType = 113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId=6, szName= "FileExt", siType = 96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId=7, szName= "Deleted", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=8, szName= "CreateAudit", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId=9, szName= "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 }
                };
            // Index ids run from 1 in list order, and siColIdxId holds column ids, not list
            // positions.
            NPATTACH_idx = new List<stHdrOO4Oindex>();
            // The primary key covers NPAttach alone, and its key length of 10 is one numeric slot.
            NPATTACH_idx.Add(new stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 1, szName = "NPATTACH_PRIMARY", siPrimary = 1, siUnique = 1,siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This non-unique index keys on Type then Id. Two 10-byte numeric slots give the key
            // length of 20.
            NPATTACH_idx.Add(new stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 2, szName = "NPATTACH_Type_Id", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            // The buffer size of 666 exceeds the record size of 635. The checker takes both from
            // the header rather than computing either from the columns.
            NPATTACH_tab = new stHdrOO4Otbl { szTableName = "NPATTACH", siNumCol = 9, lRecSize = 635, lBufSize = 666, pColumn = NPATTACH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NPATTACH_idx };
        }
    }
}
