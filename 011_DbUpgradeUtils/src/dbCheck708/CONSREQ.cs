/*
 * Builds a fixed five-column CONSREQ table definition in the constructor: the columns first, then
 * a one-entry index list, then a table record that points at both lists, which GetTableDefn
 * returns. Every value is a literal, and none is read or recomputed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONSREQ
    {
        /// <summary>
        /// The table record's pColumn shares this list, so replacing the property later leaves
        /// pColumn on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return CONSREQ_tab;
        }
     
        public CONSREQ()
        {
            // Columns sit 2 bytes apart: each lBegPos is the previous lEndPos plus 2 (8 + 2 = 10),
            // and lMaxLen is lEndPos minus lBegPos (113 - 62 = 51 for Function).
            CONSREQ_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="ConsReq"                        , siType=2		, lPrec=10				, lBegPos=0				, lEndPos=8				, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=2                        , szName="Description"                    , siType=1		, lPrec=30				, lBegPos=10			, lEndPos=41			, lMaxLen=31		},
        new stHdrOO4Ocol {siColId=3                        , szName="RuleType"                       , siType=2		, lPrec=5				, lBegPos=43			, lEndPos=51			, lMaxLen=8			},
        new stHdrOO4Ocol {siColId=4                        , szName="Consent"                        , siType=96		, lPrec=6				, lBegPos=53			, lEndPos=60			, lMaxLen=7			},
        new stHdrOO4Ocol {siColId=5                        , szName="Function"                       , siType=1		, lPrec=50				, lBegPos=62			, lEndPos=113			, lMaxLen=51		}
        }; //End siColId=1
            //New index for CONSREQ_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // siColIdxId {1} keys on ConsReq, and lKeyLen 10 is its 8-byte span plus the 2-byte
            // gap.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "CONSREQ"                    ,
                siIdxId       = 1                               ,
                szName        = "CONSREQ_PRIMARY"               ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 1				              ,
                lKeyLen       = 10                              ,
                siColIdxId    = new short[] {1                          }
            });

            CONSREQ_idx = created_idx_stHdrOO4Oindex_0;

            // Built last because it copies both list references; lRecSize 115 is the last lEndPos,
            // 113, plus 2.
            CONSREQ_tab = new stHdrOO4Otbl {
                   szTableName          ="CONSREQ" ,
                   siNumCol             =5  ,
                   lRecSize             =115   ,
                   lBufSize             =126   ,
                   pColumn              =CONSREQ_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =CONSREQ_idx
             };        
            } //End void     
        } //End class
} //End Namespace
