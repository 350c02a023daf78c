/*
 * Builds the schema description for PTVITAL: sixteen columns of integer, date and character types
 * at fixed offsets, a non-unique index on Appointment plus EntryTime, a unique primary index on
 * PtVital, and a header that links them. The constructor creates the column list, then the index
 * list, then the header referring to both. That order matters because the header initializer takes
 * the list references as they stand at that moment. GetTableDefn returns the header, exposing the
 * same List objects held in PTVITAL_col and PTVITAL_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each new PTVITAL builds fresh lists, so instances do not share column or index objects with
    /// each other.
    /// </summary>
    public class PTVITAL
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        
        // Define a variable to hold your structure
        public List<stHdrOO4Oindex>PTVITAL_idx { get; set; }
        
        // Define a variable to hold your structure
        public stHdrOO4Otbl PTVITAL_tab { get; set; }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the stored header as is. Nothing checks that siNumCol and siNumIdx still
            // agree with the list counts, so keep them in step when editing.
            return PTVITAL_tab;
        }

        // Constructor to initialize the structure
        public PTVITAL()
        {
            // Initialize stHdrOO4Ocol
            PTVITAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns 1 to 14 each take a 10-byte slot. This includes Error and Artifact:
                    // they are character columns, but lPrec 7 gives lMaxLen 8, the same width as
                    // an integer or date. VitMon breaks the stride, because lPrec 6 gives 7 bytes
                    // at 140 to 147. As a result, Deleted starts at 149 and ends at 157, and
                    // lRecSize is 159.
                    siColId = 1,
                    szName = "PtVital",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Appointment",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EntryMode",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "EntryTime",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Error",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 7,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Artifact",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 7,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "HeartRate",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Temperature",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "RespRate",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "SystolicBP",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "DiastolicBP",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "SpO2",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ECO2",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "VitMon",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 6,
                    lBegPos = 140,
                    lEndPos = 147,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Deleted",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8
                },
            };
            
            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Non-unique composite key on Appointment (siColId 2), then EntryTime (siColId 4).
            // lKeyLen 20 is two 8-byte values, each plus the 2-byte gap. The key columns are not
            // adjacent in the record, since EntryMode lies between them.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVITAL",
                siIdxId = 1,
                szName = "PTVITAL_APPTENTRYTIMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 4 }
            });
            // Unique primary index on PtVital alone, stored at list position 1. That position, not
            // siIdxId 2, is what siPrimaryIdx in the header holds.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVITAL",
                siIdxId = 2,
                szName = "PTVITAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            
            // Assigned before the header so pIndex does not pick up null. lBufSize 234 in the
            // header is a separate literal, larger than lRecSize, and does not follow from the
            // column offsets.
            PTVITAL_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTVITAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159,
                lBufSize = 234,
                pColumn = PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTVITAL_idx
            };
        }
    }
}
