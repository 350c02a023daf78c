/*
 * Defines the AUDITHIS table layout: seven columns, among them a Date column with siType 12 and a
 * TableName column with siType 96, plus three indexes. The two non-unique composite indexes both
 * lead with User, followed by Date or by TableName, while the unique primary index is on Audit
 * alone. The constructor wires the column and index lists into the table descriptor that
 * GetTableDefn returns, so the lists must exist first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheck711;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set; }

        /// <summary>
        /// Indexes carry siIdxId 1 to 3 in list order, and the primary index's zero-based position
        /// here is what siPrimaryIdx records.
        /// </summary>
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set; }    

        public stHdrOO4Otbl AUDITHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUDITHIS_tab;
        }

        public AUDITHIS()
        {
            AUDITHIS_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    // Date has lPrec 1 but still gets lMaxLen 8 and a ten-position slot. TableName
                    // has lPrec 8, gets lMaxLen 9 and spans 50 to 59, which moves HistoryType to
                    // 61.
                    siColId=1,
                    szName=@"Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=2,
                    szName=@"Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=3,
                    szName=@"Time",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=4,
                    szName=@"User",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=5,
                    szName=@"StationId",
                    siType=2,
                    lPrec=10,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=6,
                    szName=@"TableName",
                    siType=96,
                    lPrec=8,
                    lBegPos=50,
                    lEndPos=59,
                    lMaxLen=9,

                },
                new ()
                {
                    siColId=7,
                    szName=@"HistoryType",
                    siType=2,
                    lPrec=5,
                    lBegPos=61,
                    lEndPos=69,
                    lMaxLen=8,

                },
            };

            AUDITHIS_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // siColIdxId {4,2} keys on User first, then Date. lKeyLen 20 is lMaxLen 8 plus
                    // two for each column. AUDITHIS_USER gets 21 because TableName's lMaxLen is 9,
                    // giving 10 plus 11.
                    szTableName=@"AUDITHIS",
                    siIdxId=1,
                    szName=@"AUDITHIS_DATE",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[] {4,2,},

                },
                new()
                {
                    szTableName=@"AUDITHIS",
                    siIdxId=2,
                    szName=@"AUDITHIS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
                new()
                {
                    szTableName=@"AUDITHIS",
                    siIdxId=3,
                    szName=@"AUDITHIS_USER",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=21,
                    siColIdxId = new short[] {4,6,},

                },
            };

            // siPrimaryIdx 1 points at AUDITHIS_PRIMARY, the second list entry. lRecSize 71 is
            // HistoryType's lEndPos 69 plus two. siNumCol and siNumIdx repeat the list counts of
            // seven and three.
            AUDITHIS_tab = new stHdrOO4Otbl()
            {
                szTableName=@"AUDITHIS",
                siNumCol=7,
                lRecSize=71,
                lBufSize=98,
                pColumn=AUDITHIS_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=AUDITHIS_idx,
            };
        }
    }       
}
