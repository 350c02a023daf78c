/*
 * Describes the PINVITEM table as fixed data for the shared dbCheck types. The constructor fills a
 * list of column descriptors and a list of index descriptors, then wraps both in a table
 * descriptor that GetTableDefn returns. No data is read or validated here. The two lists must be
 * built before the table descriptor, because its pColumn and pIndex are taken from the properties
 * at that point.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;



namespace DbUpgradeUtils.dbCheck710
{
    public class PINVITEM
    {
        public List<stHdrOO4Ocol> PINVITEM_col { get;set; }
        public List<stHdrOO4Oindex> PINVITEM_idx { get;set; }
        /// <summary>
        /// If PINVITEM_col or PINVITEM_idx is given a new list after construction, the lists
        /// already held in this descriptor's pColumn and pIndex are left in place.
        /// </summary>
        public stHdrOO4Otbl PINVITEM_tab { get;set; }

        /// <summary>
        /// Returns whatever PINVITEM_tab currently holds, which is the constructor's descriptor
        /// unless the setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVITEM_tab;
        }
        public PINVITEM()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two positions
            // later. For example, PInvItem spans 0 to 8 and PInvoice starts at 10. For siType 96
            // columns, lMaxLen is one more than lPrec (Site 3 to 4, Surface 6 to 7), while every
            // other column uses 8.
            PINVITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1, szName="PInvItem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2, szName="PInvoice", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=7, szName="PreviousPInvoice", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=8, szName="TxDate", siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=9, szName="Procedure", siType=96, lPrec=7, lBegPos=80, lEndPos=88, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=10, szName="Site", siType=96, lPrec=3, lBegPos=90, lEndPos=94, lMaxLen=4},
                new stHdrOO4Ocol(){siColId=11, szName="Surface", siType=96, lPrec=6, lBegPos=96, lEndPos=103, lMaxLen=7},
                new stHdrOO4Ocol(){siColId=12, szName="Total", siType=2, lPrec=0, lBegPos=105, lEndPos=113, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=13, szName="InsTotal", siType=2, lPrec=0, lBegPos=115, lEndPos=123, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=14, szName="InsTransfer", siType=2, lPrec=0, lBegPos=125, lEndPos=133, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=15, szName="PtAdj", siType=2, lPrec=0, lBegPos=135, lEndPos=143, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=16, szName="Payed", siType=2, lPrec=0, lBegPos=145, lEndPos=153, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=17, szName="ProcessType", siType=2, lPrec=5, lBegPos=155, lEndPos=163, lMaxLen=8},
                new stHdrOO4Ocol(){siColId=18, szName="ErrCode", siType=2, lPrec=5, lBegPos=165, lEndPos=173, lMaxLen=8},
            };
            // In each entry, siFldsInKey equals the length of siColIdxId, so the two must change
            // together.
            List<stHdrOO4Oindex> PINVITEM_index = new List<stHdrOO4Oindex>();
            PINVITEM_index.Add(
                new stHdrOO4Oindex()
                {
                    szTableName="PINVITEM",
                    siIdxId=1,
                    szName="PINVITEM_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{ 1 }
                }
            );
            // This second index is neither primary nor unique. It covers siColId 3, 4 and 5 (Type,
            // Id, Treatment), the three fields that siFldsInKey counts, with lKeyLen 30.
            PINVITEM_index.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PINVITEM",
                siIdxId = 2,
                szName = "PINVITEM_TX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 4, 5 }
            });
            PINVITEM_idx = PINVITEM_index;
            // siNumCol 18 and siNumIdx 2 repeat the list counts. lRecSize 175 is the last lEndPos,
            // 173, plus the two-position gap, so adding or widening a column means updating these
            // values too. siPrimaryIdx is 0, while the primary entry, first in the list, has
            // siIdxId 1.
            PINVITEM_tab = new stHdrOO4Otbl()
            {
                szTableName="PINVITEM",
                siNumCol=18,
                lRecSize=175,
                lBufSize=266,
                pColumn=PINVITEM_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=PINVITEM_idx
            };
        }
    }
}
