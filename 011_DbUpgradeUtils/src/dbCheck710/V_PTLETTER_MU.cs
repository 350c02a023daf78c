/*
 * Builds the constant layout of V_PTLETTER_MU: eight columns, including two siType 12 columns. It
 * has a unique primary index on PtLetter and a non-unique index on Patient, both held by a table
 * descriptor that GetTableDefn returns. The constructor does all the work, and each count and
 * offset is a literal that must match the column list.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class V_PTLETTER_MU
    /// </summary>
    public class V_PTLETTER_MU
    {

        public List<stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
        public stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.V_PTLETTER_MU_tab);
        }

        public V_PTLETTER_MU()
        {
            // Date and AppDate use siType 12 with lPrec 1 yet still reserve 8 bytes, so for this
            // type lMaxLen does not follow from lPrec. Description takes 81 bytes for an lPrec of
            // 80.
            V_PTLETTER_MU_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> V_PTLETTER_MU_idx_ = new List<stHdrOO4Oindex>();
            // This primary index is added first, so siPrimaryIdx 0 points at it. Its szName does
            // not use the V_PTLETTER_MU_ prefix that the second index has.
            V_PTLETTER_MU_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "V_PTLETTER_MU",
                siIdxId = 1,
                szName = "SYS_C_SNAP$_1201PTLDETAILS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Because the index is non-unique, several rows may share one Patient value. lKeyLen
            // 10 is the 8-byte Patient column plus two.
            V_PTLETTER_MU_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "V_PTLETTER_MU",
                siIdxId = 2,
                szName = "V_PTLETTER_MU_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            V_PTLETTER_MU_idx = V_PTLETTER_MU_idx_;
            stHdrOO4Otbl V_PTLETTER_MU_tab_ = new stHdrOO4Otbl();
            V_PTLETTER_MU_tab_.szTableName = "V_PTLETTER_MU";
            V_PTLETTER_MU_tab_.siNumCol = 8;
            // 153 is Status's lEndPos of 151 plus two.
            V_PTLETTER_MU_tab_.lRecSize = 153L;
            V_PTLETTER_MU_tab_.lBufSize = 186L;
            V_PTLETTER_MU_tab_.pColumn = V_PTLETTER_MU_col;
            V_PTLETTER_MU_tab_.siNumIdx = 2;
            V_PTLETTER_MU_tab_.siPrimaryIdx = 0;
            V_PTLETTER_MU_tab_.pIndex = V_PTLETTER_MU_idx;
            V_PTLETTER_MU_tab = V_PTLETTER_MU_tab_;

        }

    } // END: class V_PTLETTER_MU

} // END: ns DbUpgradeUtils.dbCheck710
