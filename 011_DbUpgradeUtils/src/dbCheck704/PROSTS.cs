/*
 * Defines the PROSTS table layout as literal data in its constructor. It holds a Code column with
 * lPrec 6, a Description text column, four 8-byte siType 2 columns, one unique primary index on
 * Code, and a header that shares both lists by reference with PROSTS_col and PROSTS_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
 public  class PROSTS
 {
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }

public List<stHdrOO4Oindex> PROSTS_idx { get; set; }

public stHdrOO4Otbl PROSTS_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
        {
            return PROSTS_tab;
        }

public  PROSTS()
{
          // Code with lPrec 6 takes 7 bytes, 0 to 7, so Description starts at 9 after the two-byte
          // gap.
          this.PROSTS_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() {siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol() {siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol() {siColId=3,szName="Show",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=4,szName="Resolved",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=5,szName="Inactive",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=6,szName="Default",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8}
        };

    List<stHdrOO4Oindex> lst_PROSTS_index = new List<stHdrOO4Oindex>();

                // lKeyLen 9 is Code's lMaxLen 7 plus 2, the same width-plus-gap rule the other
                // tables' keys follow.
                lst_PROSTS_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROSTS",
                    siIdxId = 1,
                    szName = "PROSTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {  1}
                });

                this.PROSTS_idx = lst_PROSTS_index;

                // lRecSize 82 is Default's lEndPos 80 plus 2; lBufSize 106 is a separate literal.
                this.PROSTS_tab = new stHdrOO4Otbl()
                {
                     szTableName = "PROSTS",
                     siNumCol  =6,
                     lRecSize = 82,
                     lBufSize = 106,
                     pColumn = this.PROSTS_col,
                     siNumIdx = 1,
                     siPrimaryIdx =0,
                     pIndex = this.PROSTS_idx
                };
}
}
}
