/*
 * Holds fixed schema descriptions for four tables, one class per table, each built entirely in its
 * constructor with no input and no I/O. Every constructor fills a list of column descriptors, then
 * a list of index descriptors, and finally a table descriptor whose pColumn and pIndex refer to
 * those same two list objects. Because the table descriptor reads both lists, they have to exist
 * before it is built. GetTableDefn on each class hands back that table descriptor, while the
 * column and index lists stay reachable through their own public properties. Counts, sizes and
 * positions are all literals, not values computed from the lists, so any edit to a column or index
 * has to be matched by hand in the table descriptor.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Describes the APPTRX table: seven columns and four indexes, with the single-column
    /// APPTRX_PRIMARY index on column 1 flagged as primary. Each new instance builds its own lists
    /// and descriptor objects, so changes made to one instance's lists do not reach another
    /// instance.
    /// </summary>
    public class APPTRX
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 7. The same list object is later stored in
        /// APPTRX_tab.pColumn, so adding or removing items here is seen through the table
        /// descriptor too. Assigning a new list to this property after construction leaves pColumn
        /// on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> APPTRX_col { get; set; }

        /// <summary>
        /// Index descriptors whose siColIdxId values match siColId values in APPTRX_col; for
        /// example, { 2, 3, 4, 5 } picks Appointment, Type, Id and Treatment.
        /// </summary>
        public List<stHdrOO4Oindex> APPTRX_idx { get; set; }

        /// <summary>
        /// Set last in the constructor. It has a public setter, so a caller can replace it, and
        /// GetTableDefn will then return the replacement.
        /// </summary>
        public stHdrOO4Otbl APPTRX_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor without rebuilding anything, so the result reflects
        /// whatever APPTRX_tab holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTRX_tab;
        }

        /// <summary>
        /// Builds columns first, then indexes, then the table descriptor. The order matters because
        /// the table descriptor takes its list references from APPTRX_col and APPTRX_idx; if it
        /// were built first, pColumn and pIndex would be set to null.
        /// </summary>
        public APPTRX()
        {
            // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two positions after the previous lEndPos: 0 to 8, then 10 to 18,
            // and so on up to Date at 60 to 68. Every column here has lMaxLen 8, whatever its
            // lPrec (10, 5, 7 or 1) or siType (2, 96 or 12).
            this.APPTRX_col = new List<stHdrOO4Ocol>
                    {
                        new stHdrOO4Ocol
                        {
                            // Column 1 starts at position 0, and its siColId 1 is the value that
                            // APPTRX_PRIMARY names in siColIdxId.
                            siColId = 1,
                            szName = "AppTrx",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8,
                        },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 2,
                                      szName = "Appointment",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 10,
                                      lEndPos = 18,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 3,
                                      szName = "Type",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 20,
                                      lEndPos = 28,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 4,
                                      szName = "Id",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 30,
                                      lEndPos = 38,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 5,
                                      szName = "Treatment",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 40,
                                      lEndPos = 48,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 6,
                                      szName = "Procedure",
                                      siType = 96,
                                      lPrec = 7,
                                      lBegPos = 50,
                                      lEndPos = 58,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 7,
                                      szName = "Date",
                                      siType = 12,
                                      lPrec = 1,
                                      lBegPos = 60,
                                      lEndPos = 68,
                                      lMaxLen = 8,
                                  },
                                  
                              };

            // Every key length here is 10 per key field, regardless of the column's lPrec.
            // APPTRX_APPTRXKEY has four fields and lKeyLen 40, and APPTRX_TRXKEY has three fields
            // and lKeyLen 30, even though Type and Treatment have lPrec 5. In each entry,
            // siFldsInKey equals the length of siColIdxId.
            this.APPTRX_idx = new List<stHdrOO4Oindex>
                                          {
                                              new stHdrOO4Oindex
                                              {
                                                  // Every index entry repeats the owning table's name
                                                  // in szTableName. Only APPTRX_PRIMARY (siIdxId 3)
                                                  // has siPrimary and siUnique set to 1; the other
                                                  // three entries have both flags at 0.
                                                  szTableName = "APPTRX",
                                                  siIdxId = 1,
                                                  szName = "APPTRX_APPOINTMENT",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 1,
                                                  lKeyLen = 10,
                                                  siColIdxId = new short[] { 2 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APPTRX",
                                                  siIdxId = 2,
                                                  szName = "APPTRX_APPTRXKEY",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 4,
                                                  lKeyLen = 40,
                                                  siColIdxId = new short[] { 2, 3, 4, 5 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APPTRX",
                                                  siIdxId = 3,
                                                  szName = "APPTRX_PRIMARY",
                                                  siPrimary = 1,
                                                  siUnique = 1,
                                                  siFldsInKey = 1,
                                                  lKeyLen = 10,
                                                  siColIdxId = new short[] { 1 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APPTRX",
                                                  siIdxId = 4,
                                                  szName = "APPTRX_TRXKEY",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 3,
                                                  lKeyLen = 30,
                                                  siColIdxId = new short[] { 3, 4, 5 },
                                              },
                                              
                                          };

            // siNumCol 7 and siNumIdx 4 match the list counts, and lRecSize 70 is the last
            // column's lEndPos (68) plus 2. siPrimaryIdx 2 is the zero-based position of
            // APPTRX_PRIMARY in APPTRX_idx, which is its siIdxId 3 minus 1, not the siIdxId
            // itself.
            this.APPTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 98,
                pColumn = this.APPTRX_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = this.APPTRX_idx,
            };
        }
    }

    /// <summary>
    /// Describes the APSERIES table: five columns and two indexes, built in the same order and with
    /// the same field conventions as APPTRX.
    /// </summary>
    public class APSERIES
    {
        /// <summary>
        /// Shared with APSERIES_tab.pColumn as one list object, so item changes show in both, but
        /// replacing the property's value does not update pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> APSERIES_col { get; set; }

        public List<stHdrOO4Oindex> APSERIES_idx { get; set; }

        /// <summary>
        /// Set at the end of the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl APSERIES_tab { get; set; }

        /// <summary>
        /// Gives back the descriptor built in the constructor with nothing recomputed, so an
        /// instance whose APSERIES_col was extended after construction still reports siNumCol 5.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APSERIES_tab;
        }

        /// <summary>
        /// Takes no arguments and does no I/O; each call produces a new, identical set of
        /// descriptors.
        /// </summary>
        public APSERIES()
        {
            // Description is the only column whose length is not 8. Its lPrec of 30 goes with
            // lMaxLen 31 and the span 30 to 61, which pushes BookingOrder to 63 to 71 instead of
            // the 40 to 48 slot that an 8-long column would have left.
            this.APSERIES_col = new List<stHdrOO4Ocol>
                    {
                        new stHdrOO4Ocol
                        {
                            siColId = 1,
                            szName = "ApSeries",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8,
                        },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 2,
                                      szName = "Patient",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 10,
                                      lEndPos = 18,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 3,
                                      szName = "SeriesNumber",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 20,
                                      lEndPos = 28,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 4,
                                      szName = "Description",
                                      siType = 1,
                                      lPrec = 30,
                                      lBegPos = 30,
                                      lEndPos = 61,
                                      lMaxLen = 31,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 5,
                                      szName = "BookingOrder",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 63,
                                      lEndPos = 71,
                                      lMaxLen = 8,
                                  },
                                  
                              };

            // APSERIES_PATIENTSERIESNUMBER keys on columns 2 and 3 (Patient and SeriesNumber), so
            // siFldsInKey is 2 and lKeyLen is 2 × 10 = 20.
            this.APSERIES_idx = new List<stHdrOO4Oindex>
                                          {
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APSERIES",
                                                  siIdxId = 1,
                                                  szName = "APSERIES_PATIENTSERIESNUMBER",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 2,
                                                  lKeyLen = 20,
                                                  siColIdxId = new short[] { 2, 3 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APSERIES",
                                                  siIdxId = 2,
                                                  szName = "APSERIES_PRIMARY",
                                                  siPrimary = 1,
                                                  siUnique = 1,
                                                  siFldsInKey = 1,
                                                  lKeyLen = 10,
                                                  siColIdxId = new short[] { 1 },
                                              },
                                              
                                          };

            // lRecSize 73 is BookingOrder's lEndPos (71) plus 2. siPrimaryIdx 1 selects the second
            // list entry, APSERIES_PRIMARY, whose siIdxId is 2.
            this.APSERIES_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIES",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,
                pColumn = this.APSERIES_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.APSERIES_idx,
            };
        }
    }

    /// <summary>
    /// Describes the APSERIT table, whose only index is also its primary key and spans two columns.
    /// </summary>
    public class APSERIT
    {
        /// <summary>
        /// Stored by reference in APSERIT_tab.pColumn, just like the column lists of the other
        /// classes.
        /// </summary>
        public List<stHdrOO4Ocol> APSERIT_col { get; set; }

        public List<stHdrOO4Oindex> APSERIT_idx { get; set; }

        public stHdrOO4Otbl APSERIT_tab { get; set; }

        /// <summary>
        /// Returns APSERIT_tab as it currently stands; no copy of the lists is made here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APSERIT_tab;
        }

        /// <summary>
        /// Uses the same three-step build as the other classes; APSERIT_tab must come after both
        /// lists so that pColumn and pIndex are not null.
        /// </summary>
        public APSERIT()
        {
            // The first five columns take 8 positions each, from 0 to 48. Note then has lPrec 4000
            // and lMaxLen 4001 and spans 50 to 4051, so this single column accounts for almost the
            // whole record.
            this.APSERIT_col = new List<stHdrOO4Ocol>
                    {
                        new stHdrOO4Ocol
                        {
                            siColId = 1,
                            szName = "ApSeries",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8,
                        },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 2,
                                      szName = "Appointment",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 10,
                                      lEndPos = 18,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 3,
                                      szName = "Order",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 20,
                                      lEndPos = 28,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 4,
                                      szName = "Interval",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 30,
                                      lEndPos = 38,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 5,
                                      szName = "IntervalType",
                                      siType = 2,
                                      lPrec = 5,
                                      lBegPos = 40,
                                      lEndPos = 48,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 6,
                                      szName = "Note",
                                      siType = 1,
                                      lPrec = 4000,
                                      lBegPos = 50,
                                      lEndPos = 4051,
                                      lMaxLen = 4001,
                                  },
                                  
                              };

            // The primary key combines ApSeries and Appointment (siColId 1 and 2), so siFldsInKey
            // is 2 and lKeyLen is 20.
            this.APSERIT_idx = new List<stHdrOO4Oindex>
                                          {
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "APSERIT",
                                                  siIdxId = 1,
                                                  szName = "APSERIT_PRIMARY",
                                                  siPrimary = 1,
                                                  siUnique = 1,
                                                  siFldsInKey = 2,
                                                  lKeyLen = 20,
                                                  siColIdxId = new short[] { 1, 2 },
                                              },
                                              
                                          };

            // lRecSize 4053 equals Note's lEndPos (4051) plus 2. siPrimaryIdx is 0 because the
            // primary index is the first and only entry, which matches siNumIdx 1.
            this.APSERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIT",
                siNumCol = 6,
                lRecSize = 4053,
                lBufSize = 4078,
                pColumn = this.APSERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.APSERIT_idx,
            };
        }
    }

    /// <summary>
    /// Describes the AP_NOTE table, the widest of the four at sixteen columns, with three indexes.
    /// </summary>
    public class AP_NOTE
    {
        /// <summary>
        /// The same list object becomes AP_NOTE_tab.pColumn; siNumCol 16 on the table descriptor is
        /// a literal that does not follow changes made here.
        /// </summary>
        public List<stHdrOO4Ocol> AP_NOTE_col { get; set; }

        public List<stHdrOO4Oindex> AP_NOTE_idx { get; set; }

        public stHdrOO4Otbl AP_NOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AP_NOTE_tab;
        }

        /// <summary>
        /// Builds the sixteen columns, then three indexes, then the table descriptor that
        /// references both lists.
        /// </summary>
        public AP_NOTE()
        {
            // Columns 1 to 11 each take lMaxLen 8 in ten-position steps, from 0 to 8 up to 100 to
            // 108. AP_NOTE_Text then has lPrec 255 and lMaxLen 256 and spans 110 to 366, so the
            // last four columns resume at 368, 378, 388 and 398. AP_NOTE_PAmount and
            // AP_NOTE_IAmount have lPrec 0 but still reserve 8 positions each.
            this.AP_NOTE_col = new List<stHdrOO4Ocol>
                    {
                        new stHdrOO4Ocol
                        {
                            // siColId starts at 1 and rises by one per entry. The siColIdxId
                            // arrays in AP_NOTE_idx use these numbers, so renumbering a column
                            // means updating every index that names it.
                            siColId = 1,
                            szName = "AP_NOTE_AutoDec",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8,
                        },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 2,
                                      szName = "AP_NOTE_AppId",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 10,
                                      lEndPos = 18,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 3,
                                      szName = "AP_NOTE_Type",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 20,
                                      lEndPos = 28,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 4,
                                      szName = "AP_NOTE_PatientId",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 30,
                                      lEndPos = 38,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 5,
                                      szName = "AddDateTime",
                                      siType = 12,
                                      lPrec = 1,
                                      lBegPos = 40,
                                      lEndPos = 48,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 6,
                                      szName = "ModifiedDateTime",
                                      siType = 12,
                                      lPrec = 1,
                                      lBegPos = 50,
                                      lEndPos = 58,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 7,
                                      szName = "AP_NOTE_Flag",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 60,
                                      lEndPos = 68,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 8,
                                      szName = "AP_NOTE_Date1",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 70,
                                      lEndPos = 78,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 9,
                                      szName = "AP_NOTE_Date2",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 80,
                                      lEndPos = 88,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 10,
                                      szName = "AP_NOTE_PAmount",
                                      siType = 2,
                                      lPrec = 0,
                                      lBegPos = 90,
                                      lEndPos = 98,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 11,
                                      szName = "AP_NOTE_IAmount",
                                      siType = 2,
                                      lPrec = 0,
                                      lBegPos = 100,
                                      lEndPos = 108,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 12,
                                      szName = "AP_NOTE_Text",
                                      siType = 96,
                                      lPrec = 255,
                                      lBegPos = 110,
                                      lEndPos = 366,
                                      lMaxLen = 256,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 13,
                                      szName = "AP_NOTE_Treatment",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 368,
                                      lEndPos = 376,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 14,
                                      szName = "CreationUser",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 378,
                                      lEndPos = 386,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 15,
                                      szName = "ModifiedUser",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 388,
                                      lEndPos = 396,
                                      lMaxLen = 8,
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 16,
                                      szName = "StationId",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 398,
                                      lEndPos = 406,
                                      lMaxLen = 8,
                                  },
                                  
                              };

            // The first index takes columns 2, 3 and 13 (AP_NOTE_AppId, AP_NOTE_Type and
            // AP_NOTE_Treatment), which gives siFldsInKey 3 and lKeyLen 30.
            this.AP_NOTE_idx = new List<stHdrOO4Oindex>
                                          {
                                              new stHdrOO4Oindex
                                              {
                                                  // AP_NOTE_PATIENTKEY on column 4 and
                                                  // AP_NOTE_PrimaryIndex on column 1 are single-field
                                                  // keys of length 10; only the latter has siPrimary
                                                  // and siUnique set.
                                                  szTableName = "AP_NOTE",
                                                  siIdxId = 1,
                                                  szName = "AP_NOTE_AppId_Type",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 3,
                                                  lKeyLen = 30,
                                                  siColIdxId = new short[] { 2, 3, 13 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "AP_NOTE",
                                                  siIdxId = 2,
                                                  szName = "AP_NOTE_PATIENTKEY",
                                                  siPrimary = 0,
                                                  siUnique = 0,
                                                  siFldsInKey = 1,
                                                  lKeyLen = 10,
                                                  siColIdxId = new short[] { 4 },
                                              },
                                              new stHdrOO4Oindex
                                              {
                                                  szTableName = "AP_NOTE",
                                                  siIdxId = 3,
                                                  szName = "AP_NOTE_PrimaryIndex",
                                                  siPrimary = 1,
                                                  siUnique = 1,
                                                  siFldsInKey = 1,
                                                  lKeyLen = 10,
                                                  siColIdxId = new short[] { 1 },
                                              },
                                              
                                          };

            // lRecSize 408 is StationId's lEndPos (406) plus 2. siPrimaryIdx 2 locates
            // AP_NOTE_PrimaryIndex at zero-based position 2, which matches its siIdxId 3 minus 1.
            // lBufSize is a separate literal (490 here, 98 for APPTRX) and is not derived from the
            // column list.
            this.AP_NOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "AP_NOTE",
                siNumCol = 16,
                lRecSize = 408,
                lBufSize = 490,
                pColumn = this.AP_NOTE_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.AP_NOTE_idx,
            };
        }
    }
}
