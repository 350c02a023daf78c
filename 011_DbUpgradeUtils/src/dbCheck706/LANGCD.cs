/*
 * Describes the LANGCD table as six columns, one index and a header that refers to both lists, all
 * built by the constructor and returned by GetTableDefn. The first three columns have widths of 7,
 * 31 and 4 rather than the 8-byte slots used elsewhere. Those widths push the flag columns to
 * offsets 48, 58 and 68 and give a 78-byte record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; } = null;
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; } = null;
        public stHdrOO4Otbl LANGCD_tab { get; set; } = null;

        #region Define Table (Column definitions)
        public stHdrOO4Otbl GetTableDefn()
        {
            return LANGCD_tab;
        }

        public LANGCD()
        {
            // Offsets keep the lMaxLen-plus-2 rule: LangCd runs 0–7, Description 9–40 and ISOCode
            // 42–46. The three 8-byte columns then start at 48, 58 and 68.
            LANGCD_col =
              new List<stHdrOO4Ocol>()
              {
                 new stHdrOO4Ocol{siColId=1,szName="LangCd",
                  siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},

                 new stHdrOO4Ocol{siColId=2,szName="Description",
                  siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},

                 new stHdrOO4Ocol{siColId=3,szName="ISOCode",
                  siType=96,lPrec=3,lBegPos=42,lEndPos=46,lMaxLen=4},

                 new stHdrOO4Ocol{siColId=4,szName="IsDeclined",
                  siType=2,lPrec=5,lBegPos=48,lEndPos=56,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=5,szName="Default",
                  siType=2,lPrec=5,lBegPos=58,lEndPos=66,lMaxLen=8},

                 new stHdrOO4Ocol{siColId=6,szName="Inactive",
                  siType=2,lPrec=5,lBegPos=68,lEndPos=76,lMaxLen=8}
              };


            // lKeyLen follows the key column's lMaxLen plus the 2-byte gap, not a fixed 10.
            // LangCd's 7 bytes therefore give 9.
            LANGCD_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{ szTableName = "LANGCD",
                 siIdxId = 1,szName = "LANGCD_PRIMARY",
                 siPrimary = 1,siUnique = 1,
                 siFldsInKey = 1,lKeyLen = 9,
                 siColIdxId =
                 new short[] {1,}
              }
            };

            // lRecSize 78 is Inactive's end of 76 plus the 2-byte gap. siPrimaryIdx 0 points at
            // the single LANGCD_PRIMARY entry.
            LANGCD_tab =
              new stHdrOO4Otbl()
              {
                  szTableName = "LANGCD",
                  siNumCol = 6,
                  lRecSize = 78,
                  lBufSize = 98,
                  pColumn = LANGCD_col,
                  siNumIdx = 1,
                  siPrimaryIdx = 0,
                  pIndex = LANGCD_idx
              };
        }
        #endregion
    }
}
