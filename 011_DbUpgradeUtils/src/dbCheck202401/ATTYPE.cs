/*
 * Describes the ATTYPE table as fixed data: four columns headed by Type, one unique primary index
 * on that column, and a header referencing both lists. The constructor builds the columns, the
 * index and then the header. GetTableDefn returns the header, which shares its List objects with
 * ATTYPE_col and ATTYPE_idx.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set;}
        public List<stHdrOO4Oindex> ATTYPE_idx { get; set;}
        public stHdrOO4Otbl ATTYPE_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTYPE_tab;
        }
        public ATTYPE()
        {
           // All four columns are 8 wide whatever their lPrec, 5 or 10, and each begins two past
           // the previous column's lEndPos, so the ends fall at 8, 18, 28 and 38.
           ATTYPE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Stored",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "AtSect",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                }
            };
            // The only index is the unique primary key; siColIdxId {1} names the siColId of Type,
            // not a list position.
            ATTYPE_idx = new List<stHdrOO4Oindex>();
ATTYPE_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="ATTYPE",
                    siIdxId = 1,
                    szName = "ATTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
            // Built after the lists because it keeps references to them. lRecSize 40 is the last
            // lEndPos, 38, plus 2. siPrimaryIdx 0 points at the single entry in ATTYPE_idx.
            ATTYPE_tab = new stHdrOO4Otbl{
                szTableName = "ATTYPE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATTYPE_idx
            };
        }
    }
}
