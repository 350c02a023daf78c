/*
 * Describes the PERCOHIS table as in-memory metadata built from the shared dbCheckShared record
 * types: twelve column entries, two index entries and one table header. The constructor fills all
 * of it once. It must build the column list and the index list before the header, because the
 * header takes both lists from the properties. GetTableDefn returns the header, and the columns
 * and indexes are reached through its pColumn and pIndex. Each new PERCOHIS builds its own lists,
 * so instances share no state.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PERCOHIS
    {
        /// <summary>
        /// Column entries in siColId order 1 to 12. The header's siNumCol is a separate literal,
        /// not taken from this list's count.
        /// </summary>
        public List<stHdrOO4Ocol> PERCOHIS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PERCOHIS_idx 
        { 
            get;
            set;
        }
        /// <summary>
        /// The setters are public, but the header keeps the lists it was given in the constructor.
        /// Assigning a new PERCOHIS_col later does not change the header's pColumn.
        /// </summary>
        public stHdrOO4Otbl PERCOHIS_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header built by the constructor. It is null only if a caller has set
        /// PERCOHIS_tab to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOHIS_tab;
        }

        public PERCOHIS()
        {
            PERCOHIS_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Every column here follows lEndPos = lBegPos + lMaxLen, and the next column starts
             // at lEndPos + 2. For PerCond, 10 + 7 = 17, and Description starts at 19. The siType
             // 2 columns all have lMaxLen 8 whether lPrec is 10 or 5, while the siType 96 and 1
             // columns use lPrec + 1 (PerCond: 6 + 1 = 7). Changing one column's length means
             // shifting every later lBegPos and lEndPos and the header's lRecSize.
             siColId=1
             ,szName="PerCoHis"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=0 
             ,lEndPos=8
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=2
             ,szName="PerCond"
             ,siType=96 
             ,lPrec=6
             ,lBegPos=10 
             ,lEndPos=17
             ,lMaxLen=7
         }
        , new stHdrOO4Ocol()
        {
             siColId=3
             ,szName="Description"
             ,siType=1 
             ,lPrec=30
             ,lBegPos=19 
             ,lEndPos=50
             ,lMaxLen=31
         }
        , new stHdrOO4Ocol()
        {
             siColId=4
             ,szName="ShortDesc"
             ,siType=96 
             ,lPrec=10
             ,lBegPos=52 
             ,lEndPos=63
             ,lMaxLen=11
         }
        , new stHdrOO4Ocol()
        {
             siColId=5
             ,szName="AnsType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=65 
             ,lEndPos=73
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=6
             ,szName="Color"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=75 
             ,lEndPos=83
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=7
             ,szName="DisplayType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=85 
             ,lEndPos=93
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=8
             ,szName="ChartType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=95 
             ,lEndPos=103
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=9
             ,szName="ChartMissing"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=105 
             ,lEndPos=113
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=10
             ,szName="CondType"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=115 
             ,lEndPos=123
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=11
             ,szName="Status"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=125 
             ,lEndPos=133
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=12
             ,szName="Audit"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=135 
             ,lEndPos=143
             ,lMaxLen=8
         }
            
            };

            // Order matters here: the header's siPrimaryIdx is the zero-based position in this
            // list of the entry with siPrimary=1.
            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Non-unique secondary index on one column. The 2 in siColIdxId is the siColId of
            // PerCond.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERCOHIS"
             ,siIdxId=1
             ,szName="PERCOHIS_PERCOND"
             ,siPrimary=0
             ,siUnique=0
             ,siFldsInKey=1
             ,lKeyLen=9
             ,siColIdxId = new short[] { 2}
         } );
            // Unique primary index on PerCoHis (siColId 1). Because it is added second, the
            // header's siPrimaryIdx is 1.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERCOHIS"
             ,siIdxId=2
             ,szName="PERCOHIS_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=1
             ,lKeyLen=10
             ,siColIdxId = new short[] { 1}
         } );
            
            
            PERCOHIS_idx = locIndexList;
            
            // Built last so that pColumn and pIndex receive the lists just assigned; built
            // earlier, both would be null. lRecSize 145 is Audit's lEndPos 143 plus the same step
            // of 2. siNumCol 12 and siNumIdx 2 must be kept equal to the list counts by hand.
            PERCOHIS_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PERCOHIS"
                
            ,siNumCol = 12
        ,lRecSize = 145
        ,lBufSize = 202
        ,pColumn=PERCOHIS_col
        ,siNumIdx = 2
        ,siPrimaryIdx = 1
        ,pIndex = PERCOHIS_idx
          };
        }          





    }
}
