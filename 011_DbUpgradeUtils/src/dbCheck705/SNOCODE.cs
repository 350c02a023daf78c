/*
 * Builds the SNOCODE table metadata (a code, a description, an effective date and an inactive
 * flag) keyed by a unique primary index on the code, and exposes it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        public stHdrOO4Otbl SNOCODE_tab { get; set; }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return SNOCODE_tab;
	    }

        public SNOCODE()
        {
            SNOCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // The siType 96 and siType 1 columns take lPrec + 1 bytes (18 + 1 = 19 and 255
                    // + 1 = 256), while the siType 12 and siType 2 columns take 8 bytes. With the
                    // 2-byte gap, Description starts at 21 and EffectiveDate at 279.
                    siColId = 1,
                    szName = "SNOCode",
                    siType = 96,
                    lPrec = 18,
                    lBegPos = 0,
                    lEndPos = 19,
                    lMaxLen = 19
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 21,
                    lEndPos = 277,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EffectiveDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8
                }

            };

            SNOCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is SNOCode alone, so lKeyLen is its lMaxLen of 19 plus 2, which is
                    // 21.
                    szTableName = "SNOCODE",
                    siIdxId = 1,
                    szName = "SNOCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 21,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 299 is Inactive's lEndPos 297 plus 2. lBufSize is given as its own literal
            // and is not computed from lRecSize in this code.
            SNOCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SNOCODE",
                siNumCol = 4,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = SNOCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOCODE_idx
            };

        }

    }
}
