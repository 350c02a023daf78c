/*
 * Describes the GENDER table: four columns in a 57-byte record and a primary key on the Gender
 * column. The constructor builds the column list, the index list and then the header that holds
 * references to both, and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class GENDER
    {
        /// <summary>
        /// The same list object becomes the header's pColumn, so its length has to match siNumCol.
        /// </summary>
        public List<stHdrOO4Ocol> GENDER_col { get; set; }

        public List<stHdrOO4Oindex> GENDER_idx { get; set; }

        public stHdrOO4Otbl GENDER_tab { get; set; }

        /// <summary>
        /// Returns the GENDER_tab property as it stands and does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.GENDER_tab;
        }

        public GENDER()
        {
            this.GENDER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Gender is siType 96 with lPrec 1, so lMaxLen is 2 and it ends at 2.
                    // Description starts at 4 after the gap and takes 31 bytes (lPrec 30 + 1),
                    // ending at 35. Type and Inactive take 8 bytes each.
                    siColId = 1,
                    szName = "Gender",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 2,
                    lMaxLen = 2
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 4,
                    lEndPos = 35,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 37,
                    lEndPos = 45,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 47,
                    lEndPos = 55,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "GENDER";
            index.siIdxId = 1;
            index.szName = "GENDER_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Gender's 2 bytes plus the 2-byte gap give 4, so a change to Gender's width changes
            // this value as well.
            index.lKeyLen = 4;
            index.siColIdxId = new short[1] { 1 };
            indexes.Add(index);
            this.GENDER_idx = indexes;
            // lRecSize 57 is Inactive's lEndPos 55 plus 2. siNumCol 4 and siNumIdx 1 equal the
            // list counts. siPrimaryIdx 0 is GENDER_PRIMARY's position.
            this.GENDER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GENDER",
                siNumCol = 4,
                lRecSize = 57,
                lBufSize = 74,
                pColumn = this.GENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.GENDER_idx
            };
        }
    }
}
