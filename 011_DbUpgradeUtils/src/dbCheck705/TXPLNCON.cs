using System.Collections.Generic;

//creates a strongly typed table definition class
//  table layout copied from .hdr file
//  indexes from ODBC, MSACCESS, primary first, by id

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds the link table that joins a TxPlan to a Contract. The column ids here are written in
    /// decimal rather than hex, but the values are the same kind.
    /// </summary>
    public class TXPLNCON
    {
        //let's create some properties to hold the "table definition"
        public List<dbCheckShared.stHdrOO4Ocol> TXPLNCON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLNCON_idx { get; set; }

        /// <summary>
        /// The record size is the second column's end plus two: 18 + 2 = 20.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPLNCON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return TXPLNCON_tab; }

        //must initializae properties here
        public TXPLNCON()
        {
            TXPLNCON_col = new List<dbCheckShared.stHdrOO4Ocol>()
                {//table                      #  type  PREC  Range
                    //TABLE TXPLNCON;
                    new dbCheckShared.stHdrOO4Ocol { siColId = 1     , szName = "TxPlan"  , siType = 2   , lPrec = 10      ,lBegPos = 0    ,lEndPos = 8     ,lMaxLen = 8    }
                   ,new dbCheckShared.stHdrOO4Ocol { siColId = 2     , szName = "Contract", siType = 2   , lPrec = 10      ,lBegPos = 10   ,lEndPos = 18    ,lMaxLen = 8    }
                };


            //strongly typed access to layout.hdr file
            List<dbCheckShared.stHdrOO4Oindex> hdr = new List<dbCheckShared.stHdrOO4Oindex>();
            
            // The primary key covers both columns, so each plan and contract pair can appear only
            // once. Its key length is 2 × 10 = 20.
            hdr.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "TXPLNCON"       , siIdxId = 0x1    , szName = "TXPLNCON_PRIMARY"  , siPrimary = 0x1    ,siUnique = 0x1    ,siFldsInKey = 0x2    ,lKeyLen = 20      ,siColIdxId = new short[2]    {  1 , 2                } });
            
            TXPLNCON_idx = hdr;

            // There is only one index, so both siNumIdx = 1 and siPrimaryIdx = 0 depend on that
            // single entry.
            TXPLNCON_tab = new dbCheckShared.stHdrOO4Otbl
            {
                 szTableName  = "TXPLNCON"
                                        ,
                siNumCol = 2
                                        ,

                lRecSize = 20
                                        ,
                 lBufSize = 26
                                        ,
                 pColumn    =   TXPLNCON_col
                                        ,
                 siNumIdx   = 1
                                        ,
                 siPrimaryIdx   = 0
                                        ,
                 pIndex =    TXPLNCON_idx
                         };
        }
    }
}
