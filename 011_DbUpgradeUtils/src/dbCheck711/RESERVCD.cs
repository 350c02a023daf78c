/*
 * Builds, in its constructor, the RESERVCD table description: three columns, one index entry on
 * DisplayDesc with siPrimary 1, and the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RESERVCD
    {
        public List<stHdrOO4Ocol> RESERVCD_col {get; set;}
        public List<stHdrOO4Oindex> RESERVCD_idx {get; set;}
        public stHdrOO4Otbl RESERVCD_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn() {
            return RESERVCD_tab;
        }

        public RESERVCD() {
            RESERVCD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol()
                {
                    siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, 
                    lBegPos = 0, lEndPos = 31, lMaxLen = 31
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Color", siType = 2, lPrec = 10, 
                    lBegPos = 33, lEndPos = 41, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, 
                    lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },
            }; // eof RESERVCD_col

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            // The key is the 31-byte DisplayDesc column, so lKeyLen is 31 + 2 = 33 rather than the
            // 10 a numeric key gets. siPrimaryIdx 0 in the table entry points at this sole entry.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName="RESERVCD", siIdxId=1, szName="RESERVCD_PRIMARY", 
                siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=33, siColIdxId = new short[]{1}
            });
            RESERVCD_idx = idxList;

            // lRecSize 53 is the sum of lMaxLen + 2 over the columns: 33 + 10 + 10. It reads
            // RESERVCD_col and RESERVCD_idx, so it has to stay after their assignments.
            RESERVCD_tab = new stHdrOO4Otbl() {
                szTableName="RESERVCD", siNumCol=3, lRecSize=53, lBufSize=66,
                pColumn = RESERVCD_col, siNumIdx=1, siPrimaryIdx=0, pIndex=RESERVCD_idx
            };

        } // eof RESERVCD
    } // eof RESERVCD.cs
}
