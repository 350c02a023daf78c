/*
 * Holds the fixed layout of table TXPDXTXH: five column entries, two index entries, and a table
 * record referring to both lists. The constructor fills the lists before the record, and
 * GetTableDefn hands back the record unchanged. The columns match TXPDXTX's with one extra leading
 * TxPDxTxH column, which shifts each of the others ten bytes to the right.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPDXTXH
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXTXH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTXH_idx { get; set; }

        /// <summary>
        /// Set once in the constructor from the two lists above; assigning new lists to those
        /// properties later does not rebuild this record.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPDXTXH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPDXTXH_tab; }

        //must initializae properties here
        public TXPDXTXH()
        {
            // siColId runs 1 to 5 in list order; every column here has lMaxLen 8 and sits in a
            // 10-byte slot, e.g. Deleted spans 30 to 38 and Audit starts at 38 + 2 = 40.
            TXPDXTXH_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPDXTXH;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPDxTxH"    , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "TxPDx"       , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "TxPTx"       , siType = 0x2   , lPrec = 10      ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "Deleted"     , siType = 0x2   , lPrec = 5       ,lBegPos = 30   ,lEndPos = 38    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x5     , szName = "Audit"       , siType = 0x2   , lPrec = 10      ,lBegPos = 40   ,lEndPos = 48    ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();

             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPDXTXH"  , siIdxId = 0x1    , szName = "TXPDXTXH_PRIMARY" , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  1                    } });
             // Non-unique two-field key on siColId 2 and 3 (TxPDx, TxPTx), with lKeyLen 2 × 10 =
             // 20.
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPDXTXH"  , siIdxId = 0x2    , szName = "TXPDXTXH_TXPDXTX" , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x2    ,lKeyLen = 20      ,siColIdxId = new short[2]    {  2 , 3                } });

            TXPDXTXH_idx = hdr;

            // lRecSize 50 is Audit's lEndPos 48 plus two; lBufSize 74 is a literal, not derived
            // here.
            TXPDXTXH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDXTXH"
                                    ,
                siNumCol = 5
                                    ,
                lRecSize = 50
                                    ,
                lBufSize = 74
                                    ,
                pColumn = TXPDXTXH_col
                                    ,
                siNumIdx = 2
                                    ,
                siPrimaryIdx = 0
                                    ,
                pIndex = TXPDXTXH_idx
            };
        }
    }
}
