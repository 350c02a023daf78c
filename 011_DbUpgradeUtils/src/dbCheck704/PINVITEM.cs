/*
 * Describes the PINVITEM table in memory: eighteen columns, a primary index on PInvItem and a
 * secondary index, all gathered into a header that GetTableDefn returns. The constructor sets the
 * columns, then the indexes, then the header. The header is given the two list properties, so
 * building it first would store nulls.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PINVITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PINVITEM_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PINVITEM_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PINVITEM_tab { get; set; }          // Table definitions

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PINVITEM_tab;
        }
        public PINVITEM()
        {
            // Widths depend on siType: type-2 and type-12 columns take 8 bytes, and type-96
            // columns take lPrec plus 1 (Procedure 7 gives 8, Site 3 gives 4). Positions step by
            // width plus 2. Site at 90 to 94 moves Surface to 96, and Surface's 7 bytes push every
            // later column off the 10-byte grid, ending with ErrCode at 165 to 173.
            PINVITEM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="PInvItem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="PInvoice", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="PreviousPInvoice", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=8, szName="TxDate", siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=9, szName="Procedure", siType=96, lPrec=7, lBegPos=80, lEndPos=88, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=10, szName="Site", siType=96, lPrec=3, lBegPos=90, lEndPos=94, lMaxLen=4}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=11, szName="Surface", siType=96, lPrec=6, lBegPos=96, lEndPos=103, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=12, szName="Total", siType=2, lPrec=0, lBegPos=105, lEndPos=113, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=13, szName="InsTotal", siType=2, lPrec=0, lBegPos=115, lEndPos=123, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=14, szName="InsTransfer", siType=2, lPrec=0, lBegPos=125, lEndPos=133, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=15, szName="PtAdj", siType=2, lPrec=0, lBegPos=135, lEndPos=143, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=16, szName="Payed", siType=2, lPrec=0, lBegPos=145, lEndPos=153, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=17, szName="ProcessType", siType=2, lPrec=5, lBegPos=155, lEndPos=163, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=18, szName="ErrCode", siType=2, lPrec=5, lBegPos=165, lEndPos=173, lMaxLen=8}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PINVITEM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is PInvItem's 8 bytes plus the 2-byte gap.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PINVITEM", siIdxId=1, szName="PINVITEM_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=10, siFldsInKey=1, siColIdxId=new short[]{1}}; PINVITEM_idx.Add(defn);
            // PINVITEM_TX is flagged siUnique 0, unlike the primary index. Its columns are siColId
            // 3, 4 and 5 (Type, Id, Treatment), each 8 bytes, so lKeyLen is 3 × 10 = 30.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PINVITEM", siIdxId=2, szName="PINVITEM_TX", siPrimary=0, siUnique=0, lKeyLen=30, siFldsInKey=3, siColIdxId=new short[]{3, 4, 5}}; PINVITEM_idx.Add(defn);
            // lRecSize 175 is ErrCode's lEndPos 173 plus 2. It is odd because Surface is 7 bytes
            // wide. siNumCol 18 and siNumIdx 2 are counts kept by hand.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PINVITEM", lRecSize=175, siNumCol=18,
                lBufSize=266, siNumIdx=2, siPrimaryIdx=0, pColumn=PINVITEM_col, pIndex=PINVITEM_idx};
            PINVITEM_tab = table;
        }
    }
}
