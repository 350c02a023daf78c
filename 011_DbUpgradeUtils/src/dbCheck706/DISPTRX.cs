/*
 * Describes the DISPTRX table. The constructor lists ten columns with type codes and byte offsets,
 * adds a primary index on the first column and a second index on Provider, then wraps both lists
 * in a table record that GetTableDefn returns. The record holds the same list objects as the
 * DISPTRX_col and DISPTRX_idx properties, so edits to those lists show through it.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    public class DISPTRX
    {
        public List<dbCheckShared.stHdrOO4Ocol> DISPTRX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DISPTRX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DISPTRX_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPTRX_tab;
        }
        public DISPTRX()
        {
            // Total is the only column here with lPrec 0, yet it keeps the same 8-byte lMaxLen as
            // the other type 2 columns, so the offsets still advance by 10, from 75 to 85.
            DISPTRX_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol{siColId=1,szName = "DispTrx", siType = 2, lPrec = 10, lBegPos=0 , lEndPos=8 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=2,szName = "Provider", siType = 96, lPrec = 10, lBegPos=10 , lEndPos=21 , lMaxLen=11},
                 new dbCheckShared.stHdrOO4Ocol{siColId=3,szName = "Date", siType = 12, lPrec = 1, lBegPos=23 , lEndPos=31 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=4,szName = "DICharge", siType = 96, lPrec = 6, lBegPos=33 , lEndPos=40 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=5,szName = "Description", siType = 96, lPrec = 30, lBegPos=42 , lEndPos=73 , lMaxLen=31},
                 new dbCheckShared.stHdrOO4Ocol{siColId=6,szName = "Total", siType = 2, lPrec = 0, lBegPos=75 , lEndPos=83 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=7,szName = "CreateDate", siType = 12, lPrec = 1, lBegPos=85 , lEndPos=93 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=8,szName = "Deleted", siType = 2, lPrec = 5, lBegPos=95 , lEndPos=103 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=9,szName = "User", siType = 2, lPrec = 10, lBegPos=105 , lEndPos=113 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=10,szName = "DispLost", siType = 2, lPrec = 10, lBegPos=115 , lEndPos=123 , lMaxLen=8},
                };


            List<dbCheckShared.stHdrOO4Oindex> _DISPTRX_index = new List<dbCheckShared.stHdrOO4Oindex>();
            _DISPTRX_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 1, szName = "DISPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} });
            // Non-unique index on Provider alone; its lKeyLen of 13 is that column's lMaxLen of 11
            // plus 2.
            _DISPTRX_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 2, szName = "DISPTRX_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2} });
            DISPTRX_idx = _DISPTRX_index;
            // lRecSize 125 is DispLost's lEndPos of 123 plus 2, and siPrimaryIdx 0 selects
            // DISPTRX_PRIMARY, the first entry.
            DISPTRX_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "DISPTRX",
                siNumCol = 10 , lRecSize = 125 , lBufSize = 170 , pColumn = DISPTRX_col,
                siNumIdx = 2 , siPrimaryIdx = 0 , pIndex = DISPTRX_idx };

        }//DISPTRX()

    }
}
