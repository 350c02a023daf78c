/*
 * Metadata for the PERPROG table, laid out like PEREXAM: three columns, one unique primary index
 * on the first column, and a header built after both lists. GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PERPROG_idx 
        { 
            get;
            set;
        }
        public stHdrOO4Otbl PERPROG_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header set by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERPROG_tab;
        }

        public PERPROG()
        {
            PERPROG_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Same positions as PEREXAM: PerProg 0 to 7, Description 9 to 40, Status 42 to 50,
             // with each lEndPos equal to lBegPos + lMaxLen.
             siColId=1
             ,szName="PerProg"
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
             ,szName="Status"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=42 
             ,lEndPos=50
             ,lMaxLen=8
         }
            
            };

            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Unique primary key on PerProg (siColId 1), the only entry.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERPROG"
             ,siIdxId=1
             ,szName="PERPROG_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=1
             ,lKeyLen=9
             ,siColIdxId = new short[] { 1}
         } );
            
            
            PERPROG_idx = locIndexList;
            
            // lRecSize 52 is Status's lEndPos 50 plus 2. siPrimaryIdx 0 is the only index entry.
            PERPROG_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PERPROG"
                
            ,siNumCol = 3
        ,lRecSize = 52
        ,lBufSize = 58
        ,pColumn=PERPROG_col
        ,siNumIdx = 1
        ,siPrimaryIdx = 0
        ,pIndex = PERPROG_idx
          };
        }          





    }
}
