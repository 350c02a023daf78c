/*
 * Describes the PERCOND table in the same shape as PERCOHIS: eleven columns, one primary index and
 * a header, all built by the constructor. The column and index lists are created first and then
 * passed to the header, which GetTableDefn returns. From PerCond onward the columns repeat
 * PERCOHIS's definitions with every position 10 lower. That offset is because PERCOHIS has the
 * extra PerCoHis column at 0 to 8 ahead of them.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PERCOND
    {
        /// <summary>
        /// Eleven entries with siColId 1 to 11. siNumCol in the header is a literal that must match
        /// this count.
        /// </summary>
        public List<stHdrOO4Ocol> PERCOND_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PERCOND_idx 
        { 
            get;
            set;
        }
        public stHdrOO4Otbl PERCOND_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header built by the constructor; the column and index lists are reached
        /// through its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOND_tab;
        }

        public PERCOND()
        {
            PERCOND_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Positions follow lEndPos = lBegPos + lMaxLen, with a step of 2 to the next column:
             // PerCond runs 0 to 7 and Description starts at 9. Changing a length means moving
             // every later column and lRecSize.
             siColId=1
             ,szName="PerCond"
             ,siType=96 
             ,lPrec=6
             ,lBegPos=0 
             ,lEndPos=7
             ,lMaxLen=7
         }
        , new stHdrOO4Ocol()
        {
             siColId=2
             ,szName="Description"
             ,siType=1 
             ,lPrec=30
             ,lBegPos=9 
             ,lEndPos=40
             ,lMaxLen=31
         }
        , new stHdrOO4Ocol()
        {
             siColId=3
             ,szName="ShortDesc"
             ,siType=96 
             ,lPrec=10
             ,lBegPos=42 
             ,lEndPos=53
             ,lMaxLen=11
         }
        , new stHdrOO4Ocol()
        {
             siColId=4
             ,szName="AnsType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=55 
             ,lEndPos=63
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=5
             ,szName="Color"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=65 
             ,lEndPos=73
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=6
             ,szName="DisplayType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=75 
             ,lEndPos=83
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=7
             ,szName="ChartType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=85 
             ,lEndPos=93
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=8
             ,szName="ChartMissing"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=95 
             ,lEndPos=103
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=9
             ,szName="CondType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=105 
             ,lEndPos=113
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=10
             ,szName="Status"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=115 
             ,lEndPos=123
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=11
             ,szName="Audit"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=125 
             ,lEndPos=133
             ,lMaxLen=8
         }
            
            };

            // There is only one entry, so the primary index sits at position 0, matching
            // siPrimaryIdx = 0 below.
            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Unique primary key on PerCond (siColId 1). PERCOHIS indexes a PerCond column with
            // the same definition as a non-unique key, with the same lKeyLen of 9.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERCOND"
             ,siIdxId=1
             ,szName="PERCOND_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=1
             ,lKeyLen=9
             ,siColIdxId = new short[] { 1}
         } );
            
            
            PERCOND_idx = locIndexList;
            
            // Must follow the two lists so that pColumn and pIndex are not null. lRecSize 135 is
            // Audit's lEndPos 133 plus 2. siNumCol 11 and siNumIdx 1 are literals kept equal to
            // the list counts.
            PERCOND_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PERCOND"
                
            ,siNumCol = 11
        ,lRecSize = 135
        ,lBufSize = 186
        ,pColumn=PERCOND_col
        ,siNumIdx = 1
        ,siPrimaryIdx = 0
        ,pIndex = PERCOND_idx
          };
        }          





    }
}
