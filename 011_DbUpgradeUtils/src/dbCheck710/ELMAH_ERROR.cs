/*
 * Builds a fixed description of the ELMAH$ERROR table. It has three parts: a list of eleven column
 * records, a list of two index records, and a table record that ties both lists together with
 * counts and sizes. The constructor fills all three in turn, and GetTableDefn returns the table
 * record, so a complete definition exists as soon as the object does.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ELMAH_ERROR
    {
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; } 
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; } 
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }

        public ELMAH_ERROR()
        {
            // Each column starts two past the previous one's lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. For example, ERRORID spans 0 to 65, so APPLICATION begins at 67. Text
            // columns with siType 0 use lPrec plus one as lMaxLen, while siType 2 and 12 columns
            // take 8.
            ELMAH_ERROR_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="ERRORID", siType=0, lPrec=64, lBegPos=0, lEndPos=65, lMaxLen=65 },
            new stHdrOO4Ocol {siColId=2, szName="APPLICATION", siType=0, lPrec=120, lBegPos=67, lEndPos=188, lMaxLen=121 },
            new stHdrOO4Ocol {siColId=3, szName="HOST", siType=0, lPrec=60, lBegPos=190, lEndPos=251, lMaxLen=61 },
            new stHdrOO4Ocol {siColId=4, szName="TYPE", siType=0, lPrec=200, lBegPos=253, lEndPos=454, lMaxLen=201 },
            new stHdrOO4Ocol {siColId=5, szName="SOURCE", siType=0, lPrec=120, lBegPos=456, lEndPos=577, lMaxLen=121 },
            new stHdrOO4Ocol {siColId=6, szName="MESSAGE", siType=0, lPrec=1000, lBegPos=579, lEndPos=1580, lMaxLen=1001 },
            new stHdrOO4Ocol {siColId=7, szName="USERNAME", siType=0, lPrec=100, lBegPos=1582, lEndPos=1683, lMaxLen=101 },
            new stHdrOO4Ocol {siColId=8, szName="STATUSCODE", siType=2, lPrec=0, lBegPos=1685, lEndPos=1693, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=9, szName="TIMEUTC", siType=12, lPrec=1, lBegPos=1695, lEndPos=1703, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=10, szName="SEQUENCENUMBER", siType=2, lPrec=0, lBegPos=1705, lEndPos=1713, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=11, szName="ALLXML", siType=0, lPrec=4000, lBegPos=1715, lEndPos=5716, lMaxLen=4001 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "ELMAH$ERROR";
            stIndex.siIdxId = 1;
            stIndex.szName = "ELMAH$ERROR_PK";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            // The key length is the key column's lMaxLen plus two: ERRORID's 65 gives 67.
            stIndex.lKeyLen = 67;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);


            stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "ELMAH$ERROR";
            stIndex.siIdxId = 2;
            stIndex.szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ";
            stIndex.siPrimary = 0;
            stIndex.siUnique = 0;
            stIndex.siFldsInKey = 3;
            // The 123 matches APPLICATION's lMaxLen of 121 plus two.
            stIndex.lKeyLen = 123;
            stIndex.siColIdxId = new short[] { 2, 0, 0 };
            listHdrOO4Oindex.Add(stIndex);

            ELMAH_ERROR_idx = listHdrOO4Oindex;

            // This record is built last because pColumn and pIndex take the lists assigned above;
            // assigning it earlier would hand it null lists. lRecSize 5718 is TIMEUTC's successor
            // ALLXML's lEndPos 5716 plus two, and siPrimaryIdx 0 is the list position of the index
            // flagged primary.
            ELMAH_ERROR_tab = new stHdrOO4Otbl
            {
                szTableName = "ELMAH$ERROR",
                siNumCol = 11, lRecSize = 5718, lBufSize = 5782, pColumn = ELMAH_ERROR_col,
                siNumIdx = 2, siPrimaryIdx = 0, pIndex = ELMAH_ERROR_idx
            };

        }
    }
}
