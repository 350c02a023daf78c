/*
 * Defines the two-column COVERFIT table, whose unique primary key covers both columns, as literal
 * metadata built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class COVERFIT
    {
        /// <summary>
        /// pColumn in COVERFIT_tab refers to this same list.
        /// </summary>
        public List<stHdrOO4Ocol> COVERFIT_col { get; set; }
        public List<stHdrOO4Oindex> COVERFIT_idx { get; set; }
        public stHdrOO4Otbl COVERFIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return COVERFIT_tab;
        }
     
        public COVERFIT()
        {
            // Procedure spans 10 to 18, and its lMaxLen of 8 is its lPrec of 7 plus 1, so it ends
            // where 8-byte columns do.
            COVERFIT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="CoverFrq"                       , siType=2		, lPrec=10				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Procedure"                      , siType=96		, lPrec=7				, lBegPos=10			, lEndPos=18			, lMaxLen=8			}
        }; //End siColId=1
            //New index for COVERFIT_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // Both columns form the key, siColIdxId {1, 2}; lKeyLen 20 is (8 + 2) + (8 + 2), and
            // siFldsInKey 2 matches the array length.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "COVERFIT"                   ,
                siIdxId       = 1                               ,
                szName        = "COVERFIT_PRIMARY"              ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 2				              ,
                lKeyLen       = 20                              ,
                siColIdxId    = new short[] {1                          ,2                          }
            });

            COVERFIT_idx = created_idx_stHdrOO4Oindex_0;

            // lRecSize 20 is the last lEndPos, 18, plus 2, and it equals lKeyLen because the key
            // covers every column; lBufSize 22 is a separate literal.
            COVERFIT_tab = new stHdrOO4Otbl {
                   szTableName          ="COVERFIT" ,
                   siNumCol             =2  ,
                   lRecSize             =20   ,
                   lBufSize             =22   ,
                   pColumn              =COVERFIT_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =COVERFIT_idx
             };        
            } //End void     
        } //End class
} //End Namespace
