/*
 * Describes the LABTTRX table as four 10-byte columns, a single index and a header that refers to
 * both lists. The constructor builds them, and GetTableDefn returns the header. The layout matches
 * LABOTRX: offsets 0, 10, 20 and 30, and a 40-byte record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; } = null;
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; } = null;
        public stHdrOO4Otbl LABTTRX_tab { get; set; } = null;

        #region Define Table (Column definitions)
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }

        public LABTTRX()
        {
            LABTTRX_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="Patient",
                  siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=2,szName="OrigRecNo",
                  siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=3,szName="Audit",
                  siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=4,szName="PtCaseId",
                  siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
              };


            // The only index is the primary one, on Patient and OrigRecNo (siColId 1 and 2). It
            // uses 10 bytes per column, so lKeyLen is 20.
            LABTTRX_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LABTTRX",
                 siIdxId = 1,szName = "LABTTRX_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 2,lKeyLen = 20,
                 siColIdxId =
                 new short[] {1,2,}
              }
            };

            // With one index in the list, siPrimaryIdx is 0 and siNumIdx is 1.
            LABTTRX_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LABTTRX",
                  siNumCol = 4,
                  lRecSize = 40,
                  lBufSize = 58,
                  pColumn = LABTTRX_col,
                  siNumIdx = 1,
                  siPrimaryIdx = 0,
                  pIndex = LABTTRX_idx
              };
        }
        #endregion
    }
}
