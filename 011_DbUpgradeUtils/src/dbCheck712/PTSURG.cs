/*
 * Builds the schema description for PTSURG: twenty fixed-width columns of integer or date type, a
 * non-unique index on Appointment, a unique primary index on PtSurg, and a header that links both
 * lists. The constructor builds the columns and indexes before the header, because the header
 * initializer stores references to those lists. GetTableDefn then returns that header, through
 * which callers see the same List objects held in PTSURG_col and PTSURG_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each construction allocates new lists, so editing one instance's column or index list leaves
    /// other instances untouched.
    /// </summary>
    public class PTSURG
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTSURG_col
        {
            // Twenty entries with siColId 1 to 20 in order. The header's siNumCol is a separate
            // literal and has to be changed together with this list.
            get;
            set;
        }

        // Define a variable to hold your structure
        public List<stHdrOO4Oindex> PTSURG_idx
        {
            // Two entries; the siColIdxId array in each names siColId values from PTSURG_col.
            get;
            set;
        }

        // Define a variable to hold your structure
        public stHdrOO4Otbl PTSURG_tab
        {
            // Assigned last in the constructor, after both lists exist, so the header the
            // constructor builds has non-null pColumn and pIndex.
            get;
            set;
        }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // There is no lazy build here: replacing PTSURG_tab through its setter changes what
            // this method returns.
            return PTSURG_tab;
        }

        // Constructor to initialize the structure
        public PTSURG()
        {
            // Initialize stHdrOO4Ocol
            PTSURG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column in this table is an integer or date stored in 8 bytes, so each
                    // slot is 10 bytes wide (8 plus the 2-byte gap), and column n begins at (n -
                    // 1) * 10. For example, WeightType (column 10) begins at 90, and IsPediatric
                    // (column 20) spans 190 to 198. lPrec varies (5, 10, 0 for BMI, 1 for dates)
                    // without changing the width.
                    siColId = 1,
                    szName = "PtSurg",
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
                    szName = "HeightType",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Height",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "HeightADate",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "HeightAUser",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Height2",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Height2ADate",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Height2AUser",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "WeightType",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Weight",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "WeightADate",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "WeightAUser",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "BMI",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 0,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "ApprovalUser",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ApprovalDate",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "WasteApprovalUser",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 170,
                    lEndPos = 178,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "WasteApprovalDate",
                    siType = (short)FieldType.T_DATE,
                    lPrec = 1,
                    lBegPos = 180,
                    lEndPos = 188,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "IsPediatric",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 190,
                    lEndPos = 198,
                    lMaxLen = 8
                },
            };

            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Non-unique index on Appointment (siColId 2); lKeyLen 10 is the 8-byte integer plus
            // 2. It is listed first, so its list position is 0 even though its siIdxId is 1.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSURG",
                siIdxId = 1,
                szName = "PTSURG_APPTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary and unique on PtSurg alone. It sits at list position 1, which is the value
            // the header's siPrimaryIdx carries.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSURG",
                siIdxId = 2,
                szName = "PTSURG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Assigned before the header so pIndex receives this list rather than null. In the
            // header, lRecSize 200 is IsPediatric's lEndPos of 198 plus 2. lBufSize 314 is a
            // separate literal that does not follow from the offsets here.
            PTSURG_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTSURG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSURG",
                siNumCol = 20,
                lRecSize = 200,
                lBufSize = 314,
                pColumn = PTSURG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSURG_idx
            };
        }
    }
}
