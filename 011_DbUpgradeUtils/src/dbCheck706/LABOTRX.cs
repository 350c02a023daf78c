/*
 * Builds an in-memory description of the LABOTRX table: a list of four columns, a list of two
 * indexes, and a table header that points at both lists. GetTableDefn hands the header out. The
 * constructor does all the work. It fills the columns first, then the indexes, then the header, so
 * the header picks up lists that are already filled. A caller only has to construct the object and
 * then ask for the definition.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; } = null;
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; } = null;
        public stHdrOO4Otbl LABOTRX_tab { get; set; } = null;

        #region Define Table (Column definitions)
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }

        public LABOTRX()
        {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later: 0–8, 10–18, 20–28, 30–38. The last end of 38 plus that two-byte gap
            // gives the lRecSize of 40 below.
            LABOTRX_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="LabOrder",
                  siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=2,szName="OrigRecNo",
                  siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=3,szName="Deleted",
                  siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=4,szName="Audit",
                  siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
              };


            // siColIdxId lists siColId values. lKeyLen is 10 per key column (8 data bytes plus the
            // 2-byte gap), so the primary key on columns 1 and 2 comes to 20.
            LABOTRX_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LABOTRX",
                 siIdxId = 1,szName = "LABOTRX_ORIGRECNO",
                 siPrimary = 0,siUnique = 0,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {2,}
              },
              new stHdrOO4Oindex{ szTableName = "LABOTRX",
                 siIdxId = 2,szName = "LABOTRX_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 2,lKeyLen = 20,
                 siColIdxId =
                 new short[] {1,2,}
              }
            };

            // siPrimaryIdx 1 is the zero-based position of LABOTRX_PRIMARY in pIndex, not its
            // siIdxId of 2. siNumCol and siNumIdx are written by hand and must change whenever the
            // lists change.
            LABOTRX_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LABOTRX",
                  siNumCol = 4,
                  lRecSize = 40,
                  lBufSize = 58,
                  pColumn = LABOTRX_col,
                  siNumIdx = 2,
                  siPrimaryIdx = 1,
                  pIndex = LABOTRX_idx
              };
        }
        #endregion
    }
}
