/*
 * Describes the layout of nine tables, LISTITEM through MATERIAL, as literal metadata. Each
 * class's constructor fills a column list, then an index list, then a table record that points at
 * both lists, and GetTableDefn hands back that record. Columns occupy fixed byte spans in a
 * record, and each span starts two bytes after the previous one ends; index key lengths and record
 * sizes follow from those spans. Nothing is computed at run time, so siNumCol, siNumIdx and
 * siFldsInKey are literals that must be kept equal to the list and array lengths by hand. The
 * classes share no state, and every instance builds its own lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Six columns and one primary index for LISTITEM. Each new instance rebuilds the same values
    /// from scratch.
    /// </summary>
    public class LISTITEM
    {
        /// <summary>
        /// Entries appear in siColId order, 1 to 6, and each column's byte span continues on from
        /// the one before it.
        /// </summary>
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        /// <summary>
        /// The record's pColumn and pIndex refer to the same list objects as LISTITEM_col and
        /// LISTITEM_idx. Editing a list's contents shows through both, but assigning a new list to
        /// a property leaves the record pointing at the old one.
        /// </summary>
        public  stHdrOO4Otbl LISTITEM_tab { get; set; }

        /// <summary>
        /// Returns the record built by the constructor. The column and index lists are shared with
        /// it, not duplicated.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LISTITEM_tab;
        }

        public LISTITEM()
        {
            // Span rule used by every table here: lEndPos = lBegPos + lMaxLen, and the next
            // lBegPos = lEndPos + 2. For example, ListCode ends at 0 + 7 = 7, so Description
            // starts at 9 and ends at 9 + 51 = 60.
            LISTITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                // Columns with siType 96 or 1 have lMaxLen = lPrec + 1 (ListCode 6 → 7,
                // Description 50 → 51). Columns with siType 2 are 8 bytes whatever their lPrec:
                // Order has lPrec 10 and Type has lPrec 5, and both are 8.
                siColId = 1, 
                szName = "ListCode", 
                siType = 96, 
                lPrec = 6, 
                lBegPos = 0, 
                lEndPos = 7, 
                lMaxLen = 7 
                },  
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Description", 
                siType = 1, 
                lPrec = 50, 
                lBegPos = 9, 
                lEndPos = 60, 
                lMaxLen = 51 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "Order", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 62, 
                lEndPos = 70, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "Type", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 72, 
                lEndPos = 80, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 5, 
                szName = "ASAScore", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 82, 
                lEndPos = 90, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 6, 
                szName = "RefCode", 
                siType = 1, 
                lPrec = 10, 
                lBegPos = 92, 
                lEndPos = 103, 
                lMaxLen = 11 
                }
            };

            // The index list is filled in a local and then assigned to the property, so
            // LISTITEM_idx is only set once the list is complete.
            List<stHdrOO4Oindex> t_LISTITEM_idx = new List<stHdrOO4Oindex>(); 

            // lKeyLen is the sum of lMaxLen + 2 over the key columns: ListCode 9 + Type 10 +
            // Description 53 = 72. siColIdxId holds siColId values in key order (1, 4, 2), which
            // is not column order. siFldsInKey must equal the array length, 3.
            t_LISTITEM_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LISTITEM", siIdxId = 1, szName = "LISTITEM_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 72, 
                siColIdxId = new Int16[] { 1, 4, 2}
                }); 
            LISTITEM_idx = t_LISTITEM_idx;

            // Built last because it captures the two list references; moved above the lists,
            // pColumn and pIndex would be null. lRecSize is the last lEndPos + 2 = 103 + 2 = 105.
            // siPrimaryIdx 0 is the position in pIndex of the single entry flagged siPrimary,
            // whose own siIdxId counts from 1.
            LISTITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LISTITEM",
                siNumCol = 6, lRecSize = 105, lBufSize = 130, pColumn = LISTITEM_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = LISTITEM_idx
            };
        }
    }
    // END class LISTITEM

    public class LLACCESS
    {
        /// <summary>
        /// Five columns, all with siType 2. Together with LLACCESS_idx, this list is shared with
        /// LLACCESS_tab.
        /// </summary>
        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }
        public  stHdrOO4Otbl LLACCESS_tab { get; set; }

        /// <summary>
        /// Returns the record assembled in the constructor, with the same shared lists as the
        /// LISTITEM version.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LLACCESS_tab;
        }

        public LLACCESS()
        {
            // Every column is 8 bytes and starts 10 bytes after the previous one: 0, 10, 20, 30,
            // 40. Access therefore ends at 40 + 8 = 48.
            LLACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "LLType", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 0, 
                lEndPos = 8, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Id", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 10, 
                lEndPos = 18, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "SLevel", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 20, 
                lEndPos = 28, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "UserId", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 30, 
                lEndPos = 38, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 5, 
                szName = "Access", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 40, 
                lEndPos = 48, 
                lMaxLen = 8 
                }
            };

            List<stHdrOO4Oindex> t_LLACCESS_idx = new List<stHdrOO4Oindex>(); 

            // The key takes columns 1 to 4 and leaves only Access out. Each contributes 8 + 2
            // bytes, so lKeyLen = 4 × 10 = 40.
            t_LLACCESS_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LLACCESS", siIdxId = 1, szName = "LLACCESS_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, 
                siColIdxId = new Int16[] { 1, 2, 3, 4}
                }); 
            LLACCESS_idx = t_LLACCESS_idx;

            // lRecSize = 48 + 2 = 50. siNumCol 5 and siNumIdx 1 must match the list counts above.
            LLACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "LLACCESS",
                siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = LLACCESS_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = LLACCESS_idx
            };
        }
    }
    // END class LLACCESS

    public class LOCATION
    {
        /// <summary>
        /// Thirteen columns and one single-column primary index for LOCATION.
        /// </summary>
        public List<stHdrOO4Ocol> LOCATION_col { get; set; }
        public List<stHdrOO4Oindex> LOCATION_idx { get; set; }
        public  stHdrOO4Otbl LOCATION_tab { get; set; }

        /// <summary>
        /// Returns the prebuilt record. The lists inside it are the same instances as LOCATION_col
        /// and LOCATION_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOCATION_tab;
        }

        public LOCATION()
        {
            // Description has siType 96 and lPrec 30, so it takes 31 bytes (9..40) and ChartsTo
            // starts at 42. The seven day columns, Monday to Sunday, are 8-byte siType 2 fields
            // spaced 10 apart, from 81 to 141.
            LOCATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "Location", 
                siType = 96, 
                lPrec = 6, 
                lBegPos = 0, 
                lEndPos = 7, 
                lMaxLen = 7 
                },  
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Description", 
                siType = 96, 
                lPrec = 30, 
                lBegPos = 9, 
                lEndPos = 40, 
                lMaxLen = 31 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "ChartsTo", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 42, 
                lEndPos = 50, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "DispCode", 
                siType = 96, 
                lPrec = 6, 
                lBegPos = 52, 
                lEndPos = 59, 
                lMaxLen = 7 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 5, 
                szName = "AutoLock", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 61, 
                lEndPos = 69, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 6, 
                szName = "Inactive", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 71, 
                lEndPos = 79, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 7, 
                szName = "Monday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 81, 
                lEndPos = 89, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 8, 
                szName = "Tuesday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 91, 
                lEndPos = 99, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 9, 
                szName = "Wednesday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 101, 
                lEndPos = 109, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 10, 
                szName = "Thursday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 111, 
                lEndPos = 119, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 11, 
                szName = "Friday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 121, 
                lEndPos = 129, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 12, 
                szName = "Saturday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 131, 
                lEndPos = 139, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 13, 
                szName = "Sunday", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 141, 
                lEndPos = 149, 
                lMaxLen = 8 
                }
            };

            List<stHdrOO4Oindex> t_LOCATION_idx = new List<stHdrOO4Oindex>(); 

            // The key is Location alone: lMaxLen 7 + 2 = 9. siColIdxId { 1 } refers to siColId 1,
            // not to a list position.
            t_LOCATION_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LOCATION", siIdxId = 1, szName = "LOCATION_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, 
                siColIdxId = new Int16[] { 1}
                }); 
            LOCATION_idx = t_LOCATION_idx;

            // siNumCol must stay 13 to match the list. lRecSize = Sunday's lEndPos 149 + 2 = 151.
            LOCATION_tab = new stHdrOO4Otbl
            {
                szTableName = "LOCATION",
                siNumCol = 13, lRecSize = 151, lBufSize = 210, pColumn = LOCATION_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = LOCATION_idx
            };
        }
    }
    // END class LOCATION

    public class LOG
    {
        /// <summary>
        /// Fifteen columns and three indexes, the only table here with secondary indexes.
        /// </summary>
        public List<stHdrOO4Ocol> LOG_col { get; set; }
        public List<stHdrOO4Oindex> LOG_idx { get; set; }
        public  stHdrOO4Otbl LOG_tab { get; set; }

        /// <summary>
        /// Returns the record with all three index entries in pIndex, primary first.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOG_tab;
        }

        public LOG()
        {
            // Date has siType 12 and lPrec 1, yet like the siType 2 columns it is 8 bytes. AudSID
            // has lPrec 0 and is also 8 bytes. The wide text columns set the record size: Terminal
            // is 129 bytes (59..188) and ServerHost is 256 bytes (260..516).
            LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "LoginHistory", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 0, 
                lEndPos = 8, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Logon", 
                siType = 96, 
                lPrec = 16, 
                lBegPos = 10, 
                lEndPos = 27, 
                lMaxLen = 17 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "Action", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 29, 
                lEndPos = 37, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "Date", 
                siType = 12, 
                lPrec = 1, 
                lBegPos = 39, 
                lEndPos = 47, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 5, 
                szName = "Time", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 49, 
                lEndPos = 57, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 6, 
                szName = "Terminal", 
                siType = 1, 
                lPrec = 128, 
                lBegPos = 59, 
                lEndPos = 188, 
                lMaxLen = 129 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 7, 
                szName = "AudSID", 
                siType = 2, 
                lPrec = 0, 
                lBegPos = 190, 
                lEndPos = 198, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 8, 
                szName = "User", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 200, 
                lEndPos = 208, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 9, 
                szName = "StationId", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 210, 
                lEndPos = 218, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 10, 
                szName = "Application", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 220, 
                lEndPos = 228, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 11, 
                szName = "IsPINAttempt", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 230, 
                lEndPos = 238, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 12, 
                szName = "AuditUser", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 240, 
                lEndPos = 248, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 13, 
                szName = "AuditStationId", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 250, 
                lEndPos = 258, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 14, 
                szName = "ServerHost", 
                siType = 1, 
                lPrec = 255, 
                lBegPos = 260, 
                lEndPos = 516, 
                lMaxLen = 256 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 15, 
                szName = "InstanceID", 
                siType = 2, 
                lPrec = 5, 
                lBegPos = 518, 
                lEndPos = 526, 
                lMaxLen = 8 
                }
            };

            // Indexes are appended in siIdxId order 1, 2, 3, so siIdxId is one more than each
            // entry's list position.
            List<stHdrOO4Oindex> t_LOG_idx = new List<stHdrOO4Oindex>(); 

            // The primary key is LoginHistory alone: 8 + 2 = 10.
            t_LOG_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LOG", siIdxId = 1, szName = "LOG_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
                siColIdxId = new Int16[] { 1}
                }); 

            // This index is non-unique and not primary (both flags 0). Its key is Terminal,
            // Action, LoginHistory: 131 + 10 + 10 = 151, most of it from the 129-byte Terminal
            // column.
            t_LOG_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LOG", siIdxId = 2, szName = "LOG_TERMINALACTION", 
                siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 151, 
                siColIdxId = new Int16[] { 6, 3, 1}
                }); 

            // siColIdxId values are siColId numbers, so 12 is AuditUser, which sits at list
            // position 11. The key is AuditUser then Action: 10 + 10 = 20.
            t_LOG_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LOG", siIdxId = 3, szName = "LOG_USERACTION", 
                siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, 
                siColIdxId = new Int16[] { 12, 3}
                }); 
            LOG_idx = t_LOG_idx;

            // siNumIdx 3 must match the three Add calls above, and siPrimaryIdx 0 still selects
            // LOG_PRIMARY. lRecSize = InstanceID's lEndPos 526 + 2 = 528.
            LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "LOG",
                siNumCol = 15, lRecSize = 528, lBufSize = 586, pColumn = LOG_col,
                siNumIdx = 3, siPrimaryIdx = 0, pIndex = LOG_idx
            };
        }
    }
    // END class LOG

    public class LOINC
    {
        /// <summary>
        /// Six columns and one primary index for LOINC.
        /// </summary>
        public List<stHdrOO4Ocol> LOINC_col { get; set; }
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }
        public  stHdrOO4Otbl LOINC_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOINC_tab;
        }

        public LOINC()
        {
            // The key column LOINC has siType 96 and lPrec 7, so it is 8 bytes, the same width as
            // the numeric columns. LastChangedDate follows the siType 12 pattern: lPrec 1, 8
            // bytes. LongCommonName takes 256 bytes, from 100 to 356.
            LOINC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "LOINC", 
                siType = 96, 
                lPrec = 7, 
                lBegPos = 0, 
                lEndPos = 8, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Class", 
                siType = 1, 
                lPrec = 20, 
                lBegPos = 10, 
                lEndPos = 31, 
                lMaxLen = 21 
                },  
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "LastChangedDate", 
                siType = 12, 
                lPrec = 1, 
                lBegPos = 33, 
                lEndPos = 41, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "Status", 
                siType = 1, 
                lPrec = 11, 
                lBegPos = 43, 
                lEndPos = 55, 
                lMaxLen = 12 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 5, 
                szName = "ShortName", 
                siType = 1, 
                lPrec = 40, 
                lBegPos = 57, 
                lEndPos = 98, 
                lMaxLen = 41 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 6, 
                szName = "LongCommonName", 
                siType = 1, 
                lPrec = 255, 
                lBegPos = 100, 
                lEndPos = 356, 
                lMaxLen = 256 
                }
            };

            List<stHdrOO4Oindex> t_LOINC_idx = new List<stHdrOO4Oindex>(); 

            // Single-column key on LOINC: 8 + 2 = 10.
            t_LOINC_idx.Add(new stHdrOO4Oindex { 
                szTableName = "LOINC", siIdxId = 1, szName = "LOINC_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
                siColIdxId = new Int16[] { 1}
                }); 
            LOINC_idx = t_LOINC_idx;

            // lRecSize = 356 + 2 = 358. siNumCol 6 matches the six entries above.
            LOINC_tab = new stHdrOO4Otbl
            {
                szTableName = "LOINC",
                siNumCol = 6, lRecSize = 358, lBufSize = 370, pColumn = LOINC_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = LOINC_idx
            };
        }
    }
    // END class LOINC

    public class MAINTRECENT
    {
        /// <summary>
        /// Two columns, User and RecentActivityIds, keyed on User.
        /// </summary>
        public List<stHdrOO4Ocol> MAINTRECENT_col { get; set; }
        public List<stHdrOO4Oindex> MAINTRECENT_idx { get; set; }
        public  stHdrOO4Otbl MAINTRECENT_tab { get; set; }

        /// <summary>
        /// Returns the record. Its pColumn has two entries.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MAINTRECENT_tab;
        }

        public MAINTRECENT()
        {
            // User is an 8-byte siType 2 column at 0..8. RecentActivityIds has siType 1 and lPrec
            // 255, so it runs 256 bytes from 10 to 266.
            MAINTRECENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "User", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 0, 
                lEndPos = 8, 
                lMaxLen = 8 
                },  
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "RecentActivityIds", 
                siType = 1, 
                lPrec = 255, 
                lBegPos = 10, 
                lEndPos = 266, 
                lMaxLen = 256 
                }
            };

            List<stHdrOO4Oindex> t_MAINTRECENT_idx = new List<stHdrOO4Oindex>(); 

            // The index name ends in _PK, unlike the _PRIMARY names of the other tables. In this
            // code, only siPrimary and siPrimaryIdx mark it as primary. Key length: 8 + 2 = 10.
            t_MAINTRECENT_idx.Add(new stHdrOO4Oindex { 
                szTableName = "MAINTRECENT", siIdxId = 1, szName = "MAINTRECENT_PK", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
                siColIdxId = new Int16[] { 1}
                }); 
            MAINTRECENT_idx = t_MAINTRECENT_idx;

            // lRecSize = 266 + 2 = 268. lBufSize is a separate literal, 270 here.
            MAINTRECENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MAINTRECENT",
                siNumCol = 2, lRecSize = 268, lBufSize = 270, pColumn = MAINTRECENT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MAINTRECENT_idx
            };
        }
    }
    // END class MAINTRECENT

    public class MAPTXPLAN
    {
        /// <summary>
        /// Four columns, three of which form the primary key.
        /// </summary>
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public  stHdrOO4Otbl MAPTXPLAN_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }

        public MAPTXPLAN()
        {
            // TableName has siType 1 and lPrec 16, so it is 17 bytes (0..17) and Session starts at
            // 19. Session has lPrec 0 but is still 8 bytes like the other siType 2 columns.
            MAPTXPLAN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "TableName", 
                siType = 1, 
                lPrec = 16, 
                lBegPos = 0, 
                lEndPos = 17, 
                lMaxLen = 17 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Session", 
                siType = 2, 
                lPrec = 0, 
                lBegPos = 19, 
                lEndPos = 27, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "Old", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 29, 
                lEndPos = 37, 
                lMaxLen = 8 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "New", 
                siType = 2, 
                lPrec = 10, 
                lBegPos = 39, 
                lEndPos = 47, 
                lMaxLen = 8 
                }
            };

            List<stHdrOO4Oindex> t_MAPTXPLAN_idx = new List<stHdrOO4Oindex>(); 

            // The key is TableName, Session, Old in column order: 19 + 10 + 10 = 39. New is the
            // only column outside the key.
            t_MAPTXPLAN_idx.Add(new stHdrOO4Oindex { 
                szTableName = "MAPTXPLAN", siIdxId = 1, szName = "MAPTXPLAN_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 39, 
                siColIdxId = new Int16[] { 1, 2, 3}
                }); 
            MAPTXPLAN_idx = t_MAPTXPLAN_idx;

            // lRecSize = New's lEndPos 47 + 2 = 49.
            MAPTXPLAN_tab = new stHdrOO4Otbl
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4, lRecSize = 49, lBufSize = 66, pColumn = MAPTXPLAN_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MAPTXPLAN_idx
            };
        }
    }
    // END class MAPTXPLAN

    public class MATCAT
    {
        /// <summary>
        /// One column, which is also the whole primary key.
        /// </summary>
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public  stHdrOO4Otbl MATCAT_tab { get; set; }

        /// <summary>
        /// Returns the record, whose pColumn holds a single entry.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }

        public MATCAT()
        {
            // Category has siType 1 and lPrec 15, giving lMaxLen 16 and the span 0..16.
            MATCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "Category", 
                siType = 1, 
                lPrec = 15, 
                lBegPos = 0, 
                lEndPos = 16, 
                lMaxLen = 16 
                }
            };

            List<stHdrOO4Oindex> t_MATCAT_idx = new List<stHdrOO4Oindex>(); 

            // Key length: 16 + 2 = 18.
            t_MATCAT_idx.Add(new stHdrOO4Oindex { 
                szTableName = "MATCAT", siIdxId = 1, szName = "MATCAT_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, 
                siColIdxId = new Int16[] { 1}
                }); 
            MATCAT_idx = t_MATCAT_idx;

            // lRecSize, lBufSize and the key length are all 18 because the one key column covers
            // the whole record.
            MATCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATCAT",
                siNumCol = 1, lRecSize = 18, lBufSize = 18, pColumn = MATCAT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MATCAT_idx
            };
        }
    }
    // END class MATCAT

    public class MATERIAL
    {
        /// <summary>
        /// Four columns and a single-column primary index for MATERIAL.
        /// </summary>
        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }
        public  stHdrOO4Otbl MATERIAL_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATERIAL_tab;
        }

        public MATERIAL()
        {
            // Category is defined here with the same siType 1, lPrec 15 and lMaxLen 16 as MATCAT's
            // Category, but it starts at 23 because Material occupies 0..21. UnitDesc has siType
            // 96 and lPrec 10, so it is 11 bytes.
            MATERIAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                siColId = 1, 
                szName = "Material", 
                siType = 96, 
                lPrec = 20, 
                lBegPos = 0, 
                lEndPos = 21, 
                lMaxLen = 21 
                },  
                new stHdrOO4Ocol
                {
                siColId = 2, 
                szName = "Category", 
                siType = 1, 
                lPrec = 15, 
                lBegPos = 23, 
                lEndPos = 39, 
                lMaxLen = 16 
                }, 
                new stHdrOO4Ocol
                {
                siColId = 3, 
                szName = "UnitDesc", 
                siType = 96, 
                lPrec = 10, 
                lBegPos = 41, 
                lEndPos = 52, 
                lMaxLen = 11 
                },  
                new stHdrOO4Ocol
                {
                siColId = 4, 
                szName = "MatCostPerUnit", 
                siType = 2, 
                lPrec = 0, 
                lBegPos = 54, 
                lEndPos = 62, 
                lMaxLen = 8 
                }
            };

            List<stHdrOO4Oindex> t_MATERIAL_idx = new List<stHdrOO4Oindex>(); 

            // Key on Material alone: 21 + 2 = 23.
            t_MATERIAL_idx.Add(new stHdrOO4Oindex { 
                szTableName = "MATERIAL", siIdxId = 1, szName = "MATERIAL_PRIMARY", 
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 23, 
                siColIdxId = new Int16[] { 1}
                }); 
            MATERIAL_idx = t_MATERIAL_idx;

            // lRecSize = MatCostPerUnit's lEndPos 62 + 2 = 64. siNumCol 4 and siNumIdx 1 must
            // match the lists.
            MATERIAL_tab = new stHdrOO4Otbl
            {
                szTableName = "MATERIAL",
                siNumCol = 4, lRecSize = 64, lBufSize = 74, pColumn = MATERIAL_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = MATERIAL_idx
            };
        }
    }
    // END class MATERIAL
}
