/*
 * Builds, in the constructor, a fixed description of the PLACEOS table: four columns, one primary
 * index, and a table record that points at both lists. GetTableDefn hands back that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PLACEOS
    {
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; }

        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; }

        public stHdrOO4Otbl PLACEOS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PLACEOS_tab; }

        public PLACEOS()
        {
            #region COLUMNS
            PLACEOS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
// Each column starts two positions after the previous one ends, and its lMaxLen equals lEndPos
// minus lBegPos. For these siType 96 columns lMaxLen is also lPrec plus one, so Code runs from 0
// to 7 with length 7.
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
siType=96,
lPrec=30,
lBegPos=9,
lEndPos=40,
lMaxLen=31},

new stHdrOO4Ocol(){
siColId=3,
szName="HIPAACode",
siType=96,
lPrec=2,
lBegPos=42,
lEndPos=45,
lMaxLen=3},

new stHdrOO4Ocol(){
siColId=4,
szName="InstitutionCode",
siType=96,
lPrec=2,
lBegPos=47,
lEndPos=50,
lMaxLen=3},

            };
            #endregion

            #region INDICES
            List<stHdrOO4Oindex> li_PLACEOSidx =
                    new List<stHdrOO4Oindex>()
                    {
                        new stHdrOO4Oindex()
                        {
// lKeyLen 9 is Code's lMaxLen 7 plus 2, and siColIdxId holds siColId values rather than list
// positions.
szTableName="PLACEOS",
siIdxId=1,
szName="PLACEOS_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=9,
siColIdxId=new short[]{1}
                        },
                    };
            PLACEOS_idx = li_PLACEOSidx;
            #endregion

            // Built last because it reads both lists, which would still be null if this ran first.
            // lRecSize 52 is the last lEndPos 50 plus 2.
            PLACEOS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACEOS_idx
            };
        }

    }
}
