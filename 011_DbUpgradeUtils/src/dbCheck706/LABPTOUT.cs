/*
 * Describes the LABPTOUT table as four columns, two indexes and a header that refers to both
 * lists, all built in the constructor and returned by GetTableDefn. Unlike its neighbours, the
 * third column, CONTENT, is far wider than the rest. It spans 484 bytes, which pushes Audit to
 * offset 506 and the record size to 516.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; } = null;
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; } = null;
        public stHdrOO4Otbl LABPTOUT_tab { get; set; } = null;

        #region Define Table (Column definitions)
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }

        public LABPTOUT()
        {
            // CONTENT has its own siType and lPrec, but its offsets follow the same rule as the
            // other columns. It runs from 20 to 20 + 484 = 504, and adding the 2-byte gap puts
            // Audit's start at 506.
            LABPTOUT_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="LabPrintOut",
                  siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=2,szName="LabOrder",
                  siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=3,szName="CONTENT",
                  siType=113,lPrec=1,lBegPos=20,lEndPos=504,lMaxLen=484},

                 new stHdrOO4Ocol{siColId=4,szName="Audit",
                  siType=2,lPrec=10,lBegPos=506,lEndPos=514,lMaxLen=8}
              };


            // The second index is flagged unique yet names no key columns: siFldsInKey 0, lKeyLen
            // 0 and an empty siColIdxId. Any code that walks its key columns finds nothing.
            LABPTOUT_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LABPTOUT",
                 siIdxId = 1,szName = "LABPTOUT_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {1,}
              },
              new stHdrOO4Oindex{ szTableName = "LABPTOUT",
                 siIdxId = 2,szName = "SYS_IL0000035067C00003$$",
                 siPrimary = 0,siUnique = 1,
                 siFldsInKey = 0,lKeyLen = 0,
                 siColIdxId =
                 new short[] {}
              }
            };

            // The primary index is first in pIndex here, so siPrimaryIdx is 0. lRecSize 516 is
            // Audit's end of 514 plus the 2-byte gap.
            LABPTOUT_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LABPTOUT",
                  siNumCol = 4,
                  lRecSize = 516,
                  lBufSize = 530,
                  pColumn = LABPTOUT_col,
                  siNumIdx = 2,
                  siPrimaryIdx = 0,
                  pIndex = LABPTOUT_idx
              };
        }
        #endregion
    }
}
