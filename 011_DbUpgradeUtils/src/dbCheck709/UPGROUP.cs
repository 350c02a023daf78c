/*
 * Builds a fixed description of a two-column table whose unique key covers both columns.
 * GetTableDefn returns the header that ties the two lists together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UPGROUP
    {
        public List<dbCheckShared.stHdrOO4Ocol> UPGROUP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UPGROUP_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UPGROUP_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UPGROUP_tab;
        }
        public UPGROUP()
        {
            // Column order is the reverse of UMEMBER's: User comes first at 0 to 8, and PGroup,
            // sized like UGroup, follows at 10 to 17.
            UPGROUP_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "PGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key order follows siColIdxId, User then PGroup, and lKeyLen is (8 + 2) + (7 + 2) =
            // 19.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UPGROUP", siIdxId = 1, szName = "UPGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 1, 2 } });
            UPGROUP_idx = indxList;
            // lRecSize 19 is PGroup's lEndPos 17 plus 2. lBufSize is typed in separately and does
            // not follow from the columns.
            UPGROUP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UPGROUP",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = UPGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UPGROUP_idx
            };
        }
    }
}
