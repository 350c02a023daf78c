/*
 * Metadata for the PERSDHIS table: eight columns, a non-unique index on PerSummDis added first,
 * the unique primary index on PerSdHis added second, and a header. The constructor builds both
 * lists before the header so the header can take them, and records the primary at position 1.
 * GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PERSDHIS_idx 
        { 
            get;
            set;
        }
        public stHdrOO4Otbl PERSDHIS_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSDHIS_tab;
        }

        public PERSDHIS()
        {
            PERSDHIS_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Positions follow lEndPos = lBegPos + lMaxLen, with the next column at lEndPos + 2.
             // ProdType and Provider repeat PEROPTS's definitions, shifted 10 positions later:
             // ProdType is at 10 to 12 there and 20 to 22 here.
             siColId=1
             ,szName="PerSdHis"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=0 
             ,lEndPos=8
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=2
             ,szName="PerSummDis"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=10 
             ,lEndPos=18
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=3
             ,szName="ProdType"
             ,siType=96 
             ,lPrec=1
             ,lBegPos=20 
             ,lEndPos=22
             ,lMaxLen=2
         }
        , new stHdrOO4Ocol()
        {
             siColId=4
             ,szName="Provider"
             ,siType=96 
             ,lPrec=10
             ,lBegPos=24 
             ,lEndPos=35
             ,lMaxLen=11
         }
        , new stHdrOO4Ocol()
        {
             siColId=5
             ,szName="PerSumm"
             ,siType=96 
             ,lPrec=6
             ,lBegPos=37 
             ,lEndPos=44
             ,lMaxLen=7
         }
        , new stHdrOO4Ocol()
        {
             siColId=6
             ,szName="Order"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=46 
             ,lEndPos=54
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=7
             ,szName="Deleted"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=56 
             ,lEndPos=64
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=8
             ,szName="Audit"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=66 
             ,lEndPos=74
             ,lMaxLen=8
         }
            
            };

            // Same order as PERCOHIS: the secondary index comes first, so the primary sits at
            // position 1 of this list.
            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Non-unique key on PerSummDis (siColId 2).
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERSDHIS"
             ,siIdxId=1
             ,szName="PERSDHIS_PERSUMMDIS"
             ,siPrimary=0
             ,siUnique=0
             ,siFldsInKey=1
             ,lKeyLen=10
             ,siColIdxId = new short[] { 2}
         } );
            // Unique primary key on PerSdHis (siColId 1). Because it is the second entry,
            // siPrimaryIdx is 1.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERSDHIS"
             ,siIdxId=2
             ,szName="PERSDHIS_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=1
             ,lKeyLen=10
             ,siColIdxId = new short[] { 1}
         } );
            
            
            PERSDHIS_idx = locIndexList;
            
            // lRecSize 76 is Audit's lEndPos 74 plus 2. siNumCol 8 and siNumIdx 2 must match the
            // list counts, and moving the primary entry would require changing siPrimaryIdx.
            PERSDHIS_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PERSDHIS"
                
            ,siNumCol = 8
        ,lRecSize = 76
        ,lBufSize = 106
        ,pColumn=PERSDHIS_col
        ,siNumIdx = 2
        ,siPrimaryIdx = 1
        ,pIndex = PERSDHIS_idx
          };
        }          





    }
}
