/*
 * Builds a fixed description of a three-column table keyed uniquely on its first column.
 * GetTableDefn hands back the header linking the column and index lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UPICTURE
    {
        public List<dbCheckShared.stHdrOO4Ocol> UPICTURE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UPICTURE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UPICTURE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UPICTURE_tab;
        }
        public UPICTURE()
        {
            // PICTURE, type 113, does not follow the lPrec-plus-1 rule of the type 1 FileExt
            // column. Its lMaxLen 484 is set apart from lPrec 1, and its span ends at 45 + 484 =
            // 529.
            UPICTURE_col = new List<dbCheckShared.stHdrOO4Ocol> {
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
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 10,
                    lEndPos = 43,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "PICTURE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 45,
                    lEndPos = 529,
                    lMaxLen = 484
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // There is one unique key, on User, and lKeyLen 10 is its lMaxLen 8 plus 2. FileExt
            // and PICTURE are not in any index.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UPICTURE", siIdxId = 1, szName = "UPICTURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } });
            UPICTURE_idx = indxList;
            // lRecSize 531 is PICTURE's lEndPos 529 plus 2. siNumCol and siNumIdx are hand-set
            // counts that have to follow the lists.
            UPICTURE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UPICTURE",
                siNumCol = 3,
                lRecSize = 531,
                lBufSize = 534,
                pColumn = UPICTURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UPICTURE_idx
            };
        }
    }
}
