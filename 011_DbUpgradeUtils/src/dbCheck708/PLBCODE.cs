/*
 * Builds the PLBCODE table description in the constructor: a Code column and a Description column,
 * one primary index on Code, and the table record returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PLBCODE
    {
        public List<stHdrOO4Ocol> PLBCODE_col { get; set; }

        public List<stHdrOO4Oindex> PLBCODE_idx { get; set; }

        public stHdrOO4Otbl PLBCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PLBCODE_tab; }

        public PLBCODE()
        {
            #region COLUMNS
            PLBCODE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
// Description uses siType 1 rather than 96 but follows the same sizing, lMaxLen 31 for lPrec 30.
// It starts at 9, two after Code ends at 7.
siColId=1,
szName="Code",
siType=96,
lPrec=6,
lBegPos=0,
lEndPos=7,
lMaxLen=7},

new stHdrOO4Ocol(){
siColId=2,
szName="Description",
siType=1,
lPrec=30,
lBegPos=9,
lEndPos=40,
lMaxLen=31},

            };
            #endregion

            #region INDICES
            List<stHdrOO4Oindex> li_PLBCODEidx =
                    new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex()
                        {
// lKeyLen 9 is Code's lMaxLen 7 plus 2.
szTableName="PLBCODE",
siIdxId=1,
szName="PLBCODE_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=9,
siColIdxId=new short[]{1}
                        },
                    };
            PLBCODE_idx = li_PLBCODEidx;
            #endregion

            // Created after both lists so pColumn and pIndex are not null. lRecSize 42 is
            // Description's lEndPos 40 plus 2, and siPrimaryIdx 0 selects the only index.
            PLBCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLBCODE",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = PLBCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLBCODE_idx
            };
        }

    }
}
