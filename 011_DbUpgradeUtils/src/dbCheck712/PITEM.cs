/*
 * Holds the expected layout of the PITEM table as in-memory metadata: 25 column records, 11 index
 * records and one table record tying them together. The constructor builds them in a fixed order:
 * columns, then indexes, then the table record, which reads both lists as it is created. Callers
 * get the finished description through GetTableDefn or the three public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PITEM
    {

        /// <summary>
        /// Column records with siColId 1 through 25. The index records refer to columns by these
        /// one-based ids, so renumbering or reordering a column changes what every key covers.
        /// </summary>
        public List<stHdrOO4Ocol> PITEM_col { get; set; }

        /// <summary>
        /// Index records with siIdxId 1 through 11, listed in alphabetical order of szName, so
        /// PITEM_PRIMARY is ninth rather than first.
        /// </summary>
        public List<stHdrOO4Oindex> PITEM_idx { get; set; }

        /// <summary>
        /// Its counts must agree with the lists. siNumCol 25 and siNumIdx 11 equal the list
        /// lengths. siPrimaryIdx 8 is the zero-based position of PITEM_PRIMARY (siIdxId 9) in
        /// PITEM_idx. lRecSize is the last lEndPos plus 2: 4285 + 2 = 4287.
        /// </summary>
        public stHdrOO4Otbl PITEM_tab { get; set; }

        /// <summary>
        /// Returns the record built by the constructor, or whatever a caller has since assigned to
        /// PITEM_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEM_tab;
        }

        public PITEM()
        {

            // Every column follows the same packing: lEndPos = lBegPos + lMaxLen, and the next
            // column starts 2 bytes later. For example, Patient spans 0..8, FormCode spans 10..17
            // (10 + 7) and FItem starts at 19. lMaxLen is lPrec + 1 for siType 1 and 96 (AnsText
            // 4000 -> 4001), while every siType 2 and 12 column here takes 8 whatever its lPrec.
            // Changing one width shifts every later position and lRecSize.
            PITEM_col = new List<stHdrOO4Ocol>( new[]{
                new stHdrOO4Ocol { siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="FormCode", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new stHdrOO4Ocol { siColId=3, szName="FItem", siType=2, lPrec=10, lBegPos=19, lEndPos=27, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="AnsType", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="AnsYes", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="AnsText", siType=1, lPrec=4000, lBegPos=49, lEndPos=4050, lMaxLen=4001},
                new stHdrOO4Ocol { siColId=7, szName="AnsList", siType=96, lPrec=6, lBegPos=4052, lEndPos=4059, lMaxLen=7},
                new stHdrOO4Ocol { siColId=8, szName="AnsListDesc", siType=1, lPrec=50, lBegPos=4061, lEndPos=4112, lMaxLen=51},
                new stHdrOO4Ocol { siColId=9, szName="Date", siType=12, lPrec=1, lBegPos=4114, lEndPos=4122, lMaxLen=8},
                new stHdrOO4Ocol { siColId=10, szName="User", siType=2, lPrec=10, lBegPos=4124, lEndPos=4132, lMaxLen=8},
                new stHdrOO4Ocol { siColId=11, szName="Status", siType=2, lPrec=5, lBegPos=4134, lEndPos=4142, lMaxLen=8},
                new stHdrOO4Ocol { siColId=12, szName="AuditNumber", siType=2, lPrec=5, lBegPos=4144, lEndPos=4152, lMaxLen=8},
                new stHdrOO4Ocol { siColId=13, szName="AppUser", siType=2, lPrec=10, lBegPos=4154, lEndPos=4162, lMaxLen=8},
                new stHdrOO4Ocol { siColId=14, szName="AppDate", siType=12, lPrec=1, lBegPos=4164, lEndPos=4172, lMaxLen=8},
                new stHdrOO4Ocol { siColId=15, szName="AnsDate", siType=12, lPrec=1, lBegPos=4174, lEndPos=4182, lMaxLen=8},
                new stHdrOO4Ocol { siColId=16, szName="ASAType", siType=2, lPrec=5, lBegPos=4184, lEndPos=4192, lMaxLen=8},
                new stHdrOO4Ocol { siColId=17, szName="ASAScore", siType=2, lPrec=5, lBegPos=4194, lEndPos=4202, lMaxLen=8},
                new stHdrOO4Ocol { siColId=18, szName="PItem", siType=2, lPrec=10, lBegPos=4204, lEndPos=4212, lMaxLen=8},
                new stHdrOO4Ocol { siColId=19, szName="Time", siType=2, lPrec=10, lBegPos=4214, lEndPos=4222, lMaxLen=8},
                new stHdrOO4Ocol { siColId=20, szName="PForm", siType=2, lPrec=10, lBegPos=4224, lEndPos=4232, lMaxLen=8},
                new stHdrOO4Ocol { siColId=21, szName="PItemImg", siType=2, lPrec=10, lBegPos=4234, lEndPos=4242, lMaxLen=8},
                new stHdrOO4Ocol { siColId=22, szName="AnsListRefCode", siType=1, lPrec=10, lBegPos=4244, lEndPos=4255, lMaxLen=11},
                new stHdrOO4Ocol { siColId=23, szName="EntryDateTime", siType=12, lPrec=1, lBegPos=4257, lEndPos=4265, lMaxLen=8},
                new stHdrOO4Ocol { siColId=24, szName="AppDateTime", siType=12, lPrec=1, lBegPos=4267, lEndPos=4275, lMaxLen=8},
                new stHdrOO4Ocol { siColId=25, szName="PItemCol", siType=2, lPrec=10, lBegPos=4277, lEndPos=4285, lMaxLen=8},

            });

            // [start] PITEM_idx 
            List<stHdrOO4Oindex> l_PITEM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key's columns: AnsType gives 8 + 2 = 10
            // and AnsList gives 7 + 2 = 9, for 19. siFldsInKey must equal the length of
            // siColIdxId.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 1,
                szName = "PITEM_ANSLISTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {
                    4,7,
                },
            });
            // siColIdxId keeps the given order, AppUser before User, rather than siColId order;
            // two 8-byte columns give 2 x 10 = 20.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 2,
                szName = "PITEM_APPUSERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    13,10,
                },
            });
            // FormCode counts 9 and the four 8-byte columns count 10 each, for 49.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 3,
                szName = "PITEM_ASATYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] {
                    2,1,20,16,11,
                },
            });
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 4,
                szName = "PITEM_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] {
                    2,3,1,
                },
            });
            // Six fields, one of them FormCode: 9 + 5 x 10 = 59.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 5,
                szName = "PITEM_FORMAPPROVALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 6,
                lKeyLen = 59,
                siColIdxId = new short[] {
                    20,1,2,10,13,3,
                },
            });
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 6,
                szName = "PITEM_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                },
            });
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 7,
                szName = "PITEM_PFORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    20,
                },
            });
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 8,
                szName = "PITEM_PITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    18,
                },
            });
            // The only entry with siPrimary and siUnique set to 1, and the one siPrimaryIdx points
            // at. It ends with AuditNumber and PItemCol, giving 9 + 5 x 10 = 59.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 9,
                szName = "PITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 6,
                lKeyLen = 59,
                siColIdxId = new short[] {
                    2,1,20,3,12,25,
                },
            });
            // Same columns as PITEM_PRIMARY except Status in place of AuditNumber, and not unique.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 10,
                szName = "PITEM_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 6,
                lKeyLen = 59,
                siColIdxId = new short[] {
                    2,1,20,3,11,25,
                },
            });
            // The siType 12 AppDate column counts the same as an 8-byte siType 2 column, so 10 +
            // 10 = 20.
            l_PITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 11,
                szName = "PITEM_USERAPPDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    10,14,
                },
            });


            // The list is published only once all eleven entries are added. This must happen
            // before the table record is built, because it takes PITEM_idx as pIndex and would
            // otherwise get null.
            PITEM_idx = l_PITEM_idx;
            // [end]   PITEM_idx 


            // [start] PITEM_tab 
            PITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEM",
                siNumCol = 25,
                lRecSize = 4287,
                lBufSize = 4410,
                pColumn = PITEM_col,
                siNumIdx = 11,
                siPrimaryIdx = 8,
                pIndex = PITEM_idx,
            };
            // [end]  PITEM_tab 


        }
    }
}
