/*
 * Sets up the in-memory description of the NETWORK table: eight column descriptors, one unique
 * primary index on the Network column, and a header that bundles them with record size and counts.
 * The constructor builds the columns and the index before the header, because the header takes
 * both lists when it is created. GetTableDefn returns that header object.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NETWORK
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NETWORK_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NETWORK_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NETWORK_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NETWORK_tab;
        }

        //.........................................................................................
        public NETWORK()
        {
NETWORK_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Widths vary more here than in the sibling tables: SoftwareId has lPrec 3 and lMaxLen 4, spanning
// 67..71, while Description has lPrec 30 and lMaxLen 31. Each column still begins two past the
// previous lEndPos; for example, OfficeId starts at 71 + 2 = 73.
lBegPos= 0,
lEndPos= 7,
lMaxLen= 7,
lPrec= 6,
siColId= 1,
siType= 96,
szName= "Network"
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
szName= "TransmitSW"
},
new stHdrOO4Ocol()
{
lBegPos= 52,
lEndPos= 65,
lMaxLen= 13,
lPrec= 12,
siColId= 4,
siType= 1,
szName= "Prefix"
},
new stHdrOO4Ocol()
{
lBegPos= 67,
lEndPos= 71,
lMaxLen= 4,
lPrec= 3,
siColId= 5,
siType= 96,
szName= "SoftwareId"
},
new stHdrOO4Ocol()
{
lBegPos= 73,
lEndPos= 78,
lMaxLen= 5,
lPrec= 4,
siColId= 6,
siType= 96,
szName= "OfficeId"
},
new stHdrOO4Ocol()
{
lBegPos= 80,
lEndPos= 85,
lMaxLen= 5,
lPrec= 4,
siColId= 7,
siType= 96,
szName= "Area"
},
new stHdrOO4Ocol()
{
lBegPos= 87,
lEndPos= 96,
lMaxLen= 9,
lPrec= 8,
siColId= 8,
siType= 96,
szName= "Telephone"
},
};
            NETWORK_idx = new List<stHdrOO4Oindex>();
            // The key is siColId 1, the 7-wide Network column, so lKeyLen is 7 + 2 = 9.
            NETWORK_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NETWORK",
                siIdxId = 1,
                szName = "NETWORK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
//..............................................................
            });

            // lRecSize is Telephone's lEndPos plus two: 96 + 2 = 98. siNumCol 8 and siNumIdx 1 are
            // entered by hand and must track the lists.
            NETWORK_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NETWORK",
            siNumCol = 8,
            lRecSize = 98,
            lBufSize = 110,
            pColumn = NETWORK_col,
            // - siNumIdx etc. ...
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = NETWORK_idx
            //............................................
            };
        }
    }
}
