/*
 * Supplies the CONSULTS table layout: four columns, one unique primary index on the first column,
 * and a table record tying them together. All of it is built from literals in the constructor and
 * read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONSULTS
    {
        /// <summary>
        /// This is the same list instance as CONSULTS_tab.pColumn once the constructor finishes.
        /// </summary>
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return CONSULTS_tab;
        }
     
        public CONSULTS()
        {
            // Id has lPrec 5 but lMaxLen 8, like every siType 2 column here regardless of lPrec;
            // ShortDesc spans 43 to 47, so its lMaxLen of 4 is its lPrec of 3 plus 1.
            CONSULTS_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="Id"                             , siType=2		, lPrec=5				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Desc"                           , siType=96		, lPrec=20				, lBegPos=10			, lEndPos=31			, lMaxLen=21		},
        new stHdrOO4Ocol {siColId=3                        , szName="ReqApprove"                     , siType=2		, lPrec=5				, lBegPos=33			, lEndPos=41			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=4                        , szName="ShortDesc"                      , siType=96		, lPrec=3				, lBegPos=43			, lEndPos=47			, lMaxLen=4			}
        }; //End siColId=1
            //New index for CONSULTS_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // lKeyLen is 10 even though Id's lPrec is 5, because it follows the 8-byte span plus 2
            // and not the precision.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "CONSULTS"                   ,
                siIdxId       = 1                               ,
                szName        = "CONSULTS_PRIMARY"              ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 1				              ,
                lKeyLen       = 10                              ,
                siColIdxId    = new short[] {1                          }
            });

            CONSULTS_idx = created_idx_stHdrOO4Oindex_0;

            // lRecSize 49 is ShortDesc's lEndPos of 47 plus 2; lBufSize 58 is a separate literal
            // and is not derived from it.
            CONSULTS_tab = new stHdrOO4Otbl {
                   szTableName          ="CONSULTS" ,
                   siNumCol             =4  ,
                   lRecSize             =49   ,
                   lBufSize             =58   ,
                   pColumn              =CONSULTS_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =CONSULTS_idx
             };        
              } //End void     
        } //End class
} //End Namespace
