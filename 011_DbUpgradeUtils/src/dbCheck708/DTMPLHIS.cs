/*
 * Defines the DTMPLHIS table as fifteen column entries and three indexes, tied together in a table
 * record that GetTableDefn returns. The primary index is not first in the index list, so the
 * record's siPrimaryIdx points to it by zero-based list position. Each index names its key columns
 * by siColId, and one index lists none.
 */
#region using
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
#endregion

namespace DbUpgradeUtils.dbCheck708
{
    public class DTMPLHIS
    {
        public List<stHdrOO4Ocol> DTMPLHIS_col { get; set; }

        public List<stHdrOO4Oindex> DTMPLHIS_idx { get; set; }

        public stHdrOO4Otbl DTMPLHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTMPLHIS_tab; }

        public DTMPLHIS()
        {
            // Each lBegPos is the previous lEndPos plus 2. TEMPLATE is the wide column, spanning
            // 163 to 647 for 484 bytes, so AddToContact starts at 649.
            DTMPLHIS_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{ siColId=1,szName="DTmplHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=3,szName="DocTempl",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=4,szName="Name",siType=96,lPrec=50,lBegPos=30,lEndPos=81,lMaxLen=51}           ,
new stHdrOO4Ocol{ siColId=5,szName="ReportId",siType=2,lPrec=10,lBegPos=83,lEndPos=91,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=6,szName="CustomId",siType=2,lPrec=10,lBegPos=93,lEndPos=101,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=7,szName="User",siType=2,lPrec=10,lBegPos=103,lEndPos=111,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=8,szName="Date",siType=12,lPrec=1,lBegPos=113,lEndPos=121,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=9,szName="StationId",siType=2,lPrec=10,lBegPos=123,lEndPos=131,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=10,szName="Type",siType=2,lPrec=5,lBegPos=133,lEndPos=141,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=11,szName="ReqAudit",siType=2,lPrec=5,lBegPos=143,lEndPos=151,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=12,szName="Deleted",siType=2,lPrec=5,lBegPos=153,lEndPos=161,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=13,szName="TEMPLATE",siType=113,lPrec=1,lBegPos=163,lEndPos=647,lMaxLen=484}           ,
new stHdrOO4Ocol{ siColId=14,szName="AddToContact",siType=2,lPrec=5,lBegPos=649,lEndPos=657,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=15,szName="AtTab",siType=2,lPrec=10,lBegPos=659,lEndPos=667,lMaxLen=8}           
            };

            DTMPLHIS_idx = new List<stHdrOO4Oindex>();
// This non-unique index keys on DocTempl by its siColId, 3. lKeyLen 10 is that column's 8 bytes
// plus 2.
DTMPLHIS_idx.Add(new stHdrOO4Oindex{ szTableName="DTMPLHIS",siIdxId=1,szName="DTMPLHIS_DOCTEMPL",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{3} });
DTMPLHIS_idx.Add(new stHdrOO4Oindex{ szTableName="DTMPLHIS",siIdxId=2,szName="DTMPLHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1} });
// This entry has siFldsInKey 0, lKeyLen 0 and an empty column array, so code reading its keys has
// nothing to loop over.
DTMPLHIS_idx.Add(new stHdrOO4Oindex{ szTableName="DTMPLHIS",siIdxId=3,szName="SYS_IL0000035240C00013$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId = new short[]{} });

            // siPrimaryIdx 1 selects the second list entry, DTMPLHIS_PRIMARY. Reordering the Add
            // calls above would require changing it.
            DTMPLHIS_tab = new stHdrOO4Otbl { szTableName="DTMPLHIS", siNumCol = 15, lRecSize=669,lBufSize=746,pColumn= DTMPLHIS_col
            ,siNumIdx=3, siPrimaryIdx = 1, pIndex = DTMPLHIS_idx
            };

        }
    }
}
