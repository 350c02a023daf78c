/*
 * Builds a fixed, in-memory definition of the NEEDLINK table: five column descriptors, one primary
 * index over the first column, and a table header that carries both lists along with size and
 * count fields. The constructor does all the work, and the order matters because the header reads
 * the column and index lists when it is created. GetTableDefn then returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NEEDLINK
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NEEDLINK_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NEEDLINK_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header object itself rather than a copy, so a caller that edits it
            // changes this instance's definition; the result is null only if a caller has set
            // NEEDLINK_tab to null.
            return NEEDLINK_tab;
        }

        //.........................................................................................
        public NEEDLINK()
        {
NEEDLINK_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Each column starts two positions after the previous one ends, and lEndPos is lBegPos plus
// lMaxLen. For example, NeedCode begins at 8 + 2 = 10 and ends at 10 + 7 = 17.
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8,
lPrec= 10,
siColId= 1,
siType= 2,
szName= "NeedLink"
},
new stHdrOO4Ocol()
{
lBegPos= 10,
lEndPos= 17,
lMaxLen= 7,
lPrec= 6,
siColId= 2,
siType= 96,
szName= "NeedCode"
},
new stHdrOO4Ocol()
{
lBegPos= 19,
lEndPos= 27,
lMaxLen= 8,
lPrec= 7,
siColId= 3,
siType= 96,
szName= "From"
},
new stHdrOO4Ocol()
{
lBegPos= 29,
lEndPos= 37,
lMaxLen= 8,
lPrec= 7,
siColId= 4,
siType= 96,
szName= "To"
},
new stHdrOO4Ocol()
{
lBegPos= 39,
lEndPos= 47,
lMaxLen= 8,
lPrec= 5,
siColId= 5,
siType= 2,
szName= "MinCount"
},
};
            NEEDLINK_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus two: NeedLink has lMaxLen 8, which gives
            // 10.
            NEEDLINK_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NEEDLINK",
                siIdxId = 1,
                szName = "NEEDLINK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // lRecSize is the last lEndPos plus two (47 + 2 = 49). siNumCol and siNumIdx are typed
            // in by hand, so they must change whenever the lists change.
            NEEDLINK_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NEEDLINK",
            siNumCol = 5,
            lRecSize = 49,
            lBufSize = 58,
            pColumn = NEEDLINK_col,
            // - siNumIdx etc. ...
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = NEEDLINK_idx
            //............................................
            };
        }
    }
}
