/*
 * Describes AUDITLOG, the widest table in this set: eleven columns for patient, date, user,
 * station and action values, three long text fields, a sort number and an Auditlog column of
 * siType 96. Three of its four indexes are non-unique lookups: by date, by patient then date, and
 * by user then date. The unique primary index is on Auditlog, the last column, not the first. The
 * constructor builds the columns, then the indexes, then the table descriptor that references both
 * lists, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheck711;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class AUDITLOG
    {
        /// <summary>
        /// siColId runs 1 to 11 in list order, and indexes name columns by these ids. Auditlog is
        /// therefore 11, even though it is the key of the primary index.
        /// </summary>
        public List<stHdrOO4Ocol> AUDITLOG_col { get; set; }

        public List<stHdrOO4Oindex> AUDITLOG_idx { get; set; }    

        public stHdrOO4Otbl AUDITLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUDITLOG_tab;
        }

        public AUDITLOG()
        {
            // Throughout this list, lEndPos equals lBegPos plus lMaxLen, and each column starts
            // two positions after the previous lEndPos. Changing one width shifts every later
            // lBegPos and lEndPos, and lRecSize too.
            AUDITLOG_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    // Text columns of siType 1 get lMaxLen of lPrec plus one. PrimaryInfo and
                    // AdditionalInfo each take 256, spanning 61 to 317 and 319 to 575, so
                    // HashValue starts at 577.
                    siColId=1,
                    szName=@"Patient",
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
                    szName=@"User",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=4,
                    szName=@"Station",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=5,
                    szName=@"ActionType",
                    siType=2,
                    lPrec=5,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=6,
                    szName=@"TableName",
                    siType=1,
                    lPrec=8,
                    lBegPos=50,
                    lEndPos=59,
                    lMaxLen=9,

                },
                new ()
                {
                    siColId=7,
                    szName=@"PrimaryInfo",
                    siType=1,
                    lPrec=255,
                    lBegPos=61,
                    lEndPos=317,
                    lMaxLen=256,

                },
                new ()
                {
                    siColId=8,
                    szName=@"AdditionalInfo",
                    siType=1,
                    lPrec=255,
                    lBegPos=319,
                    lEndPos=575,
                    lMaxLen=256,

                },
                new ()
                {
                    siColId=9,
                    szName=@"HashValue",
                    siType=1,
                    lPrec=45,
                    lBegPos=577,
                    lEndPos=623,
                    lMaxLen=46,

                },
                new ()
                {
                    siColId=10,
                    szName=@"SecondarySortKey",
                    siType=2,
                    lPrec=5,
                    lBegPos=625,
                    lEndPos=633,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=11,
                    szName=@"Auditlog",
                    siType=96,
                    lPrec=28,
                    lBegPos=635,
                    lEndPos=664,
                    lMaxLen=29,

                },
            };

            // List order sets siIdxId 1 to 4. AUDITLOG_PRIMARY is third, so it sits at zero-based
            // position 2.
            AUDITLOG_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen follows lMaxLen plus two for each key column: DATEKEY is 10,
                    // PATIENTKEY and USERKEY are 20, and PRIMARY is 31 from Auditlog's lMaxLen of
                    // 29.
                    szTableName=@"AUDITLOG",
                    siIdxId=1,
                    szName=@"AUDITLOG_DATEKEY",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {2,},

                },
                new()
                {
                    szTableName=@"AUDITLOG",
                    siIdxId=2,
                    szName=@"AUDITLOG_PATIENTKEY",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[] {1,2,},

                },
                new()
                {
                    szTableName=@"AUDITLOG",
                    siIdxId=3,
                    szName=@"AUDITLOG_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=31,
                    siColIdxId = new short[] {11,},

                },
                new()
                {
                    szTableName=@"AUDITLOG",
                    siIdxId=4,
                    szName=@"AUDITLOG_USERKEY",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId = new short[] {3,2,},

                },
            };

            // siPrimaryIdx 2 must match AUDITLOG_PRIMARY's position in AUDITLOG_idx. lRecSize 666
            // is Auditlog's lEndPos 664 plus two. siNumCol 11 and siNumIdx 4 repeat the list
            // counts.
            AUDITLOG_tab = new stHdrOO4Otbl()
            {
                szTableName=@"AUDITLOG",
                siNumCol=11,
                lRecSize=666,
                lBufSize=698,
                pColumn=AUDITLOG_col,
                siNumIdx=4,
                siPrimaryIdx=2,
                pIndex=AUDITLOG_idx,
            };
        }
    }       
}
