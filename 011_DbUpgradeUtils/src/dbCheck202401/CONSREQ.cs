/*
 * Describes the CONSREQ table as literal data. The constructor fills five column descriptors, one
 * primary-key index descriptor and a table descriptor; the table descriptor receives both lists
 * along with hand-written counts and sizes. GetTableDefn hands back that table descriptor after
 * construction, and no method reads a database or derives any value.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CONSREQ
    {
        /// <summary>
        /// The lists and the table descriptor are public and settable. The table descriptor is
        /// given CONSREQ_col and CONSREQ_idx only in the constructor, so assigning a new list to
        /// either property later does not change what pColumn or pIndex were set to.
        /// </summary>
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        /// <summary>
        /// Returns the object held in CONSREQ_tab. It is built once in the constructor and is not
        /// rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }
        public CONSREQ()
        {
           // Five descriptors laid end to end with a two-position gap: ConsReq 0 to 8, Description
           // 10 to 41, RuleType 43 to 51, Consent 53 to 60, Function 62 to 113.
           CONSREQ_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                // For siType 1 and 96 entries, lMaxLen is lPrec plus
                                                // one: 30 + 1 = 31 for Description, 50 + 1 = 51 for
                                                // Function, 6 + 1 = 7 for Consent. The siType 2
                                                // entries stay at 8.
                                                siColId = 1,
                                                szName = "ConsReq",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 0,
                                                lEndPos = 8,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "Description",
                                                siType = 1,
                                                lPrec = 30,
                                                lBegPos = 10,
                                                lEndPos = 41,
                                                lMaxLen = 31,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 3,
                                                szName = "RuleType",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 43,
                                                lEndPos = 51,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 4,
                                                szName = "Consent",
                                                siType = 96,
                                                lPrec = 6,
                                                lBegPos = 53,
                                                lEndPos = 60,
                                                lMaxLen = 7,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 5,
                                                szName = "Function",
                                                siType = 1,
                                                lPrec = 50,
                                                lBegPos = 62,
                                                lEndPos = 113,
                                                lMaxLen = 51,
                                                }
                                        };

            CONSREQ_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // A single primary, unique key over siColId 1 (ConsReq), with lKeyLen 10 equal to
                // that column's lPrec.
                szTableName = "CONSREQ",
                siIdxId = 1,
                szName = "CONSREQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
                                }
                                };
            // lRecSize 115 is Function's lEndPos 113 plus 2. siNumCol 5 and siNumIdx 1 are
            // separate literals that agree with the list lengths and must be kept in step with
            // them.
            CONSREQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSREQ",
                siNumCol = 5,
                lRecSize = 115,
                lBufSize = 126,
                pColumn = CONSREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSREQ_idx,
            };
        }
    }
}
