/*
 * Describes five fixed table layouts (CHAIRSTH, CHARTHIS, CHARTLNK, CHECKIN, CITY) using the
 * shared column, index and table header types. Nothing is read from a database: each constructor
 * builds a column list, then an index list, then a table header that holds both lists, and
 * GetTableDefn returns that header. Every offset, length and count is a literal, so adding or
 * resizing a column means changing the counts, the record size and every later offset by hand. In
 * all five tables a column spans lBegPos to lBegPos + lMaxLen, and the next column begins two
 * bytes after that end.
 */
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// A five-column table with one index, CHAIRSTH_PRIMARY, which is flagged both primary and
    /// unique on column 1. Each constructor call builds new lists, so changes made to one
    /// instance's lists do not reach another instance.
    /// </summary>
    public class CHAIRSTH
    {
        /// <summary>
        /// Column descriptors, kept in siColId order. Index entries refer to columns by this
        /// 1-based siColId, not by list position. The header built in the constructor holds this
        /// same List object as pColumn.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        /// <summary>
        /// Index descriptors. The header holds this same List object as pIndex and finds the
        /// primary entry by its zero-based position, given in siPrimaryIdx.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        /// <summary>
        /// The setter is public, but pColumn and pIndex were set once in the constructor. Assigning
        /// a new list to CHAIRSTH_col or CHAIRSTH_idx later leaves this header pointing at the old
        /// lists.
        /// </summary>
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }
        /// <summary>
        /// Returns whatever CHAIRSTH_tab holds at the moment and rebuilds nothing. After
        /// construction that is the header built last in the constructor, unless a caller has
        /// reassigned the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }

        /// <summary>
        /// The order of steps matters. The two lists are assigned before the header so that its
        /// initializer can read them. If the header were built first, pColumn and pIndex would
        /// capture null.
        /// </summary>
        public CHAIRSTH()
        {
                 this.CHAIRSTH_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol {
                  // Offsets follow lBegPos + lMaxLen = lEndPos, and the next column starts at
                  // lEndPos + 2. Column 1 spans 0–8, so column 2 starts at 10. CNState (lMaxLen 7)
                  // spans 30–37, so Audit starts at 39 and ends at 47. A column with siType 96
                  // takes lMaxLen = lPrec + 1 (CNState: 6 + 1 = 7). Columns with siType 2 take 8
                  // whatever their lPrec.
                  siColId = 1,
                  szName = "ChairStH",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                 },
                 new stHdrOO4Ocol {
                  siColId = 2,
                  szName = "Chair",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                 },
                 new stHdrOO4Ocol {
                  siColId = 3,
                  szName = "ClinicTime",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 28,
                  lMaxLen = 8
                 },
                 new stHdrOO4Ocol {
                  siColId = 4,
                  szName = "CNState",
                  siType = 96,
                  lPrec = 6,
                  lBegPos = 30,
                  lEndPos = 37,
                  lMaxLen = 7
                 },
                 new stHdrOO4Ocol {
                  siColId = 5,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 39,
                  lEndPos = 47,
                  lMaxLen = 8
                 }
                };
            // The only index. siColIdxId {1} names column 1 (ChairStH) by siColId. siFldsInKey 1
            // matches the single entry in that array.
            this.CHAIRSTH_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                 new stHdrOO4Oindex {
                  // lKeyLen is 10 for this key on a siType 2 column. In these tables every key
                  // part on a siType 2 or 12 column counts 10, whatever that column's lPrec is.
                  szTableName = "CHAIRSTH",
                  siIdxId = 1,
                  szName = "CHAIRSTH_PRIMARY",
                  siPrimary = 1,
                  siUnique = 1,
                  siFldsInKey = 1,
                  lKeyLen = 10,
                  siColIdxId = new short[] {
        1
                  }
                 }
                };
            // siNumCol 5 and siNumIdx 1 repeat the sizes of the two lists and are not computed
            // from them, so they must be edited together with the lists. lRecSize 49 is the last
            // lEndPos (47) plus 2, the same rule as every column gap. siPrimaryIdx 0 is the
            // zero-based position of CHAIRSTH_PRIMARY, whose siIdxId is 1.
            this.CHAIRSTH_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = this.CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CHAIRSTH_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System;

    /// <summary>
    /// A ten-column table with three indexes. Only CHARTHIS_PRIMARY is flagged primary and unique.
    /// CHARTHIS_DATE and CHARTHIS_PATIENT have siUnique 0.
    /// </summary>
    public class CHARTHIS
    {
        /// <summary>
        /// Column ids belong to each table. Patient is column 2 here and in CHECKIN but column 23
        /// in CHARTLNK, so any id copied between tables has to be checked against that table's
        /// list.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CHARTHIS_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CHARTHIS_idx { get; set; }
        public stHdrOO4Otbl CHARTHIS_tab { get; set; }
        /// <summary>
        /// Returns the current CHARTHIS_tab. Because pColumn and pIndex were set in the
        /// constructor, the lists reached through the returned header are the ones built there.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTHIS_tab;
        }
                     /// <summary>
                     /// Builds the columns, then the indexes, then the header that points at both.
                     /// The header must come last, or it would hold null lists.
                     /// </summary>
                     public CHARTHIS()
        {
                     this.CHARTHIS_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                     new stHdrOO4Ocol {
                      // Worked sizes: Chart (siType 96, lPrec 10) takes lMaxLen 11 and spans
                      // 20–31. Reason (lPrec 40) takes 41 and spans 82–123, so Audit starts at
                      // 125. IsIn (lPrec 5) and Date (siType 12, lPrec 1) still take 8 bytes each.
                      // Changing any lPrec on a siType 96 column therefore moves every later
                      // lBegPos.
                      siColId = 1,
                      szName = "ChartHis",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 0,
                      lEndPos = 8,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 2,
                      szName = "Patient",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 10,
                      lEndPos = 18,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 3,
                      szName = "Chart",
                      siType = 96,
                      lPrec = 10,
                      lBegPos = 20,
                      lEndPos = 31,
                      lMaxLen = 11
                     },
                     new stHdrOO4Ocol {
                      siColId = 4,
                      szName = "User",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 33,
                      lEndPos = 41,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 5,
                      szName = "IsIn",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 43,
                      lEndPos = 51,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 6,
                      szName = "Date",
                      siType = 12,
                      lPrec = 1,
                      lBegPos = 53,
                      lEndPos = 61,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 7,
                      szName = "Time",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 63,
                      lEndPos = 71,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 8,
                      szName = "Location",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 73,
                      lEndPos = 80,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 9,
                      szName = "Reason",
                      siType = 96,
                      lPrec = 40,
                      lBegPos = 82,
                      lEndPos = 123,
                      lMaxLen = 41
                     },
                     new stHdrOO4Ocol {
                      siColId = 10,
                      szName = "Audit",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 125,
                      lEndPos = 133,
                      lMaxLen = 8
                     }
                    };
            // The entries are listed in name order (DATE, PATIENT, PRIMARY), and siIdxId numbers
            // them 1–3 in that order, so the primary falls third. Their siColIdxId values pick
            // column 6 (Date), column 2 (Patient) and column 1 (ChartHis).
            this.CHARTHIS_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                     new stHdrOO4Oindex {
                      // lKeyLen 10 on the Date column even though its lPrec is 1. Key parts on
                      // siType 2 and 12 columns count 10 in all these tables.
                      szTableName = "CHARTHIS",
                      siIdxId = 1,
                      szName = "CHARTHIS_DATE",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            6
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTHIS",
                      siIdxId = 2,
                      szName = "CHARTHIS_PATIENT",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            2
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTHIS",
                      siIdxId = 3,
                      szName = "CHARTHIS_PRIMARY",
                      siPrimary = 1,
                      siUnique = 1,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            1
                      }
                     }
                    };
            // siPrimaryIdx 2 is the zero-based list position of CHARTHIS_PRIMARY, while its
            // siIdxId is 3. The two numberings differ by one, so they cannot be swapped. lRecSize
            // 135 is 133 + 2. lBufSize 178 is a separate literal and does not follow from any
            // offset shown here.
            this.CHARTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10,
                lRecSize = 135,
                lBufSize = 178,
                pColumn = this.CHARTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.CHARTHIS_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System;

    /// <summary>
    /// The widest table here: 28 columns and five indexes, with only CHARTLNK_PRIMARY flagged
    /// primary and unique.
    /// </summary>
    public class CHARTLNK
    {
        /// <summary>
        /// Indexes here reach columns well past the start of the list. CHARTLNK_PATIENTKEY uses
        /// siColId 23, so inserting a column before Patient would renumber it and break that
        /// reference.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CHARTLNK_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CHARTLNK_idx { get; set; }
        public stHdrOO4Otbl CHARTLNK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTLNK_tab;
        }
                     /// <summary>
                     /// Same three-step build as the other tables: columns, then indexes, then a
                     /// header that captures both lists.
                     /// </summary>
                     public CHARTLNK()
        {
                     this.CHARTLNK_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                     new stHdrOO4Ocol {
                      // Worked sizes: Site (siType 96, lPrec 3) takes 4 bytes, 76–80. PlanPhase
                      // (lPrec 2) takes 3 bytes, 120–123. Discipline (lPrec 15) takes 16, 179–195.
                      // Total, InsTotal and Unit have lPrec 0 but still take 8 bytes, like every
                      // siType 2 column. The last column, Unit, ends at 273.
                      siColId = 1,
                      szName = "Id",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 0,
                      lEndPos = 8,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 2,
                      szName = "Auto",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 10,
                      lEndPos = 18,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 3,
                      szName = "User",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 20,
                      lEndPos = 28,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 4,
                      szName = "TxDate",
                      siType = 12,
                      lPrec = 1,
                      lBegPos = 30,
                      lEndPos = 38,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 5,
                      szName = "ChartId",
                      siType = 96,
                      lPrec = 10,
                      lBegPos = 40,
                      lEndPos = 51,
                      lMaxLen = 11
                     },
                     new stHdrOO4Ocol {
                      siColId = 6,
                      szName = "Producer",
                      siType = 96,
                      lPrec = 10,
                      lBegPos = 53,
                      lEndPos = 64,
                      lMaxLen = 11
                     },
                     new stHdrOO4Ocol {
                      siColId = 7,
                      szName = "Procedure",
                      siType = 96,
                      lPrec = 7,
                      lBegPos = 66,
                      lEndPos = 74,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 8,
                      szName = "Site",
                      siType = 96,
                      lPrec = 3,
                      lBegPos = 76,
                      lEndPos = 80,
                      lMaxLen = 4
                     },
                     new stHdrOO4Ocol {
                      siColId = 9,
                      szName = "Surface",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 82,
                      lEndPos = 89,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 10,
                      szName = "Status",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 91,
                      lEndPos = 98,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 11,
                      szName = "Previous",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 100,
                      lEndPos = 108,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 12,
                      szName = "Action",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 110,
                      lEndPos = 118,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 13,
                      szName = "PlanPhase",
                      siType = 96,
                      lPrec = 2,
                      lBegPos = 120,
                      lEndPos = 123,
                      lMaxLen = 3
                     },
                     new stHdrOO4Ocol {
                      siColId = 14,
                      szName = "PlanSeq",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 125,
                      lEndPos = 133,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 15,
                      szName = "Site2",
                      siType = 96,
                      lPrec = 3,
                      lBegPos = 135,
                      lEndPos = 139,
                      lMaxLen = 4
                     },
                     new stHdrOO4Ocol {
                      siColId = 16,
                      szName = "Custom1",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 141,
                      lEndPos = 148,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 17,
                      szName = "Custom2",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 150,
                      lEndPos = 157,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 18,
                      szName = "Total",
                      siType = 2,
                      lPrec = 0,
                      lBegPos = 159,
                      lEndPos = 167,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 19,
                      szName = "InsTotal",
                      siType = 2,
                      lPrec = 0,
                      lBegPos = 169,
                      lEndPos = 177,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 20,
                      szName = "Discipline",
                      siType = 96,
                      lPrec = 15,
                      lBegPos = 179,
                      lEndPos = 195,
                      lMaxLen = 16
                     },
                     new stHdrOO4Ocol {
                      siColId = 21,
                      szName = "Additional",
                      siType = 96,
                      lPrec = 7,
                      lBegPos = 197,
                      lEndPos = 205,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 22,
                      szName = "StationId",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 207,
                      lEndPos = 215,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 23,
                      szName = "Patient",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 217,
                      lEndPos = 225,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 24,
                      szName = "Custom3",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 227,
                      lEndPos = 234,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 25,
                      szName = "Custom4",
                      siType = 96,
                      lPrec = 6,
                      lBegPos = 236,
                      lEndPos = 243,
                      lMaxLen = 7
                     },
                     new stHdrOO4Ocol {
                      siColId = 26,
                      szName = "BillTotal",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 245,
                      lEndPos = 253,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 27,
                      szName = "XCount",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 255,
                      lEndPos = 263,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 28,
                      szName = "Unit",
                      siType = 2,
                      lPrec = 0,
                      lBegPos = 265,
                      lEndPos = 273,
                      lMaxLen = 8
                     }
                    };
            // Listed in name order (AUTO, PATIENTKEY, PRIMARY, PRODUCER, USER), with siIdxId 1–5
            // following it. The keys use column 2 (Auto), 23 (Patient), 1 (Id), 6 (Producer) and 3
            // (User).
            this.CHARTLNK_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                     new stHdrOO4Oindex {
                      // Most keys here are on siType 2 columns and have lKeyLen 10.
                      // CHARTLNK_PRODUCER is on a siType 96 column with lPrec 10 and has lKeyLen
                      // 13, which is lPrec + 3. The same rule gives 18 and 45 in CITY.
                      szTableName = "CHARTLNK",
                      siIdxId = 1,
                      szName = "CHARTLNK_AUTO",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            2
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTLNK",
                      siIdxId = 2,
                      szName = "CHARTLNK_PATIENTKEY",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            23
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTLNK",
                      siIdxId = 3,
                      szName = "CHARTLNK_PRIMARY",
                      siPrimary = 1,
                      siUnique = 1,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            1
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTLNK",
                      siIdxId = 4,
                      szName = "CHARTLNK_PRODUCER",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 13,
                      siColIdxId = new short[] {
            6
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHARTLNK",
                      siIdxId = 5,
                      szName = "CHARTLNK_USER",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            3
                      }
                     }
                    };
            // siNumCol 28 and siNumIdx 5 must match the list sizes by hand. lRecSize 275 is Unit's
            // lEndPos 273 plus 2. siPrimaryIdx 2 is the zero-based position of CHARTLNK_PRIMARY
            // (siIdxId 3) among the five entries.
            this.CHARTLNK_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTLNK",
                siNumCol = 28,
                lRecSize = 275,
                lBufSize = 386,
                pColumn = this.CHARTLNK_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = this.CHARTLNK_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System;

    /// <summary>
    /// Fourteen columns, all with siType 2 or 12 and lMaxLen 8. Offsets therefore step by exactly
    /// 10: column n begins at 10 × (n − 1), so SignInUser (column 14) spans 130–138.
    /// </summary>
    public class CHECKIN
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> CHECKIN_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CHECKIN_idx { get; set; }
        public stHdrOO4Otbl CHECKIN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHECKIN_tab;
        }
                    public CHECKIN()
        {
                    // Date columns (siType 12, lPrec 1) alternate with time columns (siType 2).
                    // Both kinds still take 8 bytes, so the step of 10 does not change.
                    this.CHECKIN_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                     new stHdrOO4Ocol {
                      // Column 1 is the key of CHECKIN_PRIMARY. Its siColId must stay 1, or
                      // siColIdxId {1} in that index must change with it.
                      siColId = 1,
                      szName = "CheckIn",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 0,
                      lEndPos = 8,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 2,
                      szName = "Patient",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 10,
                      lEndPos = 18,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 3,
                      szName = "IsIn",
                      siType = 2,
                      lPrec = 5,
                      lBegPos = 20,
                      lEndPos = 28,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 4,
                      szName = "DateIn",
                      siType = 12,
                      lPrec = 1,
                      lBegPos = 30,
                      lEndPos = 38,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 5,
                      szName = "TimeIn",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 40,
                      lEndPos = 48,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 6,
                      szName = "DateOut",
                      siType = 12,
                      lPrec = 1,
                      lBegPos = 50,
                      lEndPos = 58,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 7,
                      szName = "TimeOut",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 60,
                      lEndPos = 68,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 8,
                      szName = "User",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 70,
                      lEndPos = 78,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 9,
                      szName = "Appointment",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 80,
                      lEndPos = 88,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 10,
                      szName = "OrderId",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 90,
                      lEndPos = 98,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 11,
                      szName = "UserIn",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 100,
                      lEndPos = 108,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 12,
                      szName = "SignInDate",
                      siType = 12,
                      lPrec = 1,
                      lBegPos = 110,
                      lEndPos = 118,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 13,
                      szName = "SignInTime",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 120,
                      lEndPos = 128,
                      lMaxLen = 8
                     },
                     new stHdrOO4Ocol {
                      siColId = 14,
                      szName = "SignInUser",
                      siType = 2,
                      lPrec = 10,
                      lBegPos = 130,
                      lEndPos = 138,
                      lMaxLen = 8
                     }
                    };
            // Name order again sets siIdxId: DATEKEY (column 4, DateIn), PATIENT (column 2) and
            // PRIMARY (column 1). The keys on SignInDate and DateOut have no index here.
            this.CHECKIN_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                     new stHdrOO4Oindex {
                      // lKeyLen 10 for a key on the siType 12 DateIn column, the same as for
                      // siType 2 keys.
                      szTableName = "CHECKIN",
                      siIdxId = 1,
                      szName = "CHECKIN_DATEKEY",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            4
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHECKIN",
                      siIdxId = 2,
                      szName = "CHECKIN_PATIENT",
                      siPrimary = 0,
                      siUnique = 0,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            2
                      }
                     },
                     new stHdrOO4Oindex {
                      szTableName = "CHECKIN",
                      siIdxId = 3,
                      szName = "CHECKIN_PRIMARY",
                      siPrimary = 1,
                      siUnique = 1,
                      siFldsInKey = 1,
                      lKeyLen = 10,
                      siColIdxId = new short[] {
            1
                      }
                     }
                    };
            // lRecSize 140 is SignInUser's lEndPos 138 plus 2. siPrimaryIdx 2 selects the third
            // entry, CHECKIN_PRIMARY. lBufSize 218 is its own literal.
            this.CHECKIN_tab = new stHdrOO4Otbl
            {
                szTableName = "CHECKIN",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = this.CHECKIN_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.CHECKIN_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System;

    /// <summary>
    /// The only table here whose columns are all siType 96, and the only one whose primary index
    /// covers two columns.
    /// </summary>
    public class CITY
    {
        /// <summary>
        /// CITY_col holds five columns. Column ids 1 and 3 are used by both indexes, so reordering
        /// City or Postal would change both keys.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> CITY_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> CITY_idx { get; set; }
        public stHdrOO4Otbl CITY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CITY_tab;
        }
        /// <summary>
        /// Same build order as the other tables: the header is created after both lists so that it
        /// captures them and not null.
        /// </summary>
        public CITY()
        {
               this.CITY_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                 // City (lPrec 24) takes 25 bytes, 0–25, so Province starts at 27. Each later
                 // column also takes lPrec + 1 bytes. AddressOther ends at 77.
                 siColId = 1,
                 szName = "City",
                 siType = 96,
                 lPrec = 24,
                 lBegPos = 0,
                 lEndPos = 25,
                 lMaxLen = 25
                },
                new stHdrOO4Ocol {
                 siColId = 2,
                 szName = "Province",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 27,
                 lEndPos = 34,
                 lMaxLen = 7
                },
                new stHdrOO4Ocol {
                 siColId = 3,
                 szName = "Postal",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 36,
                 lEndPos = 52,
                 lMaxLen = 16
                },
                new stHdrOO4Ocol {
                 siColId = 4,
                 szName = "Area",
                 siType = 96,
                 lPrec = 4,
                 lBegPos = 54,
                 lEndPos = 59,
                 lMaxLen = 5
                },
                new stHdrOO4Ocol {
                 siColId = 5,
                 szName = "AddressOther",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 61,
                 lEndPos = 77,
                 lMaxLen = 16
                }
               };
            // CITY_POSTAL keys column 3 alone. CITY_PRIMARY lists City (1) before Postal (3), and
            // its siFldsInKey 2 matches those two entries. Its lKeyLen 45 is (24 + 3) + (15 + 3),
            // adding lPrec + 3 for each part.
            this.CITY_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                 // lKeyLen 18 is Postal's lPrec 15 plus 3, the same rule that gives
                 // CHARTLNK_PRODUCER its 13.
                 szTableName = "CITY",
                 siIdxId = 1,
                 szName = "CITY_POSTAL",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 18,
                 siColIdxId = new short[] {
       3
                 }
                },
                new stHdrOO4Oindex {
                 szTableName = "CITY",
                 siIdxId = 2,
                 szName = "CITY_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 2,
                 lKeyLen = 45,
                 siColIdxId = new short[] {
       1,
       3
                 }
                }
               };
            // lRecSize 79 is AddressOther's lEndPos 77 plus 2. siPrimaryIdx 1 is the zero-based
            // position of CITY_PRIMARY, whose siIdxId is 2. siNumCol 5 and siNumIdx 2 repeat the
            // list sizes and must change with them.
            this.CITY_tab = new stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = this.CITY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.CITY_idx
            };
        }
    }
}
