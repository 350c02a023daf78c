/*
 * Builds fixed in-memory descriptions of eight tables from the shared stHdrOO4Ocol, stHdrOO4Oindex
 * and stHdrOO4Otbl types, with every value written as a literal. Each class's constructor fills a
 * column list, then an index list, and then a table header that stores both lists. GetTableDefn
 * returns that header. Column entries give an id, name, type code, precision and byte offsets
 * within a record. Index entries name their key columns by column id, and the header holds the
 * counts, the record and buffer sizes, and the list position of the primary index.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Describes table APPTRX as seven columns and four indexes; every class below repeats this
    /// column list, index list and header pattern.
    /// </summary>
    public class APPTRX
    {
        /// <summary>
        /// Column descriptors in siColId order; index entries refer to columns by these ids, which
        /// start at 1.
        /// </summary>
        public List<stHdrOO4Ocol> APPTRX_col  { get; set; }

        public List<stHdrOO4Oindex> APPTRX_idx { get; set; }

        /// <summary>
        /// Set last in the constructor. Its pColumn and pIndex hold the same List instances as
        /// APPTRX_col and APPTRX_idx, so items added to those lists show through the header, but
        /// assigning a new list to either property later leaves the header pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl APPTRX_tab { get; set; }

        /// <summary>
        /// Returns whatever APPTRX_tab holds without rebuilding anything, which is the
        /// constructor's header unless the public setter replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {

             return APPTRX_tab;
        }

        public APPTRX()
        {
        // Each 8-byte column gets a 10-byte slot, so lBegPos advances by 10 and lEndPos is lBegPos
        // + lMaxLen; for example, Date begins at 60 and ends at 68. Type-2 columns keep lMaxLen 8
        // whatever their lPrec is.
        APPTRX_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AppTrx", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="Appointment", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="Type", siType=   2, lPrec=    5, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="Id", siType=   2, lPrec=   10, lBegPos=   30, lEndPos=   38, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   5, szName="Treatment", siType=   2, lPrec=    5, lBegPos=   40, lEndPos=   48, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   6, szName="Procedure", siType=  96, lPrec=    7, lBegPos=   50, lEndPos=   58, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   7, szName="Date", siType=  12, lPrec=    1, lBegPos=   60, lEndPos=   68, lMaxLen=    8 , 
            }            
        };

        // Each index names its key columns by siColId in siColIdxId, and siFldsInKey equals that
        // array's length. lKeyLen is 10 per key column; for example, APPTRX_APPTRXKEY uses
        // Appointment, Type, Id and Treatment (ids 2–5) and gets 40.
        APPTRX_idx = new List<stHdrOO4Oindex>();
APPTRX_idx.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=  1, szName="APPTRX_APPOINTMENT", siPrimary=  0, siUnique=  0, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 2 } 
 });
APPTRX_idx.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=  2, szName="APPTRX_APPTRXKEY", siPrimary=  0, siUnique=  0, siFldsInKey=  4, lKeyLen=    40, siColIdxId = new short[]{ 2, 3, 4, 5 } 
 });
// The only entry with siPrimary and siUnique set; it keys on column 1, AppTrx.
APPTRX_idx.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=  3, szName="APPTRX_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
APPTRX_idx.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=  4, szName="APPTRX_TRXKEY", siPrimary=  0, siUnique=  0, siFldsInKey=  3, lKeyLen=    30, siColIdxId = new short[]{ 3, 4, 5 } 
 });
// siNumCol and siNumIdx match the list counts (7 and 4), and lRecSize is the last lEndPos plus 2
// (68 + 2 = 70). siPrimaryIdx is a zero-based position in APPTRX_idx, not an siIdxId:
// APPTRX_PRIMARY is the third entry, so the value is 2 while its siIdxId is 3.
APPTRX_tab = new stHdrOO4Otbl { szTableName="APPTRX", siNumCol=   7, lRecSize=  70, lBufSize=   98, pColumn=APPTRX_col, siNumIdx=   4, siPrimaryIdx=   2, pIndex=APPTRX_idx 
 }; }
    }

    /// <summary>
    /// Describes APSERIES, with five columns and two indexes.
    /// </summary>
    public class APSERIES
    {
        public List<stHdrOO4Ocol> APSERIES_col { get; set; }

        public List<stHdrOO4Oindex> APSERIES_idx { get; set; }

        public stHdrOO4Otbl APSERIES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {

            return APSERIES_tab;

        }


        public APSERIES()
        {
            // Description shows the layout for type-1 columns. lMaxLen is lPrec + 1 (30 + 1 = 31)
            // and lEndPos is 30 + 31 = 61. The next column starts two bytes later at 63, so the
            // offsets after it no longer fall on multiples of 10.
            APSERIES_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="ApSeries", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="Patient", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="SeriesNumber", siType=   2, lPrec=    5, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="Description", siType=   1, lPrec=   30, lBegPos=   30, lEndPos=   61, lMaxLen=   31 , 
            },
            new stHdrOO4Ocol { siColId=   5, szName="BookingOrder", siType=   2, lPrec=   10, lBegPos=   63, lEndPos=   71, lMaxLen=    8 , 
            }            
        };

        APSERIES_idx = new List<stHdrOO4Oindex>();
APSERIES_idx.Add(new stHdrOO4Oindex { szTableName="APSERIES", siIdxId=  1, szName="APSERIES_PATIENTSERIESNUMBER", siPrimary=  0, siUnique=  0, siFldsInKey=  2, lKeyLen=    20, siColIdxId = new short[]{ 2, 3 } 
 });
APSERIES_idx.Add(new stHdrOO4Oindex { szTableName="APSERIES", siIdxId=  2, szName="APSERIES_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
// lRecSize 73 is BookingOrder's lEndPos of 71 plus 2. APSERIES_PRIMARY is the second index entry,
// so siPrimaryIdx is 1.
APSERIES_tab = new stHdrOO4Otbl { szTableName="APSERIES", siNumCol=   5, lRecSize=  73, lBufSize=   90, pColumn=APSERIES_col, siNumIdx=   2, siPrimaryIdx=   1, pIndex=APSERIES_idx 
 }; }
    }

    /// <summary>
    /// Describes APSERIT, whose single index is a two-column primary key.
    /// </summary>
    public class APSERIT
    {
        public List<stHdrOO4Ocol> APSERIT_col { get; set; }
        public List<stHdrOO4Oindex> APSERIT_idx { get; set; }

        public stHdrOO4Otbl APSERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIT_tab;

        }

        public APSERIT()
        {

        // Note reserves lPrec + 1 = 4001 bytes, from offset 50 to 4051, and accounts for almost
        // all of the record size.
        APSERIT_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="ApSeries", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="Appointment", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="Order", siType=   2, lPrec=    5, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="Interval", siType=   2, lPrec=    5, lBegPos=   30, lEndPos=   38, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   5, szName="IntervalType", siType=   2, lPrec=    5, lBegPos=   40, lEndPos=   48, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   6, szName="Note", siType=   1, lPrec= 4000, lBegPos=   50, lEndPos= 4051, lMaxLen= 4001 , 
            }            
        };

        APSERIT_idx = new List<stHdrOO4Oindex>();
// The key joins ApSeries and Appointment, 2 × 10 = 20 bytes. Being the only entry, it sits at
// position 0, which the header's siPrimaryIdx points to.
APSERIT_idx.Add(new stHdrOO4Oindex { szTableName="APSERIT", siIdxId=  1, szName="APSERIT_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  2, lKeyLen=    20, siColIdxId = new short[]{ 1, 2 } 
 });
// lRecSize 4053 is Note's lEndPos of 4051 plus 2.
APSERIT_tab = new stHdrOO4Otbl { szTableName="APSERIT", siNumCol=   6, lRecSize=4053, lBufSize=4078, pColumn=APSERIT_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex=APSERIT_idx 
 };    }
    }

    /// <summary>
    /// Describes AP_NOTE, with sixteen columns and three indexes.
    /// </summary>
    public class AP_NOTE
    {
        public List<stHdrOO4Ocol> AP_NOTE_col { get; set; }

        public List<stHdrOO4Oindex> AP_NOTE_idx { get; set; }

        public stHdrOO4Otbl AP_NOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {

            return AP_NOTE_tab;
        }


        public AP_NOTE()
        {
        // AP_NOTE_Text, type 96, also reserves lPrec + 1 bytes (255 + 1 = 256, offsets 110 to
        // 366), which pushes the later columns to 368, 378 and so on. The two amount columns have
        // lPrec 0 but still take 8 bytes like the other type-2 columns.
        AP_NOTE_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AP_NOTE_AutoDec", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="AP_NOTE_AppId", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="AP_NOTE_Type", siType=   2, lPrec=   10, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="AP_NOTE_PatientId", siType=   2, lPrec=   10, lBegPos=   30, lEndPos=   38, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   5, szName="AddDateTime", siType=  12, lPrec=    1, lBegPos=   40, lEndPos=   48, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   6, szName="ModifiedDateTime", siType=  12, lPrec=    1, lBegPos=   50, lEndPos=   58, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   7, szName="AP_NOTE_Flag", siType=   2, lPrec=   10, lBegPos=   60, lEndPos=   68, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   8, szName="AP_NOTE_Date1", siType=   2, lPrec=   10, lBegPos=   70, lEndPos=   78, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   9, szName="AP_NOTE_Date2", siType=   2, lPrec=   10, lBegPos=   80, lEndPos=   88, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  10, szName="AP_NOTE_PAmount", siType=   2, lPrec=    0, lBegPos=   90, lEndPos=   98, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  11, szName="AP_NOTE_IAmount", siType=   2, lPrec=    0, lBegPos=  100, lEndPos=  108, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  12, szName="AP_NOTE_Text", siType=  96, lPrec=  255, lBegPos=  110, lEndPos=  366, lMaxLen=  256 , 
            },
            new stHdrOO4Ocol { siColId=  13, szName="AP_NOTE_Treatment", siType=   2, lPrec=   10, lBegPos=  368, lEndPos=  376, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  14, szName="CreationUser", siType=   2, lPrec=   10, lBegPos=  378, lEndPos=  386, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  15, szName="ModifiedUser", siType=   2, lPrec=   10, lBegPos=  388, lEndPos=  396, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=  16, szName="StationId", siType=   2, lPrec=   10, lBegPos=  398, lEndPos=  406, lMaxLen=    8 , 
            }            
        };

        AP_NOTE_idx = new List<stHdrOO4Oindex>();
// Key columns need not be adjacent or in id order: this index uses ids 2, 3 and 13 (AP_NOTE_AppId,
// AP_NOTE_Type, AP_NOTE_Treatment), still at 10 bytes each for an lKeyLen of 30.
AP_NOTE_idx.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=  1, szName="AP_NOTE_AppId_Type", siPrimary=  0, siUnique=  0, siFldsInKey=  3, lKeyLen=    30, siColIdxId = new short[]{ 2, 3, 13 } 
 });
AP_NOTE_idx.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=  2, szName="AP_NOTE_PATIENTKEY", siPrimary=  0, siUnique=  0, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 4 } 
 });
AP_NOTE_idx.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=  3, szName="AP_NOTE_PrimaryIndex", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
// The last column ends at 406, so lRecSize is 408. The primary index is the third entry, so
// siPrimaryIdx is 2.
AP_NOTE_tab = new stHdrOO4Otbl { szTableName="AP_NOTE", siNumCol=  16, lRecSize= 408, lBufSize= 490, pColumn=AP_NOTE_col, siNumIdx=   3, siPrimaryIdx=   2, pIndex=AP_NOTE_idx 
 };
        }
    }

    /// <summary>
    /// Describes ATACCESS, with three columns and one index.
    /// </summary>
    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }

        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;

        }

        public ATACCESS()
        {

            ATACCESS_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AtTab", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="SLevel", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="Access", siType=   2, lPrec=    5, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            }            
        };

        ATACCESS_idx = new List<stHdrOO4Oindex>();
// The sole index is a composite primary key on AtTab and SLevel, 20 bytes.
ATACCESS_idx.Add(new stHdrOO4Oindex { szTableName="ATACCESS", siIdxId=  1, szName="ATACCESS_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  2, lKeyLen=    20, siColIdxId = new short[]{ 1, 2 } 
 });
ATACCESS_tab = new stHdrOO4Otbl { szTableName="ATACCESS", siNumCol=   3, lRecSize=  30, lBufSize=   42, pColumn=ATACCESS_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex=ATACCESS_idx 
 }; }
    }

    /// <summary>
    /// Describes ATDISPL, with three columns and one index.
    /// </summary>
    public class ATDISPL
    { 
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }

        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }

        public stHdrOO4Otbl ATDISPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {

        return ATDISPL_tab;
        }

        public ATDISPL()
        {
                ATDISPL_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AtDisplay", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="ModuleID", siType=   2, lPrec=    5, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="AtTab", siType=   2, lPrec=   10, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            }            
        };

        ATDISPL_idx = new List<stHdrOO4Oindex>();
ATDISPL_idx.Add(new stHdrOO4Oindex { szTableName="ATDISPL", siIdxId=  1, szName="ATDISPL_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
// Three 10-byte slots make lRecSize 30, and the single primary index sits at list position 0.
ATDISPL_tab = new stHdrOO4Otbl { szTableName="ATDISPL", siNumCol=   3, lRecSize=  30, lBufSize=   42, pColumn=ATDISPL_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex=ATDISPL_idx 
 }; }
    }

    /// <summary>
    /// Describes ATSECT, with four columns and one index.
    /// </summary>
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }
        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }

        public stHdrOO4Otbl ATSECT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATSECT_tab;
        }

        public ATSECT()
        {

        // Description occupies 21 bytes from 20 to 41, which shifts Inactive to 43 and the record
        // end to 51.
        ATSECT_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AtSect", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="Order", siType=   2, lPrec=    5, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="Description", siType=   1, lPrec=   20, lBegPos=   20, lEndPos=   41, lMaxLen=   21 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="Inactive", siType=   2, lPrec=    5, lBegPos=   43, lEndPos=   51, lMaxLen=    8 , 
            }          
        };

        ATSECT_idx = new List<stHdrOO4Oindex>();
ATSECT_idx.Add(new  stHdrOO4Oindex { szTableName="ATSECT", siIdxId=  1, szName="ATSECT_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
ATSECT_tab = new stHdrOO4Otbl { szTableName="ATSECT", siNumCol=   4, lRecSize=  53, lBufSize=   66, pColumn=ATSECT_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex=ATSECT_idx 
 };
        }
    }

    /// <summary>
    /// Describes ATTAB, with seven columns and two indexes.
    /// </summary>
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }

        public stHdrOO4Otbl ATTAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;

        }
        public ATTAB()
        {

        // Description spans 30 to 51, which shifts Type, Inactive and AvailablePa to 53, 63 and
        // 73.
        ATTAB_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId=   1, szName="AtTab", siType=   2, lPrec=   10, lBegPos=    0, lEndPos=    8, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   2, szName="AtSect", siType=   2, lPrec=   10, lBegPos=   10, lEndPos=   18, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   3, szName="Order", siType=   2, lPrec=    5, lBegPos=   20, lEndPos=   28, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   4, szName="Description", siType=   1, lPrec=   20, lBegPos=   30, lEndPos=   51, lMaxLen=   21 , 
            },
            new stHdrOO4Ocol { siColId=   5, szName="Type", siType=   2, lPrec=    5, lBegPos=   53, lEndPos=   61, lMaxLen=    8 , 
            },
            new stHdrOO4Ocol { siColId=   6, szName="Inactive", siType=   2, lPrec=    5, lBegPos=   63, lEndPos=   71, lMaxLen=    8, 
            },
            new stHdrOO4Ocol { siColId=   7, szName="AvailablePa", siType=   2, lPrec=    5, lBegPos=   73, lEndPos=   81, lMaxLen=    8 , 
            }          
        };

        ATTAB_idx = new List<stHdrOO4Oindex>();
// A non-unique index on AtSect (column 2), listed ahead of the primary index, which moves the
// primary to list position 1.
ATTAB_idx.Add(new stHdrOO4Oindex { szTableName="ATTAB", siIdxId=  1, szName="ATTAB_ATSECT", siPrimary=  0, siUnique=  0, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 2 } 
 });
ATTAB_idx.Add(new stHdrOO4Oindex { szTableName="ATTAB", siIdxId=  2, szName="ATTAB_PRIMARY", siPrimary=  1, siUnique=  1, siFldsInKey=  1, lKeyLen=    10, siColIdxId = new short[]{ 1 } 
 });
// lRecSize is AvailablePa's lEndPos plus 2 (81 + 2 = 83). siPrimaryIdx 1 points at ATTAB_PRIMARY,
// the second entry.
ATTAB_tab = new stHdrOO4Otbl { szTableName="ATTAB", siNumCol=   7, lRecSize=  83, lBufSize=  114, pColumn=ATTAB_col, siNumIdx=   2, siPrimaryIdx=   1, pIndex=ATTAB_idx 
 }; }
    }



}
