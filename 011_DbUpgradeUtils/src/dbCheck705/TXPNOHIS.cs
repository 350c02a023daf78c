/*
 * Builds the layout of table TXPNOHIS as data: nine columns, two indexes, and a table record that
 * ties them together, returned by GetTableDefn. Each column entry gives its slot in the record
 * through lBegPos, lEndPos and lMaxLen, while each index names its key columns by siColId. The
 * constructor creates the two lists before the record, so the record starts with both set.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPNOHIS
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPNOHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPNOHIS_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TXPNOHIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPNOHIS_tab; }

        //must initializae properties here
        public TXPNOHIS()
        {
            // Four leading 8-byte columns fill 0 to 38; Date (siType 0xc) also takes lMaxLen 8
            // though its lPrec is 1, while Code and Text take lPrec plus one (6 + 1 = 7, 4000 + 1
            // = 4001). Text then runs 59 to 4060, so Deleted starts at 4062.
            TXPNOHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPNOHIS;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPNoteHistory"    , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "TxPNote"           , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "Patient"           , siType = 0x2   , lPrec = 10      ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "TxPlan"            , siType = 0x2   , lPrec = 10      ,lBegPos = 30   ,lEndPos = 38    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "Date"              , siType = 0xc   , lPrec = 1       ,lBegPos = 40   ,lEndPos = 48    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x6     , szName = "Code"              , siType = 0x60  , lPrec = 6       ,lBegPos = 50   ,lEndPos = 57    ,lMaxLen = 7    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x7     , szName = "Text"              , siType = 0x1   , lPrec = 4000    ,lBegPos = 59   ,lEndPos = 4060  ,lMaxLen = 4001 }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x8     , szName = "Deleted"           , siType = 0x2   , lPrec = 5       ,lBegPos = 4062 ,lEndPos = 4070  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x9     , szName = "Audit"             , siType = 0x2   , lPrec = 10      ,lBegPos = 4072 ,lEndPos = 4080  ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();

             // Single-field primary key on siColId 1, TxPNoteHistory, listed first so siPrimaryIdx
             // can be 0.
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPNOHIS"  , siIdxId = 0x1    , szName = "TXPNOHIS_PRIMARY" , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  1                    } });
             // Non-unique index keyed only on siColId 2, TxPNote; lKeyLen 10 for its one field.
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPNOHIS"  , siIdxId = 0x2    , szName = "TXPNOHIS_TXPNOTE" , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  2                    } });

            // Assigned before the record is built, since pIndex takes whatever this property holds
            // at that moment.
            TXPNOHIS_idx = hdr;

            // lRecSize is the final lEndPos plus two (4080 + 2 = 4082); siNumCol 9 and siNumIdx 2
            // restate the list counts and do not follow later changes to the lists.
            TXPNOHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPNOHIS"
                                        ,
                siNumCol = 9
                                        ,
                lRecSize = 4082
                                        ,
                lBufSize = 4122
                                        ,
                pColumn = TXPNOHIS_col
                                        ,
                siNumIdx = 2
                                        ,
                siPrimaryIdx = 0
                                        ,
                pIndex = TXPNOHIS_idx
            };
        }
    }
}
