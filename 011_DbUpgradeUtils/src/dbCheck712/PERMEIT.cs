/*
 * Metadata for the PERMEIT table: four columns, all siType 2, a two-column unique primary key, and
 * a header. The constructor builds the columns, then the index, then the header that references
 * both. GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PERMEIT_idx 
        { 
            get;
            set;
        }
        public stHdrOO4Otbl PERMEIT_tab 
        { 
            get;
            set;
        }


        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMEIT_tab;
        }

        public PERMEIT()
        {
            PERMEIT_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol()
        {
             // Every column is siType 2 with lMaxLen 8, so columns start every 10 positions (0,
             // 10, 20, 30), and LeftRight ends at 38. PerMeth is defined exactly as the first
             // column of PERMETH.
             siColId=1
             ,szName="PerMeth"
             ,siType=2 
             ,lPrec=10
             ,lBegPos=0 
             ,lEndPos=8
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=2
             ,szName="Order"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=10 
             ,lEndPos=18
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=3
             ,szName="Cell"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=20 
             ,lEndPos=28
             ,lMaxLen=8
         }
        , new stHdrOO4Ocol()
        {
             siColId=4
             ,szName="LeftRight"
             ,siType=2 
             ,lPrec=5
             ,lBegPos=30 
             ,lEndPos=38
             ,lMaxLen=8
         }
            
            };

            List<stHdrOO4Oindex> locIndexList = new List<stHdrOO4Oindex>();

            // Composite key listing PerMeth then Order (siColIds 1 and 2). siFldsInKey 2 must
            // equal the length of that array.
            locIndexList.Add(new stHdrOO4Oindex()
        {
             szTableName="PERMEIT"
             ,siIdxId=1
             ,szName="PERMEIT_PRIMARY"
             ,siPrimary=1
             ,siUnique=1
             ,siFldsInKey=2
             ,lKeyLen=20
             ,siColIdxId = new short[] { 1, 2}
         } );
            
            
            PERMEIT_idx = locIndexList;
            
            // lRecSize 40 is LeftRight's lEndPos 38 plus 2. The header must come after both lists
            // so that pColumn and pIndex are set.
            PERMEIT_tab = 
            new stHdrOO4Otbl()
            {
            szTableName = "PERMEIT"
                
            ,siNumCol = 4
        ,lRecSize = 40
        ,lBufSize = 58
        ,pColumn=PERMEIT_col
        ,siNumIdx = 1
        ,siPrimaryIdx = 0
        ,pIndex = PERMEIT_idx
          };
        }          





    }
}
