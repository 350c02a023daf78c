/*
 * Builds, in its constructor, a fixed description of the PTTYPHIS table: five column descriptors,
 * two index descriptors and a table header over both lists, which GetTableDefn returns. Its
 * columns are the four of PTTYPES preceded by an Id column, so each later slot sits 10 bytes
 * further on and lRecSize grows from 39 to 49. All offsets, sizes and counts are literals.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTTYPHIS
    {
        /// <summary>
        /// Columns in siColId order; each lEndPos is lBegPos plus lMaxLen.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTTYPHIS_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTTYPHIS_tab; }

        /// <summary>
        /// The header is built last because it takes PTTYPHIS_col and PTTYPHIS_idx, which are null
        /// before they are assigned.
        /// </summary>
        public PTTYPHIS() {
 
            // PatType spans 20 to 27, with lMaxLen 7 = lPrec 6 + 1, so Deleted begins at 29.
            PTTYPHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                siColId = 1,
                                szName = "Id",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //2
                                siColId = 2,
                                szName = "Patient",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //3
                                siColId = 3,
                                szName = "PatType",
                                siType = 96,
                                lPrec = 6,
                                lBegPos = 20,
                                lEndPos = 27,
                                lMaxLen = 7
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "Deleted",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 29,
                                lEndPos = 37,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //5
                                siColId = 5,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 39,
                                lEndPos = 47,
                                lMaxLen = 8
                            }
            };
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // Primary and unique on Id alone; it is added first, so it sits at list position 0.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTTYPHIS",
                                siIdxId = 1,
                                szName = "PTTYPHIS_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 1 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }
            );
            // Non-unique key over Patient and PatType (siColId 2 and 3); lKeyLen 19 is (8 + 2) +
            // (7 + 2), the same as PTTYPES_PRIMARY, but here the pair is not marked unique, so
            // several rows may share it under these descriptors.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//2
                                szTableName = "PTTYPHIS",
                                siIdxId = 2,
                                szName = "PTTYPHIS_PTTYPE",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 2,
                                lKeyLen = 19,
                                siColIdxId = new short[]{ 2, 3 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            PTTYPHIS_idx = indexes;

            // siNumCol 5 and siNumIdx 2 match the lists; lRecSize 49 is Audit's lEndPos 47 plus 2;
            // siPrimaryIdx 0 is the position of PTTYPHIS_PRIMARY, the first entry added.
            PTTYPHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx 
            };  
        }
    }
}
