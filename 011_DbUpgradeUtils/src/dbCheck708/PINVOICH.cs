/*
 * Describes the PINVOICH table as literal data: twenty columns, one primary index, and a header
 * referring to both lists. Its columns match PINVOICE's, with a new leading PInvoicH key, so
 * PInvoice becomes column 2. Every later offset sits ten higher than in PINVOICE. The constructor
 * fills the lists before the header, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PINVOICH
    {
        public List<stHdrOO4Ocol> PINVOICH_col { get; set; }
        public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }
        public stHdrOO4Otbl PINVOICH_tab { get; set; }
        /// <summary>
        /// Returns the same header instance every time, so callers share the lists it points to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PINVOICH_tab;
        }
        public PINVOICH()
        {
            // The extra first column takes 0 to 8, which moves each shared column up by 10. For
            // example, Patient goes from 10 to 18 in PINVOICE to 20 to 28 here, and Refund ends at
            // 204 instead of 194.
            PINVOICH_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol(){ siColId=1,szName="PInvoicH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2,szName="PInvoice",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=4,szName="InvoiceNumber",siType=96,lPrec=15,lBegPos=30,lEndPos=46,lMaxLen=16},
            new stHdrOO4Ocol(){ siColId=5,szName="Total",siType=2,lPrec=0,lBegPos=48,lEndPos=56,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=6,szName="InsTotal",siType=2,lPrec=0,lBegPos=58,lEndPos=66,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=7,szName="InsTransfer",siType=2,lPrec=0,lBegPos=68,lEndPos=76,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=8,szName="PtAdj",siType=2,lPrec=0,lBegPos=78,lEndPos=86,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=9,szName="Payed",siType=2,lPrec=0,lBegPos=88,lEndPos=96,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=10,szName="Audit",siType=2,lPrec=10,lBegPos=98,lEndPos=106,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=11,szName="PrintStatus",siType=2,lPrec=5,lBegPos=108,lEndPos=116,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=12,szName="Bank",siType=96,lPrec=6,lBegPos=118,lEndPos=125,lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=13,szName="InvoiceDate",siType=12,lPrec=1,lBegPos=127,lEndPos=135,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=14,szName="InvHold",siType=96,lPrec=6,lBegPos=137,lEndPos=144,lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=15,szName="InvHoldAudit",siType=2,lPrec=10,lBegPos=146,lEndPos=154,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=16,szName="PmtDueDate",siType=12,lPrec=1,lBegPos=156,lEndPos=164,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=17,szName="InvLetter1Audit",siType=2,lPrec=10,lBegPos=166,lEndPos=174,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=18,szName="InvLetter2Audit",siType=2,lPrec=10,lBegPos=176,lEndPos=184,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=19,szName="InvLetter3Audit",siType=2,lPrec=10,lBegPos=186,lEndPos=194,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=20,szName="Refund",siType=2,lPrec=0,lBegPos=196,lEndPos=204,lMaxLen=8},
            };
            // One unique primary index on siColId 1, PInvoicH, not on PInvoice, so several rows
            // may share a PInvoice value.
            PINVOICH_idx = new List<stHdrOO4Oindex>()
            {
            new stHdrOO4Oindex(){ szTableName="PINVOICH",siIdxId=1,szName="PINVOICH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
            };
            // siNumCol 20 and siNumIdx 1 equal the list counts. lRecSize 206 is the last lEndPos,
            // 204, plus the usual 2. The header is built after both lists so pColumn and pIndex
            // refer to them.
            PINVOICH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PINVOICH",
                siNumCol = 20,
                lRecSize = 206,
                lBufSize = 298,
                pColumn = PINVOICH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVOICH_idx
            };
        }
    }
}
