/*
 * Describes the FTKSETTING table: four columns in a 4757-byte record, a two-column primary key on
 * Profile and Key, and a second unique index entry that lists no key columns. The constructor
 * builds the columns, both index entries and then the header that references those lists.
 * GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FTKSETTING
    {
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }

        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }

        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FTKSETTING_tab;
        }

        public FTKSETTING()
        {
            this.FTKSETTING_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Key and Value are siType 1, with lMaxLen one more than lPrec (256 and 4001).
                    // FILECONTENT's 484-byte slot does not follow its lPrec of 1, so its offsets
                    // come only from the values here: 4271 + 484 = 4755.
                    siColId = 1,
                    szName = "Profile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 268,
                    lEndPos = 4269,
                    lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FILECONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 4271,
                    lEndPos = 4755,
                    lMaxLen = 484
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "FTKSETTING";
            index.siIdxId = 1;
            index.szName = "FTKSETTING_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            // Profile and Key: (8 + 2) + (256 + 2) = 268.
            index.lKeyLen = 268;
            index.siColIdxId = new short[2] { 1, 2 };
            indexes.Add(index);
            // Both index entries go into FTKSETTING_idx in siIdxId order.
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex secondIndex = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            secondIndex.szTableName = "FTKSETTING";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "SYS_IL0000035211C00004$$";
            secondIndex.siPrimary = 0;
            secondIndex.siUnique = 1;
            // siFldsInKey, lKeyLen and the empty siColIdxId array each give zero key columns for
            // this entry, so all three agree.
            secondIndex.siFldsInKey = 0;
            secondIndex.lKeyLen = 0;
            secondIndex.siColIdxId = new short[0];
            indexes.Add(secondIndex);
            this.FTKSETTING_idx = indexes;
            // siNumIdx 2 counts both entries. siPrimaryIdx 0 is the position of FTKSETTING_PK, the
            // first one added. lRecSize is FILECONTENT's lEndPos 4755 plus 2.
            this.FTKSETTING_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = this.FTKSETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.FTKSETTING_idx
            };
        }
    }
}
