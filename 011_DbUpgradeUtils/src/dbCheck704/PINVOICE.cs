/*
 * Describes the PINVOICE table in memory: nineteen columns, one primary index on PInvoice and a
 * header holding both lists, returned by GetTableDefn. The lists are built before the header
 * because the header initializer reads PINVOICE_col and PINVOICE_idx.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PINVOICE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PINVOICE_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PINVOICE_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PINVOICE_tab { get; set; }          // Table definitions

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICE_tab;
        }
        public PINVOICE()
        {
            // Most columns are type 2 or 12 and take 8 bytes. The type-96 ones take lPrec plus 1:
            // InvoiceNumber 15 gives 16, and Bank and InvHold 6 give 7. Each column starts two
            // bytes after the previous lEndPos, so InvoiceNumber at 20 to 36 moves Total to 38.
            PINVOICE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="PInvoice", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="InvoiceNumber", siType=96, lPrec=15, lBegPos=20, lEndPos=36, lMaxLen=16}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Total", siType=2, lPrec=0, lBegPos=38, lEndPos=46, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="InsTotal", siType=2, lPrec=0, lBegPos=48, lEndPos=56, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="InsTransfer", siType=2, lPrec=0, lBegPos=58, lEndPos=66, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="PtAdj", siType=2, lPrec=0, lBegPos=68, lEndPos=76, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=8, szName="Payed", siType=2, lPrec=0, lBegPos=78, lEndPos=86, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=88, lEndPos=96, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=10, szName="PrintStatus", siType=2, lPrec=5, lBegPos=98, lEndPos=106, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=11, szName="Bank", siType=96, lPrec=6, lBegPos=108, lEndPos=115, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=12, szName="InvoiceDate", siType=12, lPrec=1, lBegPos=117, lEndPos=125, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=13, szName="InvHold", siType=96, lPrec=6, lBegPos=127, lEndPos=134, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=14, szName="InvHoldAudit", siType=2, lPrec=10, lBegPos=136, lEndPos=144, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=15, szName="PmtDueDate", siType=12, lPrec=1, lBegPos=146, lEndPos=154, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=16, szName="InvLetter1Audit", siType=2, lPrec=10, lBegPos=156, lEndPos=164, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=17, szName="InvLetter2Audit", siType=2, lPrec=10, lBegPos=166, lEndPos=174, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=18, szName="InvLetter3Audit", siType=2, lPrec=10, lBegPos=176, lEndPos=184, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=19, szName="Refund", siType=2, lPrec=0, lBegPos=186, lEndPos=194, lMaxLen=8}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PINVOICE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The single key column PInvoice is 8 bytes plus the 2-byte gap, giving lKeyLen 10.
            // siColIdxId {1} matches siColId 1; reading it as a 0-based list position would point
            // at Patient instead.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PINVOICE", siIdxId=1, szName="PINVOICE_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=10, siFldsInKey=1, siColIdxId=new short[]{1}}; PINVOICE_idx.Add(defn);
            // lRecSize 196 is Refund's lEndPos 194 plus 2, and siNumCol 19 matches the entries
            // above. lBufSize 282 is a literal, not derived here. Appending a column means editing
            // its lBegPos, lRecSize and siNumCol together.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PINVOICE", lRecSize=196, siNumCol=19,
                lBufSize=282, siNumIdx=1, siPrimaryIdx=0, pColumn=PINVOICE_col, pIndex=PINVOICE_idx};
            PINVOICE_tab = table;
        }
    }
}
