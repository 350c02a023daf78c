/*
 * Describes the NOTEOVR table: eight columns, including a 4001-wide Text field, a primary index on
 * Id, and a four-column index over Type, ParentId, Order and Deleted, all gathered into one
 * header. The constructor fills the columns, then the indexes, then the header, which reads both
 * lists when it is created. GetTableDefn gives back that header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NOTEOVR
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NOTEOVR_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NOTEOVR_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTEOVR_tab;
        }

        //.........................................................................................
        public NOTEOVR()
        {
NOTEOVR_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// The seven siType 2 columns are each 8 wide, and Text spans 50..4051 (50 + 4001). That pushes
// Deleted to 4051 + 2 = 4053.
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8,
lPrec= 10,
siColId= 1,
siType= 2,
szName= "Id"
},
new stHdrOO4Ocol()
{
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8,
lPrec= 10,
siColId= 2,
siType= 2,
szName= "Patient"
},
new stHdrOO4Ocol()
{
lBegPos= 20,
lEndPos= 28,
lMaxLen= 8,
lPrec= 5,
siColId= 3,
siType= 2,
szName= "Type"
},
new stHdrOO4Ocol()
{
lBegPos= 30,
lEndPos= 38,
lMaxLen= 8,
lPrec= 10,
siColId= 4,
siType= 2,
szName= "ParentId"
},
new stHdrOO4Ocol()
{
lBegPos= 40,
lEndPos= 48,
lMaxLen= 8,
lPrec= 5,
siColId= 5,
siType= 2,
szName= "Order"
},
new stHdrOO4Ocol()
{
lBegPos= 50,
lEndPos= 4051,
lMaxLen= 4001,
lPrec= 4000,
siColId= 6,
siType= 1,
szName= "Text"
},
new stHdrOO4Ocol()
{
lBegPos= 4053,
lEndPos= 4061,
lMaxLen= 8,
lPrec= 5,
siColId= 7,
siType= 2,
szName= "Deleted"
},
new stHdrOO4Ocol()
{
lBegPos= 4063,
lEndPos= 4071,
lMaxLen= 8,
lPrec= 10,
siColId= 8,
siType= 2,
szName= "Audit"
},
};
            NOTEOVR_idx = new List<stHdrOO4Oindex>();
            // The primary key is Id alone, with lMaxLen 8, giving lKeyLen 8 + 2 = 10.
            NOTEOVR_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NOTEOVR",
                siIdxId = 1,
                szName = "NOTEOVR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // The key takes siColId 3, 4, 5 and 7 in that order and skips Text (6). siFldsInKey
            // must match the four array entries. Every key column is 8 wide, so lKeyLen is 4 × (8
            // + 2) = 40.
            NOTEOVR_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NOTEOVR",
                siIdxId = 2,
                szName = "NOTEOVR_TYPEPARENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 3, 4, 5, 7 }
//..............................................................
            });

            // siPrimaryIdx 0 points to NOTEOVR_PRIMARY, the first index added. lRecSize is Audit's
            // lEndPos plus two: 4071 + 2 = 4073.
            NOTEOVR_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NOTEOVR",
            siNumCol = 8,
            lRecSize = 4073,
            lBufSize = 4106,
            pColumn = NOTEOVR_col,
            // - siNumIdx etc. ...
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = NOTEOVR_idx
            //............................................
            };
        }
    }
}
