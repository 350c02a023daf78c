/*
 * Builds the fixed layout of table WAITRSN: four columns, a unique primary index on the WaitRsn
 * column, and a table descriptor returned by GetTableDefn, all assigned in the constructor.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class WAITRSN
    /// </summary>
    public class WAITRSN
    {

        public List<stHdrOO4Ocol> WAITRSN_col { get; set; }
        public List<stHdrOO4Oindex> WAITRSN_idx { get; set; }
        public stHdrOO4Otbl WAITRSN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.WAITRSN_tab);
        }

        public WAITRSN()
        {
            // WaitRsn takes 7 bytes (lPrec 6 plus one), so Description starts at 9. DefaultPri and
            // ExpiryDays are 8-byte siType 2 columns.
            WAITRSN_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0L, lEndPos = 7, lMaxLen = 7 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> WAITRSN_idx_ = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is WaitRsn's lMaxLen of 7 plus two, the same per-column rule that gives 10
            // for 8-byte keys.
            WAITRSN_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "WAITRSN",
                siIdxId = 1,
                szName = "WAITRSN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            WAITRSN_idx = WAITRSN_idx_;
            stHdrOO4Otbl WAITRSN_tab_ = new stHdrOO4Otbl();
            WAITRSN_tab_.szTableName = "WAITRSN";
            WAITRSN_tab_.siNumCol = 4;
            // 62 is ExpiryDays' lEndPos of 60 plus two; lBufSize 74 is a separate literal.
            WAITRSN_tab_.lRecSize = 62L;
            WAITRSN_tab_.lBufSize = 74L;
            WAITRSN_tab_.pColumn = WAITRSN_col;
            WAITRSN_tab_.siNumIdx = 1;
            WAITRSN_tab_.siPrimaryIdx = 0;
            WAITRSN_tab_.pIndex = WAITRSN_idx;
            WAITRSN_tab = WAITRSN_tab_;
        }

    } // END: class WAITRSN

} // END: ns DbUpgradeUtils.dbCheck710
