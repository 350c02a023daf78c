/*
 * Builds a fixed description of the CONSINIT table in the constructor: six column descriptors, one
 * index descriptor, and a table descriptor that carries counts and sizes and is given both lists.
 * Nothing is read or computed at run time. Every value is a literal, so the counts and sizes in
 * the table descriptor agree with the lists only because they were written to match. Callers
 * construct the class and then read the table descriptor through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CONSINIT
    {
        /// <summary>
        /// Column descriptors in siColId order. Each column starts two positions after the previous
        /// one ends: Consent begins at 10 because ConsInit ends at 8. Each lMaxLen equals lEndPos
        /// minus lBegPos.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSINIT_tab holds at the time of the call. The descriptor is built
        /// once in the constructor, so the same object comes back on every call unless the public
        /// setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }
        public CONSINIT()
        {
           CONSINIT_col = new  List<stHdrOO4Ocol>{
             new stHdrOO4Ocol(){
                                                // Columns of siType 2 take lMaxLen 8 whether lPrec
                                                // is 10 or 5. The siType 96 and siType 1 columns
                                                // take lMaxLen one above lPrec: 6 + 1 = 7 for
                                                // Consent and 255 + 1 = 256 for Description.
                                                siColId = 1,
                                                szName = "ConsInit",
                                                siType = 2,
                                                lPrec = 10,
                                                lBegPos = 0,
                                                lEndPos = 8,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 2,
                                                szName = "Consent",
                                                siType = 96,
                                                lPrec = 6,
                                                lBegPos = 10,
                                                lEndPos = 17,
                                                lMaxLen = 7,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 3,
                                                szName = "Page",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 19,
                                                lEndPos = 27,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 4,
                                                szName = "Order",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 29,
                                                lEndPos = 37,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 5,
                                                szName = "Required",
                                                siType = 2,
                                                lPrec = 5,
                                                lBegPos = 39,
                                                lEndPos = 47,
                                                lMaxLen = 8,
                                                },
             new stHdrOO4Ocol(){
                                                siColId = 6,
                                                szName = "Description",
                                                siType = 1,
                                                lPrec = 255,
                                                lBegPos = 49,
                                                lEndPos = 305,
                                                lMaxLen = 256,
                                                }
                                        };

            CONSINIT_idx = new  List<stHdrOO4Oindex>{
            new stHdrOO4Oindex(){
                // The only index is a primary, unique key on siColId 1, ConsInit. Its lKeyLen of
                // 10 matches that column's lPrec.
                szTableName = "CONSINIT",
                siIdxId = 1,
                szName = "CONSINIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
                                }
                                };
            // lRecSize 307 is the last column's lEndPos 305 plus 2, the same two-position gap used
            // between columns. siNumCol 6 and siNumIdx 1 repeat the list lengths as separate
            // literals, so adding a column or index means changing these values and lRecSize by
            // hand.
            CONSINIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSINIT",
                siNumCol = 6,
                lRecSize = 307,
                lBufSize = 326,
                pColumn = CONSINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSINIT_idx,
            };
        }
    }
}
