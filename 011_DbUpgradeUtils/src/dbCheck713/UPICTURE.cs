/*
 * Describes the UPICTURE table as fixed data: a User column, a FileExt column and a PICTURE
 * column, with a unique primary index on User; GetTableDefn returns the assembled table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UPICTURE
    {
        public List<stHdrOO4Ocol> UPICTURE_col { get; set; }
        public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }
        public stHdrOO4Otbl UPICTURE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UPICTURE_tab;
        }
        public UPICTURE()
        {
            // PICTURE is the only siType 113 column here and spans 45 to 45 + 484 = 529. As with
            // every column, its span equals lMaxLen and not lPrec, which is 1.
            UPICTURE_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="User", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="FileExt", siType=1, lPrec=32, lBegPos=10, lEndPos=43, lMaxLen=33},
                new stHdrOO4Ocol {siColId=3, szName="PICTURE", siType=113, lPrec=1, lBegPos=45, lEndPos=529, lMaxLen=484},
            };

            UPICTURE_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is User's lMaxLen of 8 plus 2.
                    szTableName = "UPICTURE",
                    siIdxId = 1,
                    szName = "UPICTURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [1],
                },
            };

            // lRecSize 531 is PICTURE's end, 529, plus 2.
            UPICTURE_tab = new()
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
