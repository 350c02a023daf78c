/*
 * Builds a fixed description of a table named LABORDH: 28 column entries, three index entries, and
 * a table entry with counts, sizes and both lists, which GetTableDefn returns. The first three
 * columns are LabOrdH, LabItemH and HisView. After them come the 25 columns of LABORDER, with the
 * same names, types and widths in the same order, each placed 30 bytes later. The constructor
 * builds the columns, then the indexes, then the table entry that reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABORDH
    {
        /// <summary>
        /// Columns run from siColId 1 to 28. Index entries name them by that number, and siNumCol
        /// repeats the count.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDH_col { get; set; }
        /// <summary>
        /// An entry's zero-based position here is the value siPrimaryIdx uses.
        /// </summary>
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }
        /// <summary>
        /// The constructor sets this, and GetTableDefn returns it. Because the setter is public, a
        /// caller can swap it after construction.
        /// </summary>
        public stHdrOO4Otbl LABORDH_tab { get; set; }

        /// <summary>
        /// Returns the stored table entry unchanged, with no rebuild.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
          return LABORDH_tab;
        }

        public LABORDH()
        {
          // The 30-byte shift comes from the three leading 8-byte columns, each followed by the
          // two-byte gap: 0 to 8, 10 to 18, and 20 to 28. So LabOrder starts here at 30, where in
          // LABORDER it starts at 0, and IseLab, at 241 to 249 there, sits here at 271 to 279.
          // Widths follow the same rule: lPrec + 1 for siType 1 and 96, and 8 for siType 2 and 12.
          LABORDH_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol() {
              // Column 1 starts at offset 0 and is the key of the primary index.
              siColId = 1,
              szName = "LabOrdH",
              siType = 2,
              lPrec = 10,
              lBegPos = 0,
              lEndPos = 8,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 2,
              szName = "LabItemH",
              siType = 2,
              lPrec = 10,
              lBegPos = 10,
              lEndPos = 18,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 3,
              szName = "HisView",
              siType = 2,
              lPrec = 5,
              lBegPos = 20,
              lEndPos = 28,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 4,
              szName = "LabOrder",
              siType = 2,
              lPrec = 10,
              lBegPos = 30,
              lEndPos = 38,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 5,
              szName = "CaseNo",
              siType = 1,
              lPrec = 10,
              lBegPos = 40,
              lEndPos = 51,
              lMaxLen = 11
            },
            new stHdrOO4Ocol() {
              siColId = 6,
              szName = "Patient",
              siType = 2,
              lPrec = 10,
              lBegPos = 53,
              lEndPos = 61,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 7,
              szName = "LabProcedure",
              siType = 96,
              lPrec = 7,
              lBegPos = 63,
              lEndPos = 71,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 8,
              szName = "Discipline",
              siType = 96,
              lPrec = 6,
              lBegPos = 73,
              lEndPos = 80,
              lMaxLen = 7
            },
            new stHdrOO4Ocol() {
              siColId = 9,
              szName = "Date",
              siType = 12,
              lPrec = 1,
              lBegPos = 82,
              lEndPos = 90,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 10,
              szName = "RemakeStudent",
              siType = 2,
              lPrec = 5,
              lBegPos = 92,
              lEndPos = 100,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 11,
              szName = "RemakeStaff",
              siType = 2,
              lPrec = 5,
              lBegPos = 102,
              lEndPos = 110,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 12,
              szName = "RemakeLabOrder",
              siType = 2,
              lPrec = 10,
              lBegPos = 112,
              lEndPos = 120,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 13,
              szName = "WaiveCharges",
              siType = 2,
              lPrec = 5,
              lBegPos = 122,
              lEndPos = 130,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 14,
              szName = "LabOut",
              siType = 2,
              lPrec = 5,
              lBegPos = 132,
              lEndPos = 140,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 15,
              szName = "LabCode",
              siType = 96,
              lPrec = 6,
              lBegPos = 142,
              lEndPos = 149,
              lMaxLen = 7
            },
            new stHdrOO4Ocol() {
              siColId = 16,
              szName = "DateOut",
              siType = 12,
              lPrec = 1,
              lBegPos = 151,
              lEndPos = 159,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 17,
              szName = "TimeOut",
              siType = 2,
              lPrec = 10,
              lBegPos = 161,
              lEndPos = 169,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 18,
              szName = "User",
              siType = 2,
              lPrec = 10,
              lBegPos = 171,
              lEndPos = 179,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 19,
              szName = "Deleted",
              siType = 2,
              lPrec = 5,
              lBegPos = 181,
              lEndPos = 189,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 20,
              szName = "CurrentItem",
              siType = 2,
              lPrec = 5,
              lBegPos = 191,
              lEndPos = 199,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 21,
              szName = "Status",
              siType = 2,
              lPrec = 5,
              lBegPos = 201,
              lEndPos = 209,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 22,
              szName = "CompletionDate",
              siType = 12,
              lPrec = 1,
              lBegPos = 211,
              lEndPos = 219,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 23,
              szName = "TotalCost",
              siType = 2,
              lPrec = 0,
              lBegPos = 221,
              lEndPos = 229,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 24,
              szName = "TotalCharge",
              siType = 2,
              lPrec = 0,
              lBegPos = 231,
              lEndPos = 239,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 25,
              szName = "IsOrtho",
              siType = 2,
              lPrec = 5,
              lBegPos = 241,
              lEndPos = 249,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 26,
              szName = "OrigRecNo",
              siType = 2,
              lPrec = 10,
              lBegPos = 251,
              lEndPos = 259,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 27,
              szName = "Audit",
              siType = 2,
              lPrec = 10,
              lBegPos = 261,
              lEndPos = 269,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 28,
              szName = "IseLab",
              siType = 2,
              lPrec = 5,
              lBegPos = 271,
              lEndPos = 279,
              lMaxLen = 8
            }
          };
          
          // Three entries are added in siIdxId order, 1 to 3, which is also alphabetical by name.
          // Each is a single-column key with lKeyLen 10, equal to its column's lPrec.
          List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
          // This is a non-unique entry on column 27, Audit. The number is the siColId; the
          // column's zero-based position in the list would be 26.
          e.Add(new stHdrOO4Oindex()
          {
              szTableName = "LABORDH",
              siIdxId = 1,
              szName = "LABORDH_AUDIT",
              siPrimary = 0,
              siUnique = 0,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = new short[] { 27 }
          });
          // This is a non-unique entry on column 4, LabOrder. It is the fourth column here,
          // whereas LABORDER keys the same name as column 1.
          e.Add(new stHdrOO4Oindex()
          {
              szTableName = "LABORDH",
              siIdxId = 2,
              szName = "LABORDH_LABORDER",
              siPrimary = 0,
              siUnique = 0,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = new short[] { 4 }
          });
          // This entry is primary and unique on column 1, LabOrdH. It is third in the list, which
          // is why the table entry's siPrimaryIdx is 2.
          e.Add(new stHdrOO4Oindex()
          {
              szTableName = "LABORDH",
              siIdxId = 3,
              szName = "LABORDH_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = new short[] { 1 }
          });
          // The table entry below reads this list and the column list, so both must be assigned
          // first. Its siNumCol 28 and siNumIdx 3 repeat the list sizes. Its lRecSize of 281 is
          // the last lEndPos, 279, plus two, which is also LABORDER's 251 plus the 30-byte shift.
          // Its lBufSize of 426 is a literal.
          LABORDH_idx = e;

          // Define table structure
          LABORDH_tab = new stHdrOO4Otbl()
          {
            szTableName = "LABORDH",
            siNumCol = 28,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            lRecSize = 281,
            lBufSize = 426,
            pColumn = LABORDH_col,
            pIndex = LABORDH_idx
          };
        }
    }
}
