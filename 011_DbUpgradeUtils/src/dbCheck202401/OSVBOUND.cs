/*
 * Describes an eight-column table of type-2 columns, keyed by a unique primary index on
 * VitalBounds. The constructor builds the columns, the index and the header in that order, and
 * GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class OSVBOUND
    {
        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; }
        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; }
        public stHdrOO4Otbl OSVBOUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSVBOUND_tab;
        }

        /// <summary>
        /// The header's siNumCol of 8 and siNumIdx of 1 are literals and must be kept equal to the
        /// list counts by hand.
        /// </summary>
        public OSVBOUND()
        {
            // Every column is type 2 with an 8-byte slot and a two-byte gap, so the n-th column
            // starts at (n - 1) * 10. PedVarianceValue, the eighth, spans 70 to 78, and lRecSize
            // is 80. VitalBounds has precision 10 and the rest have 5, yet all slots are the same
            // width.
            OSVBOUND_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "VitalBounds",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "VitalType",      siType =   2, lPrec =   5, lBegPos =    10, lEndPos =    18, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "MinValue",      siType =   2, lPrec =   5, lBegPos =    20, lEndPos =    28, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "MaxValue",      siType =   2, lPrec =   5, lBegPos =    30, lEndPos =    38, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  5, szName = "VarianceValue",      siType =   2, lPrec =   5, lBegPos =    40, lEndPos =    48, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  6, szName = "PedMinValue",      siType =   2, lPrec =   5, lBegPos =    50, lEndPos =    58, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  7, szName = "PedMaxValue",      siType =   2, lPrec =   5, lBegPos =    60, lEndPos =    68, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  8, szName = "PedVarianceValue",      siType =   2, lPrec =   5, lBegPos =    70, lEndPos =    78, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} } );
            // END LSTIDXCOLS
            OSVBOUND_idx = lstIdx;

            // TBL
            OSVBOUND_tab = new stHdrOO4Otbl { szTableName = "OSVBOUND", siNumCol = 8, lRecSize = 80, lBufSize = 122, pColumn = OSVBOUND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSVBOUND_idx };
            // END TBL
        }
    }
}
