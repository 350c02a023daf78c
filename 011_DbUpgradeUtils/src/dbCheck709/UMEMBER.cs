/*
 * Builds a fixed description of a two-column table whose unique key spans both columns, and
 * exposes the header that ties the column and index lists together through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UMEMBER
    {
        public List<dbCheckShared.stHdrOO4Ocol> UMEMBER_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UMEMBER_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UMEMBER_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UMEMBER_tab;
        }
        public UMEMBER()
        {
            // UGroup has the same type, precision and length as UGROUP's key column, and User
            // matches the User column of the other tables here.
            UMEMBER_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is a two-column key: siFldsInKey 2 matches the two siColIdxId entries, and
            // lKeyLen sums each column's lMaxLen plus 2, (7 + 2) + (8 + 2) = 19.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UMEMBER", siIdxId = 1, szName = "UMEMBER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 1, 2 } });
            UMEMBER_idx = indxList;
            // lRecSize 19 is User's lEndPos 17 plus 2.
            UMEMBER_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UMEMBER",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 26,
                pColumn = UMEMBER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UMEMBER_idx
            };
        }
    }
}
