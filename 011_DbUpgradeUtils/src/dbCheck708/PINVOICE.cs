/*
 * Describes the PINVOICE table as literal data: nineteen columns, one primary index, and a header
 * that refers to both lists. GetTableDefn returns that header, which the constructor fills after
 * the column and index lists. The column offsets and counts must stay consistent with the header's
 * siNumCol, lRecSize and siNumIdx, because nothing here derives or checks them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PINVOICE
    {
        public List<stHdrOO4Ocol> PINVOICE_col { get; set; }
        public List<stHdrOO4Oindex> PINVOICE_idx { get; set; }
        public stHdrOO4Otbl PINVOICE_tab { get; set; }
        /// <summary>
        /// Hands back the header object stored in PINVOICE_tab, with its column and index lists
        /// attached.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PINVOICE_tab;
        }
        public PINVOICE()
        {
            // Offsets follow the same two-byte gap rule: InvoiceNumber spans 20 to 36 for length
            // 16, so Total starts at 38. Adding, removing or widening a column means shifting
            // every later lBegPos and lEndPos and updating lRecSize.
            PINVOICE_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol(){ siColId=1,szName="PInvoice",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=3,szName="InvoiceNumber",siType=96,lPrec=15,lBegPos=20,lEndPos=36,lMaxLen=16},
            new stHdrOO4Ocol(){ siColId=4,szName="Total",siType=2,lPrec=0,lBegPos=38,lEndPos=46,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=5,szName="InsTotal",siType=2,lPrec=0,lBegPos=48,lEndPos=56,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=6,szName="InsTransfer",siType=2,lPrec=0,lBegPos=58,lEndPos=66,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=7,szName="PtAdj",siType=2,lPrec=0,lBegPos=68,lEndPos=76,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=8,szName="Payed",siType=2,lPrec=0,lBegPos=78,lEndPos=86,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=9,szName="Audit",siType=2,lPrec=10,lBegPos=88,lEndPos=96,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=10,szName="PrintStatus",siType=2,lPrec=5,lBegPos=98,lEndPos=106,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=11,szName="Bank",siType=96,lPrec=6,lBegPos=108,lEndPos=115,lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=12,szName="InvoiceDate",siType=12,lPrec=1,lBegPos=117,lEndPos=125,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=13,szName="InvHold",siType=96,lPrec=6,lBegPos=127,lEndPos=134,lMaxLen=7},
            new stHdrOO4Ocol(){ siColId=14,szName="InvHoldAudit",siType=2,lPrec=10,lBegPos=136,lEndPos=144,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=15,szName="PmtDueDate",siType=12,lPrec=1,lBegPos=146,lEndPos=154,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=16,szName="InvLetter1Audit",siType=2,lPrec=10,lBegPos=156,lEndPos=164,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=17,szName="InvLetter2Audit",siType=2,lPrec=10,lBegPos=166,lEndPos=174,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=18,szName="InvLetter3Audit",siType=2,lPrec=10,lBegPos=176,lEndPos=184,lMaxLen=8},
            new stHdrOO4Ocol(){ siColId=19,szName="Refund",siType=2,lPrec=0,lBegPos=186,lEndPos=194,lMaxLen=8},
            };
            // The only index covers siColId 1, PInvoice, with lKeyLen 10 for its single field.
            PINVOICE_idx = new List<stHdrOO4Oindex>()
            {
            new stHdrOO4Oindex(){ szTableName="PINVOICE",siIdxId=1,szName="PINVOICE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
            };
            // Must come after the two lists so pColumn and pIndex refer to them and are not null.
            // siNumCol 19 and siNumIdx 1 match the list counts. lRecSize is Refund's lEndPos, 194,
            // plus 2. siPrimaryIdx 0 matches the primary entry's position in PINVOICE_idx, not its
            // siIdxId.
            PINVOICE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PINVOICE",
                siNumCol = 19,
                lRecSize = 196,
                lBufSize = 282,
                pColumn = PINVOICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVOICE_idx
            };
        }
    }
}
