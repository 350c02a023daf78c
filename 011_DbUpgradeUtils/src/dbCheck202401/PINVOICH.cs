/*
 * Builds, in its constructor, a fixed description of the PINVOICH table, a record layout with the
 * same column sequence as PINVOICE in this document but with an extra PInvoicH column in front.
 * That leading column pushes every other offset back by ten bytes, so Total sits at 48 here
 * against 38 in PINVOICE. The header object links the twenty-column list and the single primary
 * index, and GetTableDefn returns that header unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PINVOICH
    {
        public List<stHdrOO4Ocol> PINVOICH_col { get; set; }
        public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }
        public stHdrOO4Otbl PINVOICH_tab { get; set; }

        /// <summary>
        /// Returns PINVOICH_tab as it currently stands; nothing is recomputed, so later assignments
        /// to that property are what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICH_tab;
        }

        public PINVOICH()
        {
            // Each lBegPos is the previous lEndPos plus 2, and lMaxLen is the span between them.
            // With PInvoicH occupying 0 to 8, PInvoice moves to siColId 2 at 10 to 18,
            // InvoiceNumber spans 30 to 46 (length 16), and the final Refund column ends at 204
            // instead of 194. Any column inserted here must shift every later offset and renumber
            // the later siColId values.
            PINVOICH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId =1 ,szName="PInvoicH"         ,siType= 2,lPrec=10	,lBegPos=0	,lEndPos=8	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =2 ,szName="PInvoice"         ,siType= 2,lPrec=10	,lBegPos=10	,lEndPos=18	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =3 ,szName="Patient"          ,siType= 2,lPrec=10	,lBegPos=20	,lEndPos=28	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =4 ,szName="InvoiceNumber"    ,siType=96,lPrec=15	,lBegPos=30	,lEndPos=46	,lMaxLen=16},
                new stHdrOO4Ocol(){ siColId =5 ,szName="Total"            ,siType= 2,lPrec=0	,lBegPos=48	,lEndPos=56	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =6 ,szName="InsTotal"         ,siType= 2,lPrec=0	,lBegPos=58	,lEndPos=66	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =7 ,szName="InsTransfer"      ,siType= 2,lPrec=0	,lBegPos=68	,lEndPos=76	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =8 ,szName="PtAdj"            ,siType= 2,lPrec=0	,lBegPos=78	,lEndPos=86	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =9 ,szName="Payed"            ,siType= 2,lPrec=0	,lBegPos=88	,lEndPos=96	,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =10,szName="Audit"            ,siType= 2,lPrec=10	,lBegPos=98	,lEndPos=106,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =11,szName="PrintStatus"      ,siType= 2,lPrec=5	,lBegPos=108,lEndPos=116,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =12,szName="Bank"             ,siType=96,lPrec=6	,lBegPos=118,lEndPos=125,lMaxLen=7},
                new stHdrOO4Ocol(){ siColId =13,szName="InvoiceDate"      ,siType=12,lPrec=1	,lBegPos=127,lEndPos=135,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =14,szName="InvHold"          ,siType=96,lPrec=6	,lBegPos=137,lEndPos=144,lMaxLen=7},
                new stHdrOO4Ocol(){ siColId =15,szName="InvHoldAudit"     ,siType= 2,lPrec=10	,lBegPos=146,lEndPos=154,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =16,szName="PmtDueDate"       ,siType=12,lPrec=1	,lBegPos=156,lEndPos=164,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =17,szName="InvLetter1Audit"  ,siType= 2,lPrec=10	,lBegPos=166,lEndPos=174,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =18,szName="InvLetter2Audit"  ,siType= 2,lPrec=10	,lBegPos=176,lEndPos=184,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =19,szName="InvLetter3Audit"  ,siType= 2,lPrec=10	,lBegPos=186,lEndPos=194,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId =20,szName="Refund"           ,siType= 2,lPrec=0	,lBegPos=196,lEndPos=204,lMaxLen=8},
            };

            // The primary key is siColId 1, the PInvoicH column, not PInvoice. It is unique and
            // has a single key field with lKeyLen 10.
            PINVOICH_idx = new List<stHdrOO4Oindex>();
            PINVOICH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PINVOICH",
                siIdxId = 1,
                szName = "PINVOICH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siNumCol 20 matches the column list, and lRecSize 206 is Refund's lEndPos 204 plus
            // 2. Both are written by hand rather than computed. lBufSize 298 is its own literal,
            // and siPrimaryIdx 0 refers to the single entry in PINVOICH_idx.
            PINVOICH_tab = new stHdrOO4Otbl
            {
                szTableName  = "PINVOICH",
                siNumCol     = 20,
                lRecSize     = 206,
                lBufSize     = 298,
                pColumn      = PINVOICH_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = PINVOICH_idx
            };
        }
    }
}
