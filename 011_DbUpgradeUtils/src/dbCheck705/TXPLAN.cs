/*
 * Defines table TXPLAN in memory: nine column layouts within one byte record, two index layouts,
 * and a table record pointing at both lists, returned by GetTableDefn. Columns mix 8-byte entries
 * with wider ones whose lMaxLen is lPrec plus one, so offsets grow quickly after the second
 * column. The index list is in siIdxId order, which here puts the primary index second.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPLAN
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPLAN_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLAN_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TXPLAN_tab { get; set; }

        /// <summary>
        /// Returns the record as currently stored in TXPLAN_tab; nothing is rebuilt on each call.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPLAN_tab; }

        //must initializae properties here
        public TXPLAN()
        {
            // Offsets chain as lEndPos = lBegPos + lMaxLen and next lBegPos = lEndPos + 2:
            // Description runs 20 to 20 + 31 = 51, ChiefConcern starts at 53 and ends at 53 + 256
            // = 309. Inserting or resizing a column means shifting every later lBegPos and lEndPos
            // and the record's lRecSize.
            TXPLAN_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPLAN;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPlan"            , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "Patient"           , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "Description"       , siType = 0x1   , lPrec = 30      ,lBegPos = 20   ,lEndPos = 51    ,lMaxLen = 31   }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "ChiefConcern"      , siType = 0x1   , lPrec = 255     ,lBegPos = 53   ,lEndPos = 309   ,lMaxLen = 256  }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "Inactive"          , siType = 0x2   , lPrec = 5       ,lBegPos = 311  ,lEndPos = 319   ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x6     , szName = "InactiveReason"    , siType = 0x1   , lPrec = 4000    ,lBegPos = 321  ,lEndPos = 4322  ,lMaxLen = 4001 }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x7     , szName = "InactiveAppUser"   , siType = 0x2   , lPrec = 10      ,lBegPos = 4324 ,lEndPos = 4332  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x8     , szName = "Deleted"           , siType = 0x2   , lPrec = 5       ,lBegPos = 4334 ,lEndPos = 4342  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x9     , szName = "Audit"             , siType = 0x2   , lPrec = 10      ,lBegPos = 4344 ,lEndPos = 4352  ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();
            
            // Added first because its siIdxId is 1; it keys on siColId 2 (Patient) and is neither
            // primary nor unique.
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPLAN"    , siIdxId = 0x1    , szName = "TXPLAN_PATIENT"  , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  2                    } });
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPLAN"    , siIdxId = 0x2    , szName = "TXPLAN_PRIMARY"  , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  1                    } });

            TXPLAN_idx = hdr;

            // siPrimaryIdx is 1 because TXPLAN_PRIMARY is the second entry in the zero-based index
            // list; reordering the hdr.Add calls requires changing it. lRecSize 4354 is Audit's
            // lEndPos 4352 plus two.
            TXPLAN_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPLAN"
                                        ,
                siNumCol = 9
                                        ,
                lRecSize = 4354
                                        ,
                lBufSize = 4386
                                        ,
                pColumn = TXPLAN_col
                                        ,
                siNumIdx = 2
                                        ,
                siPrimaryIdx = 1
                                        ,
                pIndex = TXPLAN_idx
            };
        }
    }
}
