/*
 * Declares the CLAIMITH table's layout as data: ten column descriptors, three index descriptors,
 * and a header holding both with record and buffer sizes. The constructor builds columns, then
 * indexes, then the header that reads both, and GetTableDefn returns that header. Its columns
 * mirror CLAIMIT's, preceded by ClaimItH and ClaimH, so every shared column's siColId is two
 * higher.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMITH
    {
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }

        public CLAIMITH()
        {

            // Because two columns come first, each shared column sits 20 bytes later than in
            // CLAIMIT. For example, Buffer spans 80 to 336 here, against 60 to 316 there.
            CLAIMITH_col = new List<stHdrOO4Ocol> {
                                            new stHdrOO4Ocol() {siColId=1,szName="ClaimItH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=2,szName="ClaimH",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=4,szName="Id",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=5,szName="InsNumber",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=6,szName="Treatment",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=7,szName="Patient",siType=2,lPrec=10,lBegPos=60,lEndPos=68,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=8,szName="Status",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=9,szName="Buffer",siType=96,lPrec=255,lBegPos=80,lEndPos=336,lMaxLen=256}
                                         ,new stHdrOO4Ocol() {siColId=10,szName="Buffer2",siType=1,lPrec=255,lBegPos=338,lEndPos=594,lMaxLen=256}
                                        };

            var tmpIndex = new List<stHdrOO4Oindex>();
            {
                // This index references siColId 7, which is Patient here; the same column is 5 in
                // CLAIMIT because of the two leading columns.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMITH",
                    siIdxId = 1,
                    szName = "CLAIMITH_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                });
                // The primary key is the single ClaimItH column. It is the second entry, hence the
                // header's siPrimaryIdx of 1.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMITH",
                    siIdxId = 2,
                    szName = "CLAIMITH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
                // This key covers Type, Id, InsNumber and Treatment (columns 3 to 6), the same
                // fields as CLAIMIT's primary key, but here it is non-unique. lKeyLen is 40, which
                // is 4 fields times 10.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMITH",
                    siIdxId = 3,
                    szName = "CLAIMITH_TYPEIDINSNUMBER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] { 3, 4, 5, 6 }
                });
            }
            CLAIMITH_idx = tmpIndex;

            // lRecSize 596 is Buffer2's lEndPos, 594, plus 2. siNumCol 10 and siNumIdx 3 match the
            // list counts and are not computed.
            CLAIMITH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMITH",
                siNumCol = 10,
                lRecSize = 596,
                lBufSize = 642,
                pColumn = CLAIMITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMITH_idx
            };
        
        
        }
    }
}
