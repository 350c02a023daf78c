/*
 * Describes the ATSECT table as fixed data: four columns, one unique primary index on AtSect, and
 * a header that references both lists. Everything is built in the constructor in the order
 * columns, index, header. GetTableDefn returns that header, whose pColumn and pIndex are the same
 * List objects as ATSECT_col and ATSECT_idx, so a change made through one is seen through the
 * other.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set;}
        public List<stHdrOO4Oindex> ATSECT_idx { get; set;}
        public stHdrOO4Otbl ATSECT_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATSECT_tab;
        }
        public ATSECT()
        {
           // Description breaks the eight-wide pattern: its lMaxLen 21 is lPrec 20 plus 1, so it
           // spans 20 to 41 and Inactive begins at 43, two past that end.
           ATSECT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    siColId = 1,
                    szName = "AtSect",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 20,
                    lEndPos = 41,
                    lMaxLen = 21,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8,
                }
            };
            ATSECT_idx = new List<stHdrOO4Oindex>();
// siColIdxId holds siColId values, not list positions, so {1} keys on AtSect. siFldsInKey must
// equal the array length.
ATSECT_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="ATSECT",
                    siIdxId = 1,
                    szName = "ATSECT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
            // lRecSize 53 is Inactive's lEndPos, 51, plus 2. siNumCol 4 and siNumIdx 1 are written
            // by hand, not counted from the lists, so they must be kept in step when columns or
            // indexes change.
            ATSECT_tab = new stHdrOO4Otbl{
                szTableName = "ATSECT",
                siNumCol = 4,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = ATSECT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATSECT_idx
            };
        }
    }
}
