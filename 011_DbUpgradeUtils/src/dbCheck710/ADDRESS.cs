/*
 * Builds a fixed description of the ADDRESS table when the class is constructed. The description
 * holds a list of five column descriptors, one primary-key index and a table descriptor that ties
 * both lists together; GetTableDefn returns that table descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ADDRESS
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ADDRESS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ADDRESS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS()
        {
            // Column byte ranges are laid end to end with a two-byte gap, and lMaxLen is lEndPos
            // minus lBegPos; for example Street runs from 18 to 49, so its lMaxLen is 31.
            ADDRESS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 0,  lEndPos = 16, lMaxLen = 16 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Street", siType = 96, lPrec = 30, lBegPos = 18, lEndPos = 49, lMaxLen = 31 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "HouseStart", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "HouseEnd", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Flag", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ADDRESS_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus 2 for each key column: Postal gives 18, HouseStart 9 and
            // Flag 10, for 37; siColIdxId lists siColId values.
            ADDRESS_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ADDRESS", siIdxId = 1, szName = "ADDRESS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 37,
    siColIdxId = new short[] { 1, 3, 5 }
 });
            ADDRESS_idx = ADDRESS_idxTmp;

            // This is built last because it stores the column and index list instances; lRecSize
            // 79 is Flag's lEndPos 77 plus 2.
            ADDRESS_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ADDRESS", siNumCol = 5, lRecSize = 79, lBufSize = 90, pColumn = ADDRESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADDRESS_idx };
        }

    }
}
