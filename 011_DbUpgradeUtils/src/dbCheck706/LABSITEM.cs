/*
 * Describes the LABSITEM table as six columns, two indexes and a header referring to both lists,
 * filled in by the constructor and returned by GetTableDefn. Most columns use 10-byte slots, but
 * Description takes 31 bytes. Every column after it therefore shifts to an odd offset, and the
 * record ends at 83. The column and index counts in the header are literals and must match the
 * lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LABSITEM
    {
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; } = null;
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; } = null;
        public stHdrOO4Otbl LABSITEM_tab { get; set; } = null;

        #region Define Table (Column definitions)
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }

        public LABSITEM()
        {
            // Description breaks the 10-byte stride: it runs 30–61 (31 bytes). Deleted therefore
            // begins at 63 and Audit at 73, and Audit's end of 81 plus 2 gives lRecSize 83.
            LABSITEM_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="LabSItem",
                  siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=2,szName="LabOrder",
                  siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=3,szName="Item",
                  siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=4,szName="Description",
                  siType=96,lPrec=30,lBegPos=30,lEndPos=61,lMaxLen=31},

                 new stHdrOO4Ocol{siColId=5,szName="Deleted",
                  siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=6,szName="Audit",
                  siType=2,lPrec=10,lBegPos=73,lEndPos=81,lMaxLen=8}
              };


            // LABSITEM_LABORDER keys on LabOrder then Item (siColId 2, 3). Item's lPrec is only 5,
            // but its key slot is still 8 + 2 = 10 bytes, giving lKeyLen 20.
            LABSITEM_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LABSITEM",
                 siIdxId = 1,szName = "LABSITEM_LABORDER",
                 siPrimary = 0,siUnique = 0,
                 siFldsInKey = 2,lKeyLen = 20,
                 siColIdxId =
                 new short[] {2,3,}
              },
              new stHdrOO4Oindex{ szTableName = "LABSITEM",
                 siIdxId = 2,szName = "LABSITEM_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {1,}
              }
            };

            // siPrimaryIdx 1 is the zero-based position of LABSITEM_PRIMARY, the second entry in
            // pIndex.
            LABSITEM_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LABSITEM",
                  siNumCol = 6,
                  lRecSize = 83,
                  lBufSize = 106,
                  pColumn = LABSITEM_col,
                  siNumIdx = 2,
                  siPrimaryIdx = 1,
                  pIndex = LABSITEM_idx
              };
        }
        #endregion
    }
}
