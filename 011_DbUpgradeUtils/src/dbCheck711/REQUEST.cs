/*
 * Builds a fixed description of the REQUEST table in the constructor: eleven column entries, three
 * index entries, and a table entry tying them together, which GetTableDefn returns. Every offset,
 * size and count is a literal, so the entries agree with each other only as long as they are
 * edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class REQUEST
    {
        public List<stHdrOO4Ocol> REQUEST_col {get; set;}
        public List<stHdrOO4Oindex> REQUEST_idx {get; set;}
        public stHdrOO4Otbl REQUEST_tab {get; set;}

        /// <summary>
        /// Returns the current REQUEST_tab, which the public setter can replace after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REQUEST_tab;
        }

        public REQUEST() {
            REQUEST_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol()
                {
                    // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next
                    // column starts two bytes later (Request 0–8, Patient 10–18). Type 2 and 12
                    // columns use lMaxLen 8 whatever their lPrec, while type 96 columns use lPrec
                    // + 1, e.g. Reason 40 → 41.
                    siColId = 1, szName = "Request", siType = 2, lPrec = 10, 
                    lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Patient", siType = 2, lPrec = 10, 
                    lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Chart", siType = 96, lPrec = 10, 
                    lBegPos = 20, lEndPos = 31, lMaxLen = 11
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4, szName = "User", siType = 2, lPrec = 10, 
                    lBegPos = 33, lEndPos = 41, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5, szName = "DateOut", siType = 12, lPrec = 1, 
                    lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6, szName = "TimeOut", siType = 2, lPrec = 10, 
                    lBegPos = 53, lEndPos = 61, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7, szName = "WhenDateIn", siType = 12, lPrec = 1, 
                    lBegPos = 63, lEndPos = 71, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 8, szName = "WhenTimeIn", siType = 2, lPrec = 10, 
                    lBegPos = 73, lEndPos = 81, lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 9, szName = "Location", siType = 96, lPrec = 6, 
                    lBegPos = 83, lEndPos = 90, lMaxLen = 7
                },

                new stHdrOO4Ocol()
                {
                    siColId = 10, szName = "Reason", siType = 96, lPrec = 40, 
                    lBegPos = 92, lEndPos = 133, lMaxLen = 41
                },

                new stHdrOO4Ocol()
                {
                    siColId = 11, szName = "Override", siType = 2, lPrec = 5, 
                    lBegPos = 135, lEndPos = 143, lMaxLen = 8
                },
            }; // eof REQUEST_col

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values (5 = DateOut, 6 = TimeOut), and lKeyLen sums lMaxLen
            // + 2 over the key columns: 10 + 10 = 20.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName="REQUEST", siIdxId=1, szName="REQUEST_DATETIMEOUT", 
                siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[]{5,6}
            });

            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName="REQUEST", siIdxId=2, szName="REQUEST_PATIENTDATEKEY", 
                siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[]{2,5}
            });

            // This entry has siPrimary 1 and is third in the list, so the table entry's
            // siPrimaryIdx is 2, a zero-based position here. Reordering these Add calls means
            // changing that value.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName="REQUEST", siIdxId=3, szName="REQUEST_PRIMARY", 
                siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}
            });
            REQUEST_idx = idxList;

            // Must come after both lists are assigned, since it reads them. lRecSize 145 is the
            // last lEndPos, 143, plus the two-byte gap.
            REQUEST_tab = new stHdrOO4Otbl() {
                szTableName="REQUEST", siNumCol=11, lRecSize=145, lBufSize=194,
                pColumn = REQUEST_col, siNumIdx=3, siPrimaryIdx=2, pIndex=REQUEST_idx
            };

        } // eof REQUEST
    } // eof REQUEST.cs
}
