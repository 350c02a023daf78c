/*
 * Describes a six-column CONSSIG table as literal data: the constructor fills the column list,
 * then a single primary index list, then a table record that refers to both, and GetTableDefn
 * returns that record. Nothing here checks the literals against one another.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONSSIG
    {
        /// <summary>
        /// Shared by reference with CONSSIG_tab.pColumn, so assigning a new list here later does
        /// not update the table record.
        /// </summary>
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
        public stHdrOO4Otbl CONSSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return CONSSIG_tab;
        }
     
        public CONSSIG()
        {
            // Offsets follow a fixed pattern: Signee begins at 29, two past Order's lEndPos of 27,
            // and its lMaxLen of 31 is 60 - 29, one more than its lPrec of 30.
            CONSSIG_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="ConsentSig"                     , siType=2		, lPrec=10				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Consent"                        , siType=96		, lPrec=6				, lBegPos=10			, lEndPos=17			, lMaxLen=7			},
        new stHdrOO4Ocol {siColId=3                        , szName="Order"                          , siType=2		, lPrec=5				, lBegPos=19			, lEndPos=27			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=4                        , szName="Signee"                         , siType=1		, lPrec=30				, lBegPos=29			, lEndPos=60			, lMaxLen=31		},
        new stHdrOO4Ocol {siColId=5                        , szName="Required"                       , siType=2		, lPrec=5				, lBegPos=62			, lEndPos=70			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=6                        , szName="NameRequired"                   , siType=2		, lPrec=5				, lBegPos=72			, lEndPos=80			, lMaxLen=8			}
        }; //End siColId=1
            //New index for CONSSIG_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // The key is siColId 1 (ConsentSig), and lKeyLen 10 equals that column's lMaxLen of 8
            // plus the 2-byte gap used between columns.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "CONSSIG"                    ,
                siIdxId       = 1                               ,
                szName        = "CONSSIG_PRIMARY"               ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 1				              ,
                lKeyLen       = 10                              ,
                siColIdxId    = new short[] {1                          }
            });

            CONSSIG_idx = created_idx_stHdrOO4Oindex_0;

            // siNumCol 6 and siNumIdx 1 are literals, not the list counts, so they change only by
            // hand; lRecSize 82 is NameRequired's lEndPos of 80 plus 2.
            CONSSIG_tab = new stHdrOO4Otbl {
                   szTableName          ="CONSSIG" ,
                   siNumCol             =6  ,
                   lRecSize             =82   ,
                   lBufSize             =98   ,
                   pColumn              =CONSSIG_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =CONSSIG_idx
             };        
            } //End void     
        } //End class
} //End Namespace
