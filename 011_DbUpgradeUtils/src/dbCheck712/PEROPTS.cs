/*
 * Metadata for the PEROPTS table: twelve columns, a unique primary index on PerOpts, a non-unique
 * two-column index on ProdType and Provider, and a header. The constructor fills the column list,
 * then the index list with the primary entry first, then the header. The header takes both lists
 * and records the primary's position. GetTableDefn returns that header; the class does nothing
 * else.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PEROPTS
    {
        /// <summary>
        /// Twelve entries with siColId 1 to 12, matching siNumCol in the header only because both
        /// are written by hand.
        /// </summary>
        public List<stHdrOO4Ocol> PEROPTS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PEROPTS_idx 
        { 
            get;
            set;
        }
        public stHdrOO4Otbl PEROPTS_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header built by the constructor. It stays as built unless a caller replaces
        /// PEROPTS_tab through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PEROPTS_tab;
        }

        public PEROPTS()
        {
            PEROPTS_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Positions follow lEndPos = lBegPos + lMaxLen with a step of 2 to the next column.
             // ProdType (siType 96, lPrec 1) gets lMaxLen 2 and spans 10 to 12, so Provider starts
             // at 14 and ends at 25. Each siType 2 column takes 8, which puts the last one,
             // NewExamCopy, at 107 to 115.
             siColId=1
             ,szName="PerOpts"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=0 
             ,lEndPos=8
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=2
             ,szName="ProdType"
             ,siType=96 
             ,lPrec=1
             ,lBegPos=10 
             ,lEndPos=12
             ,lMaxLen=2
         }
        , new stHdrOO4Ocol()
        {
             siColId=3
             ,szName="Provider"
             ,siType=96 
             ,lPrec=10
             ,lBegPos=14 
             ,lEndPos=25
             ,lMaxLen=11
         }
        , new stHdrOO4Ocol()
        {
             siColId=4
             ,szName="ShowGraphics"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=27 
             ,lEndPos=35
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=5
             ,szName="ShowBorders"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=37 
             ,lEndPos=45
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=6
             ,szName="CalculateScores"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=47 
             ,lEndPos=55
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=7
             ,szName="Deleted"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=57 
             ,lEndPos=65
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=8
             ,szName="Audit"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=67 
             ,lEndPos=75
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=9
             ,szName="RequireExam"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=77 
             ,lEndPos=85
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=10
             ,szName="ApprovalMethod"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=87 
             ,lEndPos=95
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=11
             ,szName="CalculateAttach"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=97 
             ,lEndPos=105
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=12
             ,szName="NewExamCopy"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=107 
             ,lEndPos=115
             ,lMaxLen=8
         }
            
            };

            // siPrimaryIdx 0 in the header depends on the primary index being added first. Adding
            // an entry ahead of it would require changing that value.
            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Unique primary key on PerOpts (siColId 1).
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PEROPTS"
             ,siIdxId=1
             ,szName="PEROPTS_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=1
             ,lKeyLen=10
             ,siColIdxId = new short[] { 1}
         } );
            // Non-unique composite key in the order ProdType then Provider (siColIds 2 and 3).
            // siFldsInKey 2 matches the two ids. The same two column definitions appear in
            // PERSDHIS.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PEROPTS"
             ,siIdxId=2
             ,szName="PEROPTS_PROVIDER"
             ,siPrimary=0
             ,siUnique=0
             ,siFldsInKey=2
             ,lKeyLen=17
             ,siColIdxId = new short[] { 2, 3}
         } );
            
            
            PEROPTS_idx = locIndexList;
            
            // lRecSize 117 is NewExamCopy's lEndPos 115 plus 2. siNumCol 12 and siNumIdx 2 are
            // literals that must track the lists. The header is built last so that pColumn and
            // pIndex are not null.
            PEROPTS_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PEROPTS"
                
            ,siNumCol = 12
        ,lRecSize = 117
        ,lBufSize = 170
        ,pColumn=PEROPTS_col
        ,siNumIdx = 2
        ,siPrimaryIdx = 0
        ,pIndex = PEROPTS_idx
          };
        }          





    }
}
