/*
 * Defines an eight-column table with two indexes, as data objects. The constructor fills the
 * columns, then the indexes, then the header that counts both, and GetTableDefn returns that
 * header. Here the non-unique index on PerSummDis comes before the primary index in the list,
 * which is why the header's siPrimaryIdx is 1 rather than 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERSDHIS
    {

        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }
        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        /// <summary>
        /// Returns the header exactly as the constructor left it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PERSDHIS_tab;

        public PERSDHIS()
        {
            // Each column starts two past the previous lEndPos. siType 2 columns have lMaxLen 8
            // whatever their lPrec, and siType 96 columns have lPrec + 1. For example, PerSumm
            // with lPrec 6 spans 37–44.
            PERSDHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The primary index keys on PerSdHis; the other index keys on the next column,
                    // PerSummDis, at 10–18.
                    siColId = 1 ,
                    szName = "PerSdHis" ,
                    siType = 2 ,
                    lPrec = 10 ,
                    lBegPos = 0 ,
                    lEndPos = 8 ,
                    lMaxLen = 8
                },
                 new stHdrOO4Ocol { 
                     siColId = 2 , 
                     szName = "PerSummDis" , 
                     siType = 2 , 
                     lPrec = 10 , 
                     lBegPos = 10 , 
                     lEndPos = 18 , 
                     lMaxLen = 8 
                 },
                  new stHdrOO4Ocol { 
                      siColId = 3 , 
                      szName = "ProdType" , 
                      siType = 96 , 
                      lPrec = 1 , 
                      lBegPos = 20 , 
                      lEndPos = 22 , 
                      lMaxLen = 2 
                  },
                   new stHdrOO4Ocol { 
                       siColId = 4 , 
                       szName = "Provider" , 
                       siType = 96 , 
                       lPrec = 10 , 
                       lBegPos = 24 , 
                       lEndPos = 35 , 
                       lMaxLen = 11 
                   },
                    new stHdrOO4Ocol { 
                        siColId = 5 , 
                        szName = "PerSumm" , 
                        siType = 96 , 
                        lPrec = 6 , 
                        lBegPos = 37 , 
                        lEndPos = 44 , 
                        lMaxLen = 7 
                    },
                     new stHdrOO4Ocol { 
                         siColId = 6 , 
                         szName = "Order" ,
                         siType = 2 , 
                         lPrec = 5 , 
                         lBegPos = 46 , 
                         lEndPos = 54 , 
                         lMaxLen = 8 
                     },
                      new stHdrOO4Ocol { 
                          siColId = 7 , 
                          szName = "Deleted" , 
                          siType = 2 , 
                          lPrec = 5 , 
                          lBegPos = 56 , 
                          lEndPos = 64 , 
                          lMaxLen = 8 
                      },
                       new stHdrOO4Ocol { 
                           siColId = 8 , 
                           szName = "Audit" , 
                           siType = 2 , 
                           lPrec = 10 , 
                           lBegPos = 66 , 
                           lEndPos = 74 , 
                           lMaxLen = 8 
                       }
            };

             // List order matters for the header. PERSDHIS_PERSUMMDIS sits at position 0 and
             // PERSDHIS_PRIMARY at position 1, even though their siIdxId values are 1 and 2.
             PERSDHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // Both indexes key a single siType 2 column with lPrec 10, and both have
                    // lKeyLen 10. Only the second one is flagged primary and unique.
                    szTableName = "PERSDHIS", 
                    siIdxId = 1, 
                    szName = "PERSDHIS_PERSUMMDIS", 
                    siPrimary = 0, 
                    siUnique = 0, 
                    siFldsInKey = 1, 
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex { 
                    szTableName = "PERSDHIS", 
                    siIdxId = 2, 
                    szName = "PERSDHIS_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

             // siPrimaryIdx 1 has to match PERSDHIS_PRIMARY's position in PERSDHIS_idx. If the
             // list is reordered without changing it, the PerSummDis index becomes the primary
             // one. lRecSize 76 is Audit's end, 74, plus 2. lBufSize 106 is an independent
             // literal.
             PERSDHIS_tab = new stHdrOO4Otbl
             {
                szTableName = "PERSDHIS",
                siNumCol = (short)PERSDHIS_col.Count,
                lRecSize = 76,
                lBufSize = 106,
                pColumn = PERSDHIS_col,
                siNumIdx = (short)PERSDHIS_idx.Count,
                siPrimaryIdx = 1,
                pIndex = PERSDHIS_idx
            };
        }
    }
}
