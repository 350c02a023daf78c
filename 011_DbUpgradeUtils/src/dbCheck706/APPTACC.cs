/*
 * Builds the APPTACC table definition from literals: five column entries, two index entries and a
 * header that refers to both, all set up in the constructor and returned as stored by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class APPTACC
    {
        #region Properties

        public List<stHdrOO4Ocol> APPTACC_col { get; set; }
        public List<stHdrOO4Oindex> APPTACC_idx { get; set; }
        public stHdrOO4Otbl APPTACC_tab { get; set; }
        #endregion Properties

        #region Methods & Functions
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTACC_tab;
        }
        #endregion Methods & Functions

        public APPTACC()
        {
            // Each column begins two bytes after the previous lEndPos. ProdType, with lPrec 1,
            // takes lMaxLen 2.
            APPTACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 18, lEndPos = 20, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 22, lEndPos = 30, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11 }
            };

            var APPTACC_idx = new List<stHdrOO4Oindex>();
            // The key is ApptCode, ProdType, Type and Provider: 16+2+8+11 = 37 bytes, plus 2 per
            // column, gives lKeyLen 45. Access (siColId 3) is in neither key.
            APPTACC_idx.Add(new stHdrOO4Oindex { szTableName = "APPTACC", siIdxId = 1, szName = "APPTACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 45, siColIdxId = new short[] { 1, 2, 4, 5 } });
            APPTACC_idx.Add(new stHdrOO4Oindex { szTableName = "APPTACC", siIdxId = 2, szName = "APPTACC_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 27, siColIdxId = new short[] { 2, 4, 5 } });
            this.APPTACC_idx = APPTACC_idx;

            // lRecSize 55 is Provider's lEndPos, 53, plus 2. siPrimaryIdx 0 selects the first
            // index entry, APPTACC_PRIMARY.
            APPTACC_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTACC",
                siNumCol = 5,
                lRecSize = 55,
                lBufSize = 66,
                pColumn = APPTACC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.APPTACC_idx
            };
        }
    }
}
