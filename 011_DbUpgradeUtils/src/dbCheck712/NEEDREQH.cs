/*
 * Defines the NEEDREQH table: fifteen column descriptors, an index on its NeedReq column, a
 * primary index on NeedReqH, and a header that holds both lists. Apart from the added leading
 * NeedReqH column, its columns match NEEDREQ's in name and order, and its NeedReq column has the
 * same size and siType as NEEDREQ's key column. The constructor builds the columns, then the
 * indexes, then the header, so the header receives both finished lists. GetTableDefn returns that
 * header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NEEDREQH
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NEEDREQH_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NEEDREQH_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NEEDREQH_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQH_tab;
        }

        //.........................................................................................
        public NEEDREQH()
        {
NEEDREQH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Inserting NeedReq at 10..18 pushes every later column ten positions past its place in NEEDREQ.
// For example, Provider starts at 18 + 2 = 20 here but at 10 there. Note here has siType 1, while
// NEEDREQ's Note has siType 96, even though both span 101 positions.
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8,
lPrec= 10,
siColId= 1,
siType= 2,
szName= "NeedReqH"
},
new stHdrOO4Ocol()
{
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8,
lPrec= 10,
siColId= 2,
siType= 2,
szName= "NeedReq"
},
new stHdrOO4Ocol()
{
lBegPos= 20,
lEndPos= 31,
lMaxLen= 11,
lPrec= 10,
siColId= 3,
siType= 96,
szName= "Provider"
},
new stHdrOO4Ocol()
{
lBegPos= 33,
lEndPos= 41,
lMaxLen= 8,
lPrec= 1,
siColId= 4,
siType= 12,
szName= "Date"
},
new stHdrOO4Ocol()
{
lBegPos= 43,
lEndPos= 51,
lMaxLen= 8,
lPrec= 10,
siColId= 5,
siType= 2,
szName= "Time"
},
new stHdrOO4Ocol()
{
lBegPos= 53,
lEndPos= 61,
lMaxLen= 8,
lPrec= 5,
siColId= 6,
siType= 2,
szName= "Type"
},
new stHdrOO4Ocol()
{
lBegPos= 63,
lEndPos= 70,
lMaxLen= 7,
lPrec= 6,
siColId= 7,
siType= 96,
szName= "NeedCode"
},
new stHdrOO4Ocol()
{
lBegPos= 72,
lEndPos= 80,
lMaxLen= 8,
lPrec= 7,
siColId= 8,
siType= 96,
szName= "Procedure"
},
new stHdrOO4Ocol()
{
lBegPos= 82,
lEndPos= 89,
lMaxLen= 7,
lPrec= 6,
siColId= 9,
siType= 96,
szName= "PatType"
},
new stHdrOO4Ocol()
{
lBegPos= 91,
lEndPos= 192,
lMaxLen= 101,
lPrec= 100,
siColId= 10,
siType= 1,
szName= "Note"
},
new stHdrOO4Ocol()
{
lBegPos= 194,
lEndPos= 202,
lMaxLen= 8,
lPrec= 5,
siColId= 11,
siType= 2,
szName= "Assigned"
},
new stHdrOO4Ocol()
{
lBegPos= 204,
lEndPos= 212,
lMaxLen= 8,
lPrec= 1,
siColId= 12,
siType= 12,
szName= "AssignedDate"
},
new stHdrOO4Ocol()
{
lBegPos= 214,
lEndPos= 222,
lMaxLen= 8,
lPrec= 10,
siColId= 13,
siType= 2,
szName= "PtProdId"
},
new stHdrOO4Ocol()
{
lBegPos= 224,
lEndPos= 232,
lMaxLen= 8,
lPrec= 5,
siColId= 14,
siType= 2,
szName= "Deleted"
},
new stHdrOO4Ocol()
{
lBegPos= 234,
lEndPos= 242,
lMaxLen= 8,
lPrec= 10,
siColId= 15,
siType= 2,
szName= "AuditId"
},
};
            NEEDREQH_idx = new List<stHdrOO4Oindex>();
            // The first entry indexes siColId 2, NeedReq, not this table's own key. Its lKeyLen is
            // 8 + 2 = 10.
            NEEDREQH_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDREQH",
                siIdxId = 1,
                szName = "NEEDREQH_NEEDREQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
//..............................................................
            });

            // The primary index is added second here, so its list position is 1 while its siIdxId
            // is 2.
            NEEDREQH_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDREQH",
                siIdxId = 2,
                szName = "NEEDREQH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // siPrimaryIdx is 1 because NEEDREQH_PRIMARY sits at 0-based position 1 in
            // NEEDREQH_idx. Swapping the two Add calls would require setting it back to 0.
            // lRecSize is the last lEndPos plus two: 242 + 2 = 244.
            NEEDREQH_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NEEDREQH",
            siNumCol = 15,
            lRecSize = 244,
            lBufSize = 306,
            pColumn = NEEDREQH_col,
            // - siNumIdx etc. ...
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = NEEDREQH_idx
            //............................................
            };
        }
    }
}
