/*
 * Defines the PROVINCE table layout as literal data: three siType 96 text columns, one unique
 * primary index on Province, and a header that shares the column and index lists by reference.
 * GetTableDefn returns that header itself.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
 public  class PROVINCE
 {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }

public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }

public stHdrOO4Otbl PROVINCE_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
        {
            return PROVINCE_tab;
        }

public  PROVINCE()
{
          // Each column is lPrec plus 1 bytes wide. For example, Description with lPrec 30 spans 9
          // to 40, and the next column starts two bytes later at 42.
          this.PROVINCE_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() {siColId=1,szName="Province",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol() {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol() {siColId=3,szName="Country",siType=96,lPrec=30,lBegPos=42,lEndPos=73,lMaxLen=31}
        };

    List<stHdrOO4Oindex> lst_PROVINCE_index = new List<stHdrOO4Oindex>();

                // lKeyLen 9 is Province's lMaxLen 7 plus 2.
                lst_PROVINCE_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROVINCE",
                    siIdxId = 1,
                    szName = "PROVINCE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {  1}
                });

                this.PROVINCE_idx = lst_PROVINCE_index;

                // lRecSize 75 is Country's lEndPos 73 plus 2.
                this.PROVINCE_tab = new stHdrOO4Otbl()
                {
                     szTableName = "PROVINCE",
                     siNumCol  =3,
                     lRecSize = 75,
                     lBufSize = 82,
                     pColumn = this.PROVINCE_col,
                     siNumIdx = 1,
                     siPrimaryIdx =0,
                     pIndex = this.PROVINCE_idx
                };
}
}
}
