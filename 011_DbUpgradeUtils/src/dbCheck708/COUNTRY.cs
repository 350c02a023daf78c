/*
 * Describes the two-column COUNTRY table as literals: a column list, one unique primary index on
 * the first column, and a table record referring to both, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class COUNTRY
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
           return COUNTRY_tab;
        }
     
        public COUNTRY()
        {
            // The key column, Country, has lPrec 30 and occupies bytes 0 to 31 (lMaxLen 31), so
            // the next column starts at 33 after the 2-byte gap.
            COUNTRY_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol {siColId=1                        , szName="Country"                        , siType=96		, lPrec=30				, lBegPos=0				, lEndPos=31			, lMaxLen=31		},
        new stHdrOO4Ocol {siColId=2                        , szName="UseAddressCheck"                , siType=2		, lPrec=5				, lBegPos=33			, lEndPos=41			, lMaxLen=8			}
        }; //End siColId=1
            //New index for COUNTRY_idx
            List<stHdrOO4Oindex> created_idx_stHdrOO4Oindex_0 = new List<stHdrOO4Oindex>();

            // lKeyLen is 33 rather than 10 because the key is Country's 31-byte span plus 2.
            created_idx_stHdrOO4Oindex_0.Add(new stHdrOO4Oindex
            {
                szTableName   = "COUNTRY"                    ,
                siIdxId       = 1                               ,
                szName        = "COUNTRY_PRIMARY"               ,
                siPrimary     = 1                               ,
                siUnique      = 1                               ,
                siFldsInKey   = 1				              ,
                lKeyLen       = 33                              ,
                siColIdxId    = new short[] {1                          }
            });

            // Assigned before the table record, so pIndex captures this list.
            COUNTRY_idx = created_idx_stHdrOO4Oindex_0;

            // lRecSize 43 is UseAddressCheck's lEndPos of 41 plus 2, and siPrimaryIdx 0 is the
            // position of COUNTRY_PRIMARY in COUNTRY_idx.
            COUNTRY_tab = new stHdrOO4Otbl {
                   szTableName          ="COUNTRY" ,
                   siNumCol             =2  ,
                   lRecSize             =43   ,
                   lBufSize             =50   ,
                   pColumn              =COUNTRY_col ,
                   siNumIdx             =1 ,
                   siPrimaryIdx         =0 ,
                   pIndex               =COUNTRY_idx
             };        
              } //End void     
        } //End class
} //End Namespace
