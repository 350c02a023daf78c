/*
 * Records the AUDITLOG table's layout: eleven columns mixing 8-byte siType 2 and 12 fields with
 * siType 1 and 96 fields up to 256 bytes, four indexes, and a header tying them together. The
 * constructor fills columns, then indexes, then the header, and GetTableDefn returns the header.
 * The unique primary key is on the last column rather than the first. It is the third index entry,
 * so siPrimaryIdx is 2. All sizes and positions are hand-kept literals that depend on each other.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class AUDITLOG
    {
        public List<stHdrOO4Ocol> AUDITLOG_col { get; set; }
        public List<stHdrOO4Oindex> AUDITLOG_idx { get; set; }
        public stHdrOO4Otbl AUDITLOG_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built at the end of the constructor, or a replacement assigned
            // through the setter.
            return this.AUDITLOG_tab;
        }

        /// <summary>
        /// The header is assigned last because its pColumn and pIndex take the two list properties,
        /// which are null until set just above it.
        /// </summary>
        public AUDITLOG()
        {
           // AUDITLOG columns
           this.AUDITLOG_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Each siType 1 or 96 column takes lPrec plus one. PrimaryInfo and
                        // AdditionalInfo each take 255 + 1 = 256, spanning 61–317 and 319–575.
                        // HashValue spans 577–623 (46) and the final Auditlog column 635–664 (29).
                        // Each start is the previous end plus two, and lRecSize 666 is the last
                        // end plus two. Resizing any text column moves every later offset and
                        // lRecSize.
                        siColId    =    1,
                        szName     =    "Patient",
                        siType     =    2,
                        lPrec      =    10,
                        lBegPos    =    0 ,
                        lEndPos    =    8 ,
                        lMaxLen    =    8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  2,
                        szName     =  "Date",
                        siType     =  12,
                        lPrec      =  1,
                        lBegPos    =  10,
                        lEndPos    =  18,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  3,
                        szName     =  "User",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  20,
                        lEndPos    =  28,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  4,
                        szName     =  "Station",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  30,
                        lEndPos    =  38,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  5,
                        szName     =  "ActionType",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  40,
                        lEndPos    =  48,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  6,
                        szName     =  "TableName",
                        siType     =  1,
                        lPrec      =  8,
                        lBegPos    =  50,
                        lEndPos    =  59,
                        lMaxLen    =  9
                    },
                    new stHdrOO4Ocol{
                        siColId    =  7,
                        szName     =  "PrimaryInfo",
                        siType     =  1,
                        lPrec      =  255,
                        lBegPos    =  61,
                        lEndPos    =  317,
                        lMaxLen    =  256
                    },
                    new stHdrOO4Ocol{
                        siColId    =  8,
                        szName     =  "AdditionalInfo",
                        siType     =  1,
                        lPrec      =  255,
                        lBegPos    =  319,
                        lEndPos    =  575,
                        lMaxLen    =  256
                    },
                    new stHdrOO4Ocol{
                        siColId    =  9,
                        szName     =  "HashValue",
                        siType     =  1,
                        lPrec      =  45,
                        lBegPos    =  577,
                        lEndPos    =  623,
                        lMaxLen    =  46
                    },
                    new stHdrOO4Ocol{
                        siColId    =  10,
                        szName     =  "SecondarySortKey",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  625,
                        lEndPos    =  633,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  11,
                        szName     =  "Auditlog",
                        siType     =  96,
                        lPrec      =  28,
                        lBegPos    =  635,
                        lEndPos    =  664,
                        lMaxLen    =  29
                    }
                
                };

            // AUDITLOG index
            this.AUDITLOG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // Key lengths sum lMaxLen plus two per key column. DATEKEY on column 2 gives
                    // 10. PATIENTKEY (1,2) and USERKEY (3,2) give 20, each with Date as the second
                    // key column. PRIMARY on column 11 gives 29 + 2 = 31. The entries are ordered
                    // by name, which puts the primary third, matching siPrimaryIdx 2.
                    szTableName  =  "AUDITLOG",
                    siIdxId      =  1      ,
                    szName       =  "AUDITLOG_DATEKEY"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 2    } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUDITLOG",
                    siIdxId      =  2      ,
                    szName       =  "AUDITLOG_PATIENTKEY"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  2      ,
                    lKeyLen      =  20 ,
                    siColIdxId   =  new short [] { 1,2 } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUDITLOG",
                    siIdxId      =  3      ,
                    szName       =  "AUDITLOG_PRIMARY"  ,
                    siPrimary    =  1      ,
                    siUnique     =  1      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  31 ,
                    siColIdxId   =  new short [] { 11    } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUDITLOG",
                    siIdxId      =  4      ,
                    szName       =  "AUDITLOG_USERKEY"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  2      ,
                    lKeyLen      =  20 ,
                    siColIdxId   =  new short [] { 3,2 } // Utilized columns
                }

            };

            // AUDITLOG table
            this.AUDITLOG_tab = new stHdrOO4Otbl() 
            {
                szTableName    =  "AUDITLOG",
                siNumCol       =  11,
                lRecSize       =  666,
                lBufSize       =  698,
                pColumn        =  this.AUDITLOG_col,
                siNumIdx       =  4,
                siPrimaryIdx   =  2,
                pIndex         =  this.AUDITLOG_idx
            };
        }

	}
}
