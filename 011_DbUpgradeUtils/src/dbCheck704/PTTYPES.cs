/*
 * Builds, in its constructor, a fixed description of the PTTYPES table: four column descriptors,
 * one index and a table header over both lists, which GetTableDefn returns. All offsets, sizes and
 * counts are literals.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTTYPES
    {
        /// <summary>
        /// Patient, PatType, Deleted and Audit, laid out with a 2-byte gap after each slot.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTTYPES_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTTYPES_tab; }

        /// <summary>
        /// Both lists are assigned before the header is built, since the header reads them at that
        /// point and they are null until then.
        /// </summary>
        public PTTYPES() {
 
            // PatType is siType 96 with lPrec 6, so lMaxLen is 7 and it spans 10 to 17; Deleted
            // then begins at 17 + 2 = 19.
            PTTYPES_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                siColId = 1,
                                szName = "Patient",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //2
                                siColId = 2,
                                szName = "PatType",
                                siType = 96,
                                lPrec = 6,
                                lBegPos = 10,
                                lEndPos = 17,
                                lMaxLen = 7
                            }, new dbCheckShared.stHdrOO4Ocol { //3
                                siColId = 3,
                                szName = "Deleted",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 19,
                                lEndPos = 27,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 29,
                                lEndPos = 37,
                                lMaxLen = 8
                            }
            };
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // The only index is both primary and unique over Patient and PatType, so each Patient,
            // PatType pair is marked unique; lKeyLen 19 is (8 + 2) + (7 + 2).
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTTYPES",
                                siIdxId = 1,
                                szName = "PTTYPES_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 2,
                                lKeyLen = 19,
                                siColIdxId = new short[]{ 1, 2 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            PTTYPES_idx = indexes;

            // siPrimaryIdx 0 points at the first and only entry in the index list; lRecSize 39 is
            // Audit's lEndPos 37 plus 2.
            PTTYPES_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx 
            };  
        }
    }
}
