/*
 * Builds a fixed description of the "STNCLEXC" table: three column layouts, one unique primary
 * index over the first two columns and a header that points at both lists. All of it is set by the
 * constructor, so GetTableDefn can return the header immediately.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class STNCLEXC
    {
        #region Properties
        public List<stHdrOO4Ocol> STNCLEXC_col { get; set; }
        public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; }
        public stHdrOO4Otbl STNCLEXC_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return STNCLEXC_tab;
        }
        #region Constructor
        public STNCLEXC()
        {
            // StationId and Clinic each take 8 bytes, each followed by a 2-byte gap. SignInMsg
            // then runs from 20 to 276, taking lPrec 255 plus 1 = 256 bytes.
            STNCLEXC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SignInMsg",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                }
            };

            // lKeyLen 20 is (8 + 2) for StationId plus (8 + 2) for Clinic.
            STNCLEXC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "STNCLEXC",
                    siIdxId = 1,
                    szName = "STNCLEXC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 278 is SignInMsg's lEndPos 276 plus 2.
            STNCLEXC_tab = new stHdrOO4Otbl { szTableName = "STNCLEXC", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = STNCLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNCLEXC_idx };
        }
        #endregion
    };
}
