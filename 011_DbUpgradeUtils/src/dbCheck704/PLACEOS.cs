/*
 * Describes the PLACEOS table: four column descriptors, one single-column primary index, and a
 * header referencing both lists. All of them are built in the constructor and returned unchanged
 * by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLACEOS
    {
        public List<dbCheckShared.stHdrOO4Ocol> PLACEOS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PLACEOS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PLACEOS_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PLACEOS_tab;
        }
        public PLACEOS()
        {
            // Offsets run back to back with a two-byte gap. Code ends at 7, and Description starts
            // at 9; at lPrec 30 it holds 31 bytes and ends at 40. InstitutionCode ends at 50,
            // giving lRecSize 52.
            PLACEOS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "HIPAACode", siType = 96, lPrec = 2, lBegPos = 42, lEndPos = 45, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "InstitutionCode", siType = 96, lPrec = 2, lBegPos = 47, lEndPos = 50, lMaxLen = 3 }
            };

            List<dbCheckShared.stHdrOO4Oindex> _lstIndex = new List<dbCheckShared.stHdrOO4Oindex>();

            // Only Code is keyed, so lKeyLen is its 7 bytes plus two, which is 9; siColIdxId 1 is
            // Code's siColId.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLACEOS",
                siIdxId = 1,
                szName = "PLACEOS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            PLACEOS_idx = _lstIndex;

            // siPrimaryIdx 0 points at the sole entry in pIndex, and siNumIdx 1 matches the list
            // count.
            PLACEOS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACEOS_idx
            };
        }
    }
}
