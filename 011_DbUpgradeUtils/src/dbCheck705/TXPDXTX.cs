/*
 * Describes table TXPDXTX as data: four column layouts, two index layouts, and a table record that
 * points at both lists. The constructor builds the lists first and then the record, and
 * GetTableDefn returns that record. Counts and sizes in the record are literals, not computed from
 * the lists, so they have to be edited along with the column and index entries.
 */
using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPDXTX
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTX_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TXPDXTX_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPDXTX_tab; }

        //must initializae properties here
        public TXPDXTX()
        {
            // Each column fills a 10-byte slot: lEndPos = lBegPos + lMaxLen (0 + 8 = 8), and the
            // next column starts two bytes after that end (8 + 2 = 10).
            TXPDXTX_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPDXTX;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 0x1     , szName = "TxPDx"    , siType = 0x2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x2     , szName = "TxPTx"    , siType = 0x2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x3     , szName = "Deleted"  , siType = 0x2   , lPrec = 5       ,lBegPos = 20   ,lEndPos = 28    ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 0x4     , szName = "Audit"    , siType = 0x2   , lPrec = 10      ,lBegPos = 30   ,lEndPos = 38    ,lMaxLen = 8    }
                };

            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();

             // siColIdxId holds siColId values, so {1, 2} keys on TxPDx then TxPTx; its length
             // must equal siFldsInKey, and lKeyLen is 10 per key field (2 × 10 = 20).
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPDXTX"    , siIdxId = 0x1    , szName = "TXPDXTX_PRIMARY" , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x2    ,lKeyLen = 20      ,siColIdxId = new short[2]    {  1 , 2                } });
             hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPDXTX"    , siIdxId = 0x2    , szName = "TXPDXTX_TXPTX"   , siPrimary = 0x0    ,siUnique = 0x0    ,siFldsInKey = 0x1    ,lKeyLen = 10      ,siColIdxId = new short[1]    {  2                    } });

            TXPDXTX_idx = hdr;

            // Needs both lists assigned first, or pColumn and pIndex would get null. lRecSize is
            // the last lEndPos plus two (38 + 2 = 40); siPrimaryIdx 0 is the zero-based list
            // position of TXPDXTX_PRIMARY, not its siIdxId.
            TXPDXTX_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPDXTX"
                                     ,
                siNumCol = 4
                                     ,
                lRecSize = 40
                                     ,
                lBufSize = 58
                                     ,
                pColumn = TXPDXTX_col
                                     ,
                siNumIdx = 2
                                     ,
                siPrimaryIdx = 0
                                     ,
                pIndex = TXPDXTX_idx
            };
        }
    }
}
