/*
 * Describes the PTERX table: a Patient column, five LastUpdate columns and a RequiresSync column,
 * with one unique primary index on Patient and a header that carries both lists. The constructor
 * builds the lists before the header so that the header's references are set.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTERX
    {
      
        public List<stHdrOO4Ocol> PTERX_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> PTERX_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl PTERX_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }

        public PTERX()
        {
            // Each of the five LastUpdate columns is type 1 with lPrec 24 and lMaxLen 25. Patient
            // ends at 8, so LastUpdateRx begins at 10 and ends at 35.
            PTERX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="Patient",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="LastUpdateRx",siType=1,lPrec=24,lBegPos=10,lEndPos=35,lMaxLen=25},
                new stHdrOO4Ocol{siColId=3,szName="LastUpdateMeds",siType=1,lPrec=24,lBegPos=37,lEndPos=62,lMaxLen=25},
                new stHdrOO4Ocol{siColId=4,szName="LastUpdateReviews",siType=1,lPrec=24,lBegPos=64,lEndPos=89,lMaxLen=25},
                new stHdrOO4Ocol{siColId=5,szName="LastUpdateAllergies",siType=1,lPrec=24,lBegPos=91,lEndPos=116,lMaxLen=25},
                new stHdrOO4Ocol{siColId=6,szName="LastUpdateProblems",siType=1,lPrec=24,lBegPos=118,lEndPos=143,lMaxLen=25},
                new stHdrOO4Ocol{siColId=7,szName="RequiresSync",siType=2,lPrec=5,lBegPos=145,lEndPos=153,lMaxLen=8}
            };

            List<stHdrOO4Oindex> temp_varidx = new List<stHdrOO4Oindex>();
            // There is a single index, so its siIdxId is 1 and its position in the list is 0.
            temp_varidx.Add(new stHdrOO4Oindex { szTableName = "PTERX", siIdxId = 1, szName = "PTERX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });


            PTERX_idx = temp_varidx;
    
         
            // lRecSize 155 is RequiresSync's lEndPos of 153 plus 2, and siPrimaryIdx 0 selects the
            // only index entry.
            PTERX_tab = new stHdrOO4Otbl
                {
                    szTableName =  "PTERX",
                    siNumCol = 7,
                    lRecSize = 155,
                    lBufSize = 162,
                    pColumn = PTERX_col,
                
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = PTERX_idx
                };

        }

    }
}
