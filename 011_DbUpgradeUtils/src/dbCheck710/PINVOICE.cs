/*
 * Describes the PINVOICE table in the same shape as the other table classes here. The constructor
 * builds 19 column descriptors and one index descriptor, then a table descriptor that points at
 * both lists and is returned by GetTableDefn. All values are literals. The lists must exist before
 * the table descriptor is created, because it takes them from the properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;



namespace DbUpgradeUtils.dbCheck710
{
    public class PINVOICE
    {
        public List<stHdrOO4Ocol> PINVOICE_col { get;set; }
        public List<stHdrOO4Oindex> PINVOICE_idx { get;set; }
        public stHdrOO4Otbl PINVOICE_tab { get;set; }
        /// <summary>
        /// Returns the current PINVOICE_tab. Its pColumn and pIndex keep the constructor's lists
        /// even if PINVOICE_col or PINVOICE_idx are reassigned later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICE_tab;
        }
        public PINVOICE()
        {
            // Offsets follow a fixed stride: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two further on. So InvoiceNumber spans 20 to 36 with length 16, and Total
            // begins at 38. siType 96 columns have lMaxLen one above lPrec (InvoiceNumber 15 to
            // 16, Bank 6 to 7).
            PINVOICE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1, szName="PInvoice", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3, szName="InvoiceNumber", siType=96, lPrec=15, lBegPos=20, lEndPos=36, lMaxLen=16},
                new stHdrOO4Ocol(){siColId=4, szName="Total", siType=2, lPrec=0, lBegPos=38, lEndPos=46, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5, szName="InsTotal", siType=2, lPrec=0, lBegPos=48, lEndPos=56, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6, szName="InsTransfer", siType=2, lPrec=0, lBegPos=58, lEndPos=66, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=7, szName="PtAdj", siType=2, lPrec=0, lBegPos=68, lEndPos=76, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=8, szName="Payed", siType=2, lPrec=0, lBegPos=78, lEndPos=86, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=88, lEndPos=96, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=10, szName="PrintStatus", siType=2, lPrec=5, lBegPos=98, lEndPos=106, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=11, szName="Bank", siType=96, lPrec=6, lBegPos=108, lEndPos=115, lMaxLen=7},
                new stHdrOO4Ocol(){siColId=12, szName="InvoiceDate", siType=12, lPrec=1, lBegPos=117, lEndPos=125, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=13, szName="InvHold", siType=96, lPrec=6, lBegPos=127, lEndPos=134, lMaxLen=7},
                new stHdrOO4Ocol(){siColId=14, szName="InvHoldAudit", siType=2, lPrec=10, lBegPos=136, lEndPos=144, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=15, szName="PmtDueDate", siType=12, lPrec=1, lBegPos=146, lEndPos=154, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=16, szName="InvLetter1Audit", siType=2, lPrec=10, lBegPos=156, lEndPos=164, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=17, szName="InvLetter2Audit", siType=2, lPrec=10, lBegPos=166, lEndPos=174, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=18, szName="InvLetter3Audit", siType=2, lPrec=10, lBegPos=176, lEndPos=184, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=19, szName="Refund", siType=2, lPrec=0, lBegPos=186, lEndPos=194, lMaxLen=8},
            };
            // Only a primary index is defined for PINVOICE, so siNumIdx below is 1.
            List<stHdrOO4Oindex> PINVOICE_index = new List<stHdrOO4Oindex>();
            // The unique primary key is the single column with siColId 1, PInvoice. Its lKeyLen of
            // 10 matches that column's lPrec.
            PINVOICE_index.Add(
                new stHdrOO4Oindex()
                {
                    szTableName="PINVOICE",
                    siIdxId=1,
                    szName="PINVOICE_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{ 1 }
                }
            );
            PINVOICE_idx = PINVOICE_index;
            // lRecSize 196 is Refund's lEndPos of 194 plus the two-position gap. siNumCol 19 and
            // siNumIdx 1 repeat the list counts and must change with them. siPrimaryIdx is 0,
            // while the primary entry has siIdxId 1.
            PINVOICE_tab = new stHdrOO4Otbl()
            {
                szTableName="PINVOICE",
                siNumCol=19,
                lRecSize=196,
                lBufSize=282,
                pColumn=PINVOICE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=PINVOICE_idx
            };
        }
    }
}
