/*
 * Holds the definition of table TXPOPAP as data: five column layouts, one index layout and a table
 * record that refers to both lists. The constructor builds the lists and then the record, which
 * GetTableDefn returns as stored.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPOPAP
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPOPAP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPOPAP_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TXPOPAP_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPOPAP_tab; }

        //must initializae properties here
        public TXPOPAP()
        {
            // All five columns take 10-byte slots, including AppDateTime with siType 0xc; siType
            // 0x2 columns get lMaxLen 8 whether lPrec is 10 or 5.
            TXPOPAP_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPOPAP;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPOpt"            , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "ConsultantType"    , siType = 0x2   , lPrec = 5       ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "AppUser"           , siType = 0x2   , lPrec = 10      ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "AppDateTime"       , siType = 0xc   , lPrec = 1       ,lBegPos = 30   ,lEndPos = 38    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "Approved"          , siType = 0x2   , lPrec = 5       ,lBegPos = 40   ,lEndPos = 48    ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();

            // The only index, a unique two-field primary key on siColId 1 and 2 (TxPOpt,
            // ConsultantType). lKeyLen counts 10 per field, giving 20, even though
            // ConsultantType's lPrec is 5.
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPOPAP", siIdxId = 0x1, szName = "TXPOPAP_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x2, lKeyLen = 20, siColIdxId = new short[2] { 1, 2 } });

            TXPOPAP_idx = hdr;

            // siNumIdx 1 and siPrimaryIdx 0 fit the single index entry; lRecSize 50 is Approved's
            // lEndPos 48 plus two, and lBufSize 74 equals TXPDXTXH's, which also has five 10-byte
            // columns.
            TXPOPAP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPOPAP"
                                        ,
                siNumCol = 5
                                        ,
                lRecSize = 50
                                        ,
                lBufSize = 74
                                        ,
                pColumn = TXPOPAP_col
                                        ,
                siNumIdx = 1
                                        ,
                siPrimaryIdx = 0
                                        ,
                pIndex = TXPOPAP_idx
            };
        }
    }
}
