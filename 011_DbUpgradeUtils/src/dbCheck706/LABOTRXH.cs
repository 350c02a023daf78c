/*
 * Describes the LABOTRXH table as five columns, three indexes and a header that refers to both
 * lists. Everything is built once in the constructor and returned by GetTableDefn. The columns sit
 * in 10-byte slots (8 data bytes plus a 2-byte gap), so the record is 50 bytes. The header holds
 * the same list objects that the properties expose. Adding to those lists therefore changes the
 * definition callers receive, but the hard-coded counts in the header do not follow.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; } = null;
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; } = null;
        public stHdrOO4Otbl LABOTRXH_tab { get; set; } = null;

        #region Define Table (Column definitions)
        /// <summary>
        /// Returns the header object built by the constructor. Callers receive that same object,
        /// not a fresh one, so if LABOTRXH_tab is reassigned, this returns the new value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }

        public LABOTRXH()
        {
            // The column list must be built before the header. Built after it, pColumn would
            // capture the property's initial null.
            LABOTRXH_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="LabOTrxH",
                  siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=2,szName="LabOrder",
                  siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=3,szName="OrigRecNo",
                  siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=4,szName="Deleted",
                  siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=5,szName="Audit",
                  siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8}
              };


            // The Audit index keys on siColId 5 and the LabOrder index keys on siColId 2. Each is
            // a single 10-byte key, and both are flagged siUnique 0.
            LABOTRXH_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LABOTRXH",
                 siIdxId = 1,szName = "LABOTRXH_AUDIT",
                 siPrimary = 0,siUnique = 0,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {5,}
              },
              new stHdrOO4Oindex{ szTableName = "LABOTRXH",
                 siIdxId = 2,szName = "LABOTRXH_LABORDER",
                 siPrimary = 0,siUnique = 0,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {2,}
              },
              new stHdrOO4Oindex{ szTableName = "LABOTRXH",
                 siIdxId = 3,szName = "LABOTRXH_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 1,lKeyLen = 10,
                 siColIdxId =
                 new short[] {1,}
              }
            };

            // siPrimaryIdx 2 selects the third list entry, LABOTRXH_PRIMARY (siIdxId 3). If the
            // index list is reordered without updating this value, the header would name a
            // different index as primary.
            LABOTRXH_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LABOTRXH",
                  siNumCol = 5,
                  lRecSize = 50,
                  lBufSize = 74,
                  pColumn = LABOTRXH_col,
                  siNumIdx = 3,
                  siPrimaryIdx = 2,
                  pIndex = LABOTRXH_idx
              };
        }
        #endregion
    }
}
