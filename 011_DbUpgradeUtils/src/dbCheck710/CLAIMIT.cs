/*
 * Declares the CLAIMIT table's layout as data: eight column descriptors, two index descriptors,
 * and a header that ties them together with record and buffer sizes. The constructor fills the
 * columns, then the indexes, then the header that reads both lists, and GetTableDefn hands that
 * header back.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMIT
    {
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }

        public CLAIMIT()
        {

            // Columns start two past the previous end, and lMaxLen equals lEndPos minus lBegPos.
            // For example, Buffer spans 60 to 316 (256 bytes), so Buffer2 starts at 318.
            CLAIMIT_col = new List<stHdrOO4Ocol> {
                                            new stHdrOO4Ocol() {siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=2,szName="Id",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=3,szName="InsNumber",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=4,szName="Treatment",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=5,szName="Patient",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=6,szName="Status",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=7,szName="Buffer",siType=96,lPrec=255,lBegPos=60,lEndPos=316,lMaxLen=256}
                                         ,new stHdrOO4Ocol() {siColId=8,szName="Buffer2",siType=1,lPrec=255,lBegPos=318,lEndPos=574,lMaxLen=256}
                                        };

            var tmpIndex = new List<stHdrOO4Oindex>();
            {
                // This index keys on siColId 5, which is Patient in this table.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMIT",
                    siIdxId = 1,
                    szName = "CLAIMIT_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                });
                // The primary key is composite: Type, Id, InsNumber and Treatment (columns 1 to
                // 4). Its lKeyLen is 40, which is 10 per field times 4. As the second entry, it
                // gives the header siPrimaryIdx 1.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMIT",
                    siIdxId = 2,
                    szName = "CLAIMIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] { 1, 2, 3, 4 }
                });
            }
            CLAIMIT_idx = tmpIndex;

            // lRecSize 576 is Buffer2's lEndPos, 574, plus 2. siNumCol 8 and siNumIdx 2 are
            // literal counts that must be kept equal to the lists when editing.
            CLAIMIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMIT",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 610,
                pColumn = CLAIMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMIT_idx
            };
        
        
        }
    }
}
