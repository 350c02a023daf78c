/*
 * Describes a three-column table layout with a primary index and a second unique index that has no
 * key columns. All of it is built in the constructor and returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSIG_tab;
        }

        public PTSIG()
        {
            // SIGNATURE, with siType 113, occupies 484 bytes from 10 to 494, so Denied begins at
            // 496 and lRecSize is 504 + 2 = 506.
            PTSIG_col = new List<stHdrOO4Ocol>
                           {
                               new stHdrOO4Ocol {siColId = 1, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484},
                               new stHdrOO4Ocol {siColId = 3, szName = "Denied", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8},

                           };

            PTSIG_idx = new List<stHdrOO4Oindex>();
            PTSIG_idx.Add( new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 1, szName = "PTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // This entry names no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty. Code reading it cannot take a first key column from the array.
            PTSIG_idx.Add( new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 2, szName = "SYS_IL0000035079C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } } );

            PTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSIG",
                siNumCol = 3,
                lRecSize = 506,
                lBufSize = 514,
                pColumn = PTSIG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTSIG_idx
            };

        }

    }
}
