/*
 * Describes the EF_SECTION table with literal column, index and table records. The constructor
 * fills eleven column entries and two index entries, then builds the table record that refers to
 * both lists, which GetTableDefn returns. Three wide 1001-byte columns take most of the record,
 * followed by a run of 8-byte numeric columns. Counts, offsets and the primary-index position are
 * entered by hand and must agree with the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_SECTION
    {

        /// <summary>
        /// Column records in siColId order. Index entries reference them by siColId, so {11} means
        /// Audit.
        /// </summary>
        public List<stHdrOO4Ocol> EF_SECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_SECTION_idx { get; set; }
        public stHdrOO4Otbl EF_SECTION_tab { get; set; }


        /// <summary>
        /// Returns the EF_SECTION_tab value, normally the record built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTION_tab;
        }
        public EF_SECTION()  // Constructors 
        {
            // table Col  Definition  
            EF_SECTION_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Name, RefCode and Description each take lMaxLen 1001 (lPrec 1000 + 1),
                        // pushing SectionType to 3044 (3042 + 2). From there the seven type 2
                        // columns take 8 bytes each plus the gap, a 10-byte stride: 3044, 3054 and
                        // on up to Audit at 3104.
                        siColId = 1,                  szName = "Id"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 0                        ,lEndPos = 33
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 2,                  szName = "Name"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 35                        ,lEndPos = 1036
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 3,                  szName = "RefCode"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 1038                        ,lEndPos = 2039
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 4,                  szName = "Description"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 2041                        ,lEndPos = 3042
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 5,                  szName = "SectionType"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3044                        ,lEndPos = 3052
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 6,                  szName = "Rows"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3054                        ,lEndPos = 3062
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 7,                  szName = "Columns"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3064                        ,lEndPos = 3072
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 8,                  szName = "IsRepeating"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3074                        ,lEndPos = 3082
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 9,                  szName = "AvailableForPatients"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3084                        ,lEndPos = 3092
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 10,                  szName = "Inactive"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 3094                        ,lEndPos = 3102
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 11,                  szName = "Audit"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 3104                        ,lEndPos = 3112
                       ,lMaxLen = 8
                    }
                };

            // table Index Definition
            List<stHdrOO4Oindex> objidx = new List<stHdrOO4Oindex>();
            // Keys column 11, Audit, with lKeyLen 10 equal to its lPrec. Sorted by name, it comes
            // before the primary key.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTION"   ,siIdxId=1       ,szName="EF_SECTION_AIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 10                      ,siColIdxId  =new Int16[] {11}});
            // Second entry, so siPrimaryIdx below is 1. lKeyLen 35 is Id's 33 bytes plus the
            // two-byte gap.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTION"   ,siIdxId=2       ,szName="EF_SECTION_PK"
                                          ,siPrimary= 1                      ,siUnique = 1    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {1}});
            // Only these two indexes exist for the eleven columns, matching siNumIdx 2. lRecSize
            // is Audit's lEndPos plus the gap (3112 + 2 = 3114). pColumn and pIndex share the list
            // objects held by the properties, so reassigning a property later leaves the table
            // record on the old list.
            EF_SECTION_idx = objidx;
            // table definition 
            EF_SECTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_SECTION",
                siNumCol = 11,
                lRecSize = 3114,
                lBufSize = 3162,
                pColumn = EF_SECTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_SECTION_idx
            };

        }
    }
}
