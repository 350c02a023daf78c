/*
 * Builds a fixed description of the PTBALBAT table: five column entries of mixed siType, two index
 * entries and a header linking them. All of it is set in the constructor and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTBALBAT
    {
        public List<stHdrOO4Ocol> PTBALBAT_col { get; set; }
        public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; }
        public stHdrOO4Otbl PTBALBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTBALBAT_tab;

        public PTBALBAT()
        {
            // Widths differ here, yet each column still starts two past the previous lEndPos:
            // Method has lMaxLen 11, so it spans 20 to 31 and AsAtDate starts at 33. Mode ends at
            // 51, which gives lRecSize 53.
            PTBALBAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="Batch",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=2,szName="CreateDate",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=3,szName="Method",siType=1,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11, },
                new stHdrOO4Ocol { siColId=4,szName="AsAtDate",siType=12,lPrec=1,lBegPos=33,lEndPos=41,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=5,szName="Mode",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8 },
            };

            List<stHdrOO4Oindex> PTBALBAT_idx1 = [];
            PTBALBAT_idx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTBALBAT",
                siIdxId = 1,
                szName = "PTBALBAT_ASATDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1]
            });
            // Primary and unique index on Batch (id 1); lKeyLen 10 matches that column's lPrec.
            PTBALBAT_idx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTBALBAT",
                siIdxId = 2,
                szName = "PTBALBAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },

            });

            PTBALBAT_idx = PTBALBAT_idx1;

            // siPrimaryIdx 1 is the zero-based list position of PTBALBAT_PRIMARY. The counts and
            // sizes below are kept by hand and must change along with the lists.
            PTBALBAT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTBALBAT",
                siNumCol = 5,
                lRecSize = 53,
                lBufSize = 74,
                pColumn = PTBALBAT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTBALBAT_idx
            };

        }
    }
}
