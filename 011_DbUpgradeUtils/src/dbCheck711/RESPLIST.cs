/*
 * Builds the RESPLIST table description: three columns, one index entry on RespList with siPrimary
 * 1, and a table entry returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RESPLIST
    {
        public List<stHdrOO4Ocol> RESPLIST_col {get; set;}
        public List<stHdrOO4Oindex> RESPLIST_idx {get; set;}
        public stHdrOO4Otbl RESPLIST_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn() {
            return RESPLIST_tab;
        }

        public RESPLIST() {
            RESPLIST_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol()
                {
                    siColId = 1, szName = "RespList", siType = 2, lPrec = 10, 
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, 
                    lBegPos = 10, lEndPos = 41, lMaxLen = 31
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, 
                    lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },
            }; // eof RESPLIST_col

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            // The key is RespList, an 8-byte column, so lKeyLen is 8 + 2 = 10. siPrimaryIdx 0 in
            // the table entry refers to this entry, the only one in the list.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName="RESPLIST", siIdxId=1, szName="RESPLIST_PRIMARY", 
                siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}
            });
            RESPLIST_idx = idxList;

            // lRecSize 53 sums lMaxLen + 2 over RespList (10), Description (33) and Inactive (10),
            // and equals the last lEndPos, 51, plus 2. It is built last because it reads both
            // lists.
            RESPLIST_tab = new stHdrOO4Otbl() {
                szTableName="RESPLIST", siNumCol=3, lRecSize=53, lBufSize=58,
                pColumn = RESPLIST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=RESPLIST_idx
            };

        } // eof RESPLIST
    } // eof RESPLIST.cs
}
