/*
 * Describes the PLREASON table in its constructor: six columns mixing siType 96, 1 and 2 entries,
 * one primary index on Code, and the table record that GetTableDefn returns. The record is built
 * after the lists it references, so its pColumn and pIndex are filled.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PLREASON
    {
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }

        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }

        public stHdrOO4Otbl PLREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PLREASON_tab; }

        public PLREASON()
        {
            #region COLUMNS
            PLREASON_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
// Widths follow siType. The 96 and 1 columns take lPrec plus one (Code 7, Description 31, AdjustDB
// and AdjustCR 7), and the 2 columns take 8. Each column starts two after the previous lEndPos, so
// AdjustType runs from 42 to 50.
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

new stHdrOO4Ocol(){
siColId=3,
szName="AdjustType",
siType=2,
lPrec=5,
lBegPos=42,
lEndPos=50,
lMaxLen=8},

new stHdrOO4Ocol(){
siColId=4,
szName="AdjustDB",
siType=96,
lPrec=6,
lBegPos=52,
lEndPos=59,
lMaxLen=7},

new stHdrOO4Ocol(){
siColId=5,
szName="AdjustCR",
siType=96,
lPrec=6,
lBegPos=61,
lEndPos=68,
lMaxLen=7},

new stHdrOO4Ocol(){
siColId=6,
szName="Inactive",
siType=2,
lPrec=5,
lBegPos=70,
lEndPos=78,
lMaxLen=8},

            };
            #endregion

            #region INDICES
            List<stHdrOO4Oindex> li_PLREASONidx =
                    new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex()
                        {
// lKeyLen 9 is Code's lMaxLen 7 plus 2, and siColIdxId 1 is Code's siColId.
szTableName="PLREASON",
siIdxId=1,
szName="PLREASON_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=9,
siColIdxId=new short[]{1}
                        },
                    };
            PLREASON_idx = li_PLREASONidx;
            #endregion

            // lRecSize 80 is Inactive's lEndPos 78 plus 2. siNumCol 6 and siNumIdx 1 match the
            // list counts.
            PLREASON_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLREASON",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = PLREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLREASON_idx
            };
        }

    }
}
