/*
 * Gives the fixed definition of table TXPNOTE: eight column layouts, two index layouts and the
 * table record that references both lists. Its columns are those of TXPNOHIS without the leading
 * TxPNoteHistory column, so every offset here is ten bytes lower. Indexes are listed by siIdxId,
 * which puts TXPNOTE_PATIENT ahead of the primary index.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPNOTE
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPNOTE_idx { get; set; }

        /// <summary>
        /// Built once in the constructor; later assignments to TXPNOTE_col or TXPNOTE_idx do not
        /// rebuild it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPNOTE_tab { get; set; }

        /// <summary>
        /// Returns the stored record; no lists or sizes are recomputed.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPNOTE_tab; }

        //must initializae properties here
        public TXPNOTE()
        {
            // Text (lMaxLen 4001) spans 49 to 4050; the two-byte gap after each lEndPos puts
            // Deleted at 4052 and Audit at 4062.
            TXPNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPNOTE;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPNote"           , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "Patient"           , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "TxPlan"            , siType = 0x2   , lPrec = 10      ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "Date"              , siType = 0xc   , lPrec = 1       ,lBegPos = 30   ,lEndPos = 38    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "Code"              , siType = 0x60  , lPrec = 6       ,lBegPos = 40   ,lEndPos = 47    ,lMaxLen = 7    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x6     , szName = "Text"              , siType = 0x1   , lPrec = 4000    ,lBegPos = 49   ,lEndPos = 4050  ,lMaxLen = 4001 }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x7     , szName = "Deleted"           , siType = 0x2   , lPrec = 5       ,lBegPos = 4052 ,lEndPos = 4060  ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x8     , szName = "Audit"             , siType = 0x2   , lPrec = 10      ,lBegPos = 4062 ,lEndPos = 4070  ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();
            
            // Added first only because its siIdxId is 1; it is the non-unique index on siColId 2,
            // Patient.
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPNOTE"   , siIdxId = 0x1    , szName = "TXPNOTE_PATIENT" , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  2                    } });
            // The primary index sits at list position 1, which the record's siPrimaryIdx has to
            // point to.
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPNOTE"   , siIdxId = 0x2    , szName = "TXPNOTE_PRIMARY" , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  1                    } });

            TXPNOTE_idx = hdr;

            // With the indexes in hdr order, siPrimaryIdx 1 selects TXPNOTE_PRIMARY; swapping the
            // Add calls without changing it would name TXPNOTE_PATIENT as primary. lRecSize is
            // 4070 + 2 = 4072.
            TXPNOTE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPNOTE"
                                        ,
                siNumCol = 8
                                        ,
                lRecSize = 4072
                                        ,
                lBufSize = 4106
                                        ,
                pColumn = TXPNOTE_col
                                        ,
                siNumIdx = 2
                                        ,
                siPrimaryIdx = 1
                                        ,
                pIndex = TXPNOTE_idx
            };
        }
    }
}
