/*
 * Defines the CONTINIT table as literal metadata: four 8-byte columns, one primary index whose key
 * spans two of them, and a table record that links the column and index lists. GetTableDefn
 * returns that record after construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONTINIT
    {
        public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
        public stHdrOO4Otbl CONTINIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return CONTINIT_tab;
        }
     
        public CONTINIT()
        {
            // All four columns have lMaxLen 8 and start 10 bytes apart (0, 10, 20, 30), which is
            // the 8-byte span plus a 2-byte gap.
            CONTINIT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="Contract"                       , siType=2		, lPrec=10				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Page"                           , siType=2		, lPrec=5				, lBegPos=10			, lEndPos=18			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=3                        , szName="Order"                          , siType=2		, lPrec=5				, lBegPos=20			, lEndPos=28			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=4                        , szName="PtSig"                          , siType=2		, lPrec=10				, lBegPos=30			, lEndPos=38			, lMaxLen=8			}
        }; //End siColId=1
            //New index for CONTINIT_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // The compound key takes siColId 1 and 4 (Contract and PtSig) and skips Page and
            // Order; lKeyLen 20 is two columns of 8 bytes plus 2 each, and siFldsInKey 2 matches
            // the array length.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "CONTINIT"                   ,
                siIdxId       = 1                               ,
                szName        = "CONTINIT_PRIMARY"              ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 2				              ,
                lKeyLen       = 20                              ,
                siColIdxId    = new short[] {1                          ,4                          }
            });

            // Assigned before the table record, so pIndex below gets this list rather than null.
            CONTINIT_idx = created_idx_stHdrOO4Oindex_0;

            // lRecSize 40 is PtSig's lEndPos of 38 plus 2, and siPrimaryIdx 0 points at the only
            // index.
            CONTINIT_tab = new stHdrOO4Otbl {
                   szTableName          ="CONTINIT" ,
                   siNumCol             =4  ,
                   lRecSize             =40   ,
                   lBufSize             =58   ,
                   pColumn              =CONTINIT_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =CONTINIT_idx
             };        
            } //End void     
        } //End class
} //End Namespace
