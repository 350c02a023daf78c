/*
 * Defines the CONSULTS table layout as literals assigned in the constructor: four column
 * descriptors, one primary index descriptor, and a table descriptor that receives both lists with
 * its counts and sizes. GetTableDefn returns that table descriptor. Nothing is derived at run
 * time, so lRecSize and the counts must be edited together with the column list.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CONSULTS
    {
        /// <summary>
        /// Four descriptors: Id 0 to 8, Desc 10 to 31, ReqApprove 33 to 41, ShortDesc 43 to 47,
        /// each two positions after the previous end. Desc and ShortDesc are siType 96 with lMaxLen
        /// one above lPrec (20 + 1 = 21, 3 + 1 = 4).
        /// </summary>
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        /// <summary>
        /// Returns the CONSULTS_tab object built in the constructor, or whatever a caller later
        /// assigned to that property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSULTS_tab;
        }
        public CONSULTS()
        {
           CONSULTS_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                siColId = 1,
                                                szName = "Id",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 0,
                                                lEndPos = 8,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "Desc",
                                                siType = 96,
                                                lPrec = 20,
                                                lBegPos = 10,
                                                lEndPos = 31,
                                                lMaxLen = 21,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 3,
                                                szName = "ReqApprove",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 33,
                                                lEndPos = 41,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 4,
                                                szName = "ShortDesc",
                                                siType = 96,
                                                lPrec = 3,
                                                lBegPos = 43,
                                                lEndPos = 47,
                                                lMaxLen = 4,
                                                }
                                        };

            CONSULTS_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // A primary, unique key over siColId 1 (Id). Its lKeyLen is 10 even though Id's
                // lPrec is 5, so lKeyLen is not simply copied from the key column's lPrec.
                szTableName = "CONSULTS",
                siIdxId = 1,
                szName = "CONSULTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
                                }
                                };
            // lRecSize 49 is ShortDesc's lEndPos 47 plus 2. siNumCol 4 and siNumIdx 1 match the
            // list lengths.
            CONSULTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSULTS",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 58,
                pColumn = CONSULTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSULTS_idx,
            };
        }
    }
}
