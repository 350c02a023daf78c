/*
 * Describes the ISTICKYNOTE table: the constructor lays out five columns and one primary index and
 * stores both lists in a table header, which GetTableDefn returns. The header takes both lists
 * when it is created, so the lists are built before it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ISTICKYNOTE
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> ISTICKYNOTE_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> ISTICKYNOTE_idx
        {
            get; set;
        }

        public stHdrOO4Otbl ISTICKYNOTE_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }

        public ISTICKYNOTE()
        {
            // All five columns are siType 2, and each spans 8 bytes even though lPrec is 10 for
            // most of them and 5 for Type. For this type the span does not follow lPrec, and each
            // column starts 10 bytes after the previous one.
            ISTICKYNOTE_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="Auto" ,	siType=	        2, lPrec=	10, lBegPos=	0, lEndPos=	8, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  2	, szName="Patient" ,	siType=	    2, lPrec=	10, lBegPos=	10, lEndPos=	18, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  3	, szName="AP_NOTE_AutoDec" ,	siType=	        2, lPrec=	10, lBegPos=     20, lEndPos=     28, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  4	, szName="Type" ,	siType=	       2, lPrec=	5, lBegPos=	30, lEndPos=	38, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  5	, szName="SecondaryId" ,	siType=	        2, lPrec=	10, lBegPos=	40, lEndPos=     48, lMaxLen=	8 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            // Key column 1 is Auto. Its 8 bytes plus the two-byte gap give lKeyLen 10.
            temp.Add(new stHdrOO4Oindex() { szTableName = "ISTICKYNOTE", siIdxId = 1, szName = "ISTICKYNOTE_PK", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 10 });

            ISTICKYNOTE_idx = temp;

            // lRecSize 50 is SecondaryId's lEndPos, 48, plus two. siNumCol 5 and siNumIdx 1 must
            // match the list counts.
            ISTICKYNOTE_tab = new stHdrOO4Otbl() { szTableName = "ISTICKYNOTE", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = ISTICKYNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ISTICKYNOTE_idx };
        } // End method

    }
}
