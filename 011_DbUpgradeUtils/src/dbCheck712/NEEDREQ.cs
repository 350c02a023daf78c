/*
 * Describes the NEEDREQ table as fourteen column descriptors, a primary index over the first
 * column, a second index over Provider, and a header that joins them. The constructor fills the
 * column list, then the index list, then the header, and the header picks up both lists when it is
 * built. GetTableDefn hands back that header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NEEDREQ
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NEEDREQ_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NEEDREQ_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQ_tab;
        }

        //.........................................................................................
        public NEEDREQ()
        {
NEEDREQ_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Offsets follow one rule: a column begins two past the previous lEndPos and ends at lBegPos plus
// lMaxLen. Provider, for example, runs from 8 + 2 = 10 to 10 + 11 = 21, and the 101-wide Note runs
// from 81 to 182. For the siType 96 columns, lMaxLen is lPrec plus one (Note: 100 becomes 101).
// The siType 2 columns keep lMaxLen 8 whether lPrec is 10 or 5.
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8,
lPrec= 10,
siColId= 1,
siType= 2,
szName= "NeedReq"
},
new stHdrOO4Ocol()
{
lBegPos= 10,
lEndPos= 21,
lMaxLen= 11,
lPrec= 10,
siColId= 2,
siType= 96,
szName= "Provider"
},
new stHdrOO4Ocol()
{
lBegPos= 23,
lEndPos= 31,
lMaxLen= 8,
lPrec= 1,
siColId= 3,
siType= 12,
szName= "Date"
},
new stHdrOO4Ocol()
{
lBegPos= 33,
lEndPos= 41,
lMaxLen= 8,
lPrec= 10,
siColId= 4,
siType= 2,
szName= "Time"
},
new stHdrOO4Ocol()
{
lBegPos= 43,
lEndPos= 51,
lMaxLen= 8,
lPrec= 5,
siColId= 5,
siType= 2,
szName= "Type"
},
new stHdrOO4Ocol()
{
lBegPos= 53,
lEndPos= 60,
lMaxLen= 7,
lPrec= 6,
siColId= 6,
siType= 96,
szName= "NeedCode"
},
new stHdrOO4Ocol()
{
lBegPos= 62,
lEndPos= 70,
lMaxLen= 8,
lPrec= 7,
siColId= 7,
siType= 96,
szName= "Procedure"
},
new stHdrOO4Ocol()
{
lBegPos= 72,
lEndPos= 79,
lMaxLen= 7,
lPrec= 6,
siColId= 8,
siType= 96,
szName= "PatType"
},
new stHdrOO4Ocol()
{
lBegPos= 81,
lEndPos= 182,
lMaxLen= 101,
lPrec= 100,
siColId= 9,
siType= 96,
szName= "Note"
},
new stHdrOO4Ocol()
{
lBegPos= 184,
lEndPos= 192,
lMaxLen= 8,
lPrec= 5,
siColId= 10,
siType= 2,
szName= "Assigned"
},
new stHdrOO4Ocol()
{
lBegPos= 194,
lEndPos= 202,
lMaxLen= 8,
lPrec= 1,
siColId= 11,
siType= 12,
szName= "AssignedDate"
},
new stHdrOO4Ocol()
{
lBegPos= 204,
lEndPos= 212,
lMaxLen= 8,
lPrec= 10,
siColId= 12,
siType= 2,
szName= "PtProdId"
},
new stHdrOO4Ocol()
{
lBegPos= 214,
lEndPos= 222,
lMaxLen= 8,
lPrec= 5,
siColId= 13,
siType= 2,
szName= "Deleted"
},
new stHdrOO4Ocol()
{
lBegPos= 224,
lEndPos= 232,
lMaxLen= 8,
lPrec= 10,
siColId= 14,
siType= 2,
szName= "AuditId"
},
};
            NEEDREQ_idx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values rather than list positions, so { 1 } means the
            // NeedReq column. Its lKeyLen is 8 + 2 = 10.
            NEEDREQ_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDREQ",
                siIdxId = 1,
                szName = "NEEDREQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // The second index follows the same key-length rule over Provider (siColId 2): 11 + 2
            // = 13. Both siPrimary and siUnique are 0 for it.
            NEEDREQ_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDREQ",
                siIdxId = 2,
                szName = "NEEDREQ_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2 }
//..............................................................
            });

            // siPrimaryIdx is the 0-based position of NEEDREQ_PRIMARY in NEEDREQ_idx, and it is 0
            // because that index is added first. lRecSize is 232 + 2 = 234. siNumCol and siNumIdx
            // must match the list counts, 14 and 2.
            NEEDREQ_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NEEDREQ",
            siNumCol = 14,
            lRecSize = 234,
            lBufSize = 290,
            pColumn = NEEDREQ_col,
            // - siNumIdx etc. ...
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = NEEDREQ_idx
            //............................................
            };
        }
    }
}
