/*
 * Produces the COVERAGE table definition from literals: six columns, one primary index on the
 * first column, and a table record that references both lists. The constructor builds them in that
 * order because the record copies the list references when it is created. GetTableDefn then
 * returns the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class COVERAGE
    {
        /// <summary>
        /// This is the same instance as COVERAGE_tab.pColumn after construction; reassigning it
        /// later does not update the record.
        /// </summary>
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        public stHdrOO4Otbl COVERAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return COVERAGE_tab;
        }
     
        public COVERAGE()
        {
            // Order has lPrec 10 while Inactive and IsRider have lPrec 5, yet all three get
            // lMaxLen 8 and start 10 bytes apart (53, 63, 73).
            COVERAGE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="Coverage"                       , siType=2		, lPrec=10				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Description"                    , siType=96		, lPrec=30				, lBegPos=10			, lEndPos=41			, lMaxLen=31		},
        new stHdrOO4Ocol {siColId=3                        , szName="Audit"                          , siType=2		, lPrec=10				, lBegPos=43			, lEndPos=51			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=4                        , szName="Order"                          , siType=2		, lPrec=10				, lBegPos=53			, lEndPos=61			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=5                        , szName="Inactive"                       , siType=2		, lPrec=5				, lBegPos=63			, lEndPos=71			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=6                        , szName="IsRider"                        , siType=2		, lPrec=5				, lBegPos=73			, lEndPos=81			, lMaxLen=8			}
        }; //End siColId=1
            //New index for COVERAGE_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // A single-column key on siColId 1, Coverage; lKeyLen 10 is its 8-byte span plus the
            // 2-byte gap.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "COVERAGE"                   ,
                siIdxId       = 1                               ,
                szName        = "COVERAGE_PRIMARY"              ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 1				              ,
                lKeyLen       = 10                              ,
                siColIdxId    = new short[] {1                          }
            });

            COVERAGE_idx = created_idx_stHdrOO4Oindex_0;

            // lRecSize 83 is IsRider's lEndPos of 81 plus 2; lBufSize 106 and the counts siNumCol
            // 6 and siNumIdx 1 are literals that must be kept in step with the lists by hand.
            COVERAGE_tab = new stHdrOO4Otbl {
                   szTableName          ="COVERAGE" ,
                   siNumCol             =6  ,
                   lRecSize             =83   ,
                   lBufSize             =106   ,
                   pColumn              =COVERAGE_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =COVERAGE_idx
             };        
              } //End void     
        } //End class
} //End Namespace
