/*
 * Holds the fixed definition of the NEEDSTS table: six column descriptors, a single primary index
 * over Code, and a header that combines them with record size and counts. The constructor must
 * build the lists before the header, because the header takes them when it is created.
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NEEDSTS
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NEEDSTS_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NEEDSTS_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDSTS_tab;
        }

        //.........................................................................................
        public NEEDSTS()
        {
NEEDSTS_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Code spans 0..7 and Description starts two further on, at 9, ending at 9 + 31 = 40. For the
// siType 96 and siType 1 columns, lMaxLen is lPrec plus one (6 becomes 7, 30 becomes 31). All four
// siType 2 columns are 8 wide with lPrec 5.
lBegPos= 0,
lEndPos= 7,
lMaxLen= 7,
lPrec= 6,
siColId= 1,
siType= 96,
szName= "Code"
},
new stHdrOO4Ocol()
{
lBegPos= 9,
lEndPos= 40,
lMaxLen= 31,
lPrec= 30,
siColId= 2,
siType= 1,
szName= "Description"
},
new stHdrOO4Ocol()
{
lBegPos= 42,
lEndPos= 50,
lMaxLen= 8,
lPrec= 5,
siColId= 3,
siType= 2,
szName= "IsDefault"
},
new stHdrOO4Ocol()
{
lBegPos= 52,
lEndPos= 60,
lMaxLen= 8,
lPrec= 5,
siColId= 4,
siType= 2,
szName= "Show"
},
new stHdrOO4Ocol()
{
lBegPos= 62,
lEndPos= 70,
lMaxLen= 8,
lPrec= 5,
siColId= 5,
siType= 2,
szName= "Resolved"
},
new stHdrOO4Ocol()
{
lBegPos= 72,
lEndPos= 80,
lMaxLen= 8,
lPrec= 5,
siColId= 6,
siType= 2,
szName= "Inactive"
},
};
            NEEDSTS_idx = new List<stHdrOO4Oindex>();
            // Its only key column is Code, with lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            NEEDSTS_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDSTS",
                siIdxId = 1,
                szName = "NEEDSTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // lRecSize is Inactive's lEndPos plus two (80 + 2 = 82). siNumCol 6 and siNumIdx 1
            // must stay equal to the list counts.
            NEEDSTS_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NEEDSTS",
            siNumCol = 6,
            lRecSize = 82,
            lBufSize = 106,
            pColumn = NEEDSTS_col,
            // - siNumIdx etc. ...
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = NEEDSTS_idx
            //............................................
            };
        }
    }
}
