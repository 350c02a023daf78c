/*
 * Describes the FTACLEXCEPTION table: seven columns laid out in a 4062-byte record, a one-column
 * primary key on ExceptionId, and a header that holds both lists. As in the other table classes,
 * the constructor builds the columns, then the index, then the header that refers to them.
 * GetTableDefn hands back that header unchanged.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FTACLEXCEPTION
    {
        /// <summary>
        /// The header's pColumn points at this same list, so its count has to stay equal to
        /// siNumCol in the header.
        /// </summary>
        public List<stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }

        public List<stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }

        public stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }

        /// <summary>
        /// Returns the current FTACLEXCEPTION_tab value; it is only as complete as whatever the
        /// constructor or a later setter call left there.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FTACLEXCEPTION_tab;
        }

        public FTACLEXCEPTION()
        {
            this.FTACLEXCEPTION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets keep the 2-byte gap rule: Message has lMaxLen 4001 (lPrec 4000 + 1),
                    // so it spans 30 to 4031 and CreatedBy starts at 4033. The siType 2 and 12
                    // columns take 8 bytes whatever lPrec says, 10 here and 1 for CreatedOn.
                    siColId = 1,
                    szName = "ExceptionId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProfileId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Message",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 30,
                    lEndPos = 4031,
                    lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CreatedBy",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4033,
                    lEndPos = 4041,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CreatedOn",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LANGCD",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4053,
                    lEndPos = 4060,
                    lMaxLen = 7
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "FTACLEXCEPTION";
            index.siIdxId = 1;
            index.szName = "FTACLEXCEPTION_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // ExceptionId's 8 bytes plus its 2-byte gap give 10.
            index.lKeyLen = 10;
            // 1 is ExceptionId's siColId, which is one-based, not a zero-based position in the
            // column list.
            index.siColIdxId = new short[1] { 1 };
            indexes.Add(index);
            this.FTACLEXCEPTION_idx = indexes;
            // lRecSize 4062 is LANGCD's lEndPos 4060 plus 2. siPrimaryIdx 0 points at the only
            // entry in pIndex. pColumn and pIndex take the lists built above, so those lists must
            // be in place before this assignment.
            this.FTACLEXCEPTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FTACLEXCEPTION",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4086,
                pColumn = this.FTACLEXCEPTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FTACLEXCEPTION_idx
            };
        }
    }
}
