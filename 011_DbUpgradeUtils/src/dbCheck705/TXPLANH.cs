/*
 * Sets up the fixed definition of table TXPLANH: ten column layouts, two index layouts, and a
 * table record linking them, which GetTableDefn returns. Its columns are those of TXPLAN with a
 * leading TxPlanH column, so each later offset is ten bytes higher than in TXPLAN. The constructor
 * builds both lists before the record so the record's list references are not null.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPLANH
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPLANH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLANH_idx { get; set; }

        /// <summary>
        /// Built once in the constructor; replacing TXPLANH_col or TXPLANH_idx afterwards leaves
        /// this record as it was.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPLANH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPLANH_tab; }

        //must initializae properties here
        public TXPLANH()
        {
            // Slots follow lEndPos = lBegPos + lMaxLen with a two-byte gap before the next column;
            // InactiveReason takes lMaxLen 4001 (lPrec 4000 plus one), running 331 to 4332, so
            // InactiveAppUser starts at 4334.
            TXPLANH_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPLANH;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPlanH"           , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "TxPlan"            , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "Patient"           , siType = 0x2   , lPrec = 10      ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "Description"       , siType = 0x1   , lPrec = 30      ,lBegPos = 30   ,lEndPos = 61    ,lMaxLen = 31   }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "ChiefConcern"      , siType = 0x1   , lPrec = 255     ,lBegPos = 63   ,lEndPos = 319   ,lMaxLen = 256  }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x6     , szName = "Inactive"          , siType = 0x2   , lPrec = 5       ,lBegPos = 321  ,lEndPos = 329   ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x7     , szName = "InactiveReason"    , siType = 0x1   , lPrec = 4000    ,lBegPos = 331  ,lEndPos = 4332  ,lMaxLen = 4001 }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x8     , szName = "InactiveAppUser"   , siType = 0x2   , lPrec = 10      ,lBegPos = 4334 ,lEndPos = 4342  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x9     , szName = "Deleted"           , siType = 0x2   , lPrec = 5       ,lBegPos = 4344 ,lEndPos = 4352  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0xa     , szName = "Audit"             , siType = 0x2   , lPrec = 10      ,lBegPos = 4354 ,lEndPos = 4362  ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();

             // The primary index is added first, matching siPrimaryIdx 0 below; its only key
             // column is siColId 1, TxPlanH.
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPLANH"   , siIdxId = 0x1    , szName = "TXPLANH_PRIMARY" , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  1                    } });
             // Second, non-unique index on siColId 2 (TxPlan), one field of lKeyLen 10.
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPLANH"   , siIdxId = 0x2    , szName = "TXPLANH_TXPLAN"  , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  2                    } });

            TXPLANH_idx = hdr;

            // siNumCol 10 and siNumIdx 2 must be kept equal to the list counts by hand; lRecSize
            // is 4362 + 2 = 4364, and lBufSize 4402 is a literal with no formula here.
            TXPLANH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPLANH"
                                        ,
                siNumCol = 10
                                        ,
                lRecSize = 4364
                                        ,
                lBufSize = 4402
                                        ,
                pColumn = TXPLANH_col
                                        ,
                siNumIdx = 2
                                        ,
                siPrimaryIdx = 0
                                        ,
                pIndex = TXPLANH_idx
            };
        }
    }
}
