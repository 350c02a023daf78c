/*
 * Defines the NOTECODE table as three columns, the middle one a 4001-wide Text field, plus one
 * primary index whose key combines NoteCode and Type. The constructor builds the column list, the
 * index list and then the header that holds them. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NOTECODE
    {
        
        //.........................................................................................
        public List<stHdrOO4Ocol> NOTECODE_col { get; set; } = null;

        //.........................................................................................
        public List<stHdrOO4Oindex> NOTECODE_idx { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl NOTECODE_tab { get; set; } = null;

        //.........................................................................................
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTECODE_tab;
        }

        //.........................................................................................
        public NOTECODE()
        {
NOTECODE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol()
{
// Text runs from 9 to 9 + 4001 = 4010, so Type begins at 4012.
lBegPos= 0,
lEndPos= 7,
lMaxLen= 7,
lPrec= 6,
siColId= 1,
siType= 96,
szName= "NoteCode"
},
new stHdrOO4Ocol()
{
lBegPos= 9,
lEndPos= 4010,
lMaxLen= 4001,
lPrec= 4000,
siColId= 2,
siType= 1,
szName= "Text"
},
new stHdrOO4Ocol()
{
lBegPos= 4012,
lEndPos= 4020,
lMaxLen= 8,
lPrec= 5,
siColId= 3,
siType= 2,
szName= "Type"
},
};
            NOTECODE_idx = new List<stHdrOO4Oindex>();
            // siFldsInKey must equal the length of siColIdxId. Here that is 2, for NoteCode
            // (siColId 1) and Type (siColId 3), skipping Text. lKeyLen adds lMaxLen plus two for
            // each key column: (7 + 2) + (8 + 2) = 19.
            NOTECODE_idx.Add(new stHdrOO4Oindex() {
//.............................................................
                szTableName = "NOTECODE",
                siIdxId = 1,
                szName = "NOTECODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 3 }
//..............................................................
            });

            // lRecSize is Type's lEndPos plus two: 4020 + 2 = 4022.
            NOTECODE_tab = new stHdrOO4Otbl()
            {
//..........................................
            szTableName = "NOTECODE",
            siNumCol = 3,
            lRecSize = 4022,
            lBufSize = 4026,
            pColumn = NOTECODE_col,
            // - siNumIdx etc. ...
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = NOTECODE_idx
            //............................................
            };
        }
    }
}
