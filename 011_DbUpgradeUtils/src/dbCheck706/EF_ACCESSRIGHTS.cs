/*
 * Describes the EF_ACCESSRIGHTS table as data objects: seven column records with their byte
 * positions inside one record, two index records, and a table record that points at both lists.
 * The constructor fills the column list first, then the index list, and builds the table record
 * last, because the table captures the list references that exist at that moment. GetTableDefn
 * then hands back that finished table record. Nothing in the class reads or changes the lists
 * after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ACCESSRIGHTS
    {
        /// <summary>
        /// Columns in siColId order 1 to 7. Each entry's lEndPos is its lBegPos plus lMaxLen, and
        /// the next column starts two bytes later. For example, Id spans 0 to 33 and
        /// AccessProfileId begins at 35.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ACCESSRIGHTS_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSRIGHTS_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex hold the same list instances as the two properties above.
        /// Changing items in those lists shows through the table record, but assigning a new list
        /// to either property after construction leaves the table pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl EF_ACCESSRIGHTS_tab { get; set; }

        /// <summary>
        /// Returns whatever the _tab property holds. The constructor sets it last, so it is filled
        /// after construction unless a caller overwrites it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSRIGHTS_tab;
        }

        public EF_ACCESSRIGHTS() {

            EF_ACCESSRIGHTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Both 96-type columns here use lPrec 32 and lMaxLen 33, while every type-2
                    // column takes lMaxLen 8 whether its lPrec is 5 or 10. The table's lRecSize of
                    // 120 is the last column's lEndPos, 118, plus two.
                    siColId=1,
                    szName="Id",
                    siType=96,
                    lPrec=32,
                    lBegPos=0,
                    lEndPos=33,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="AccessProfileId",
                    siType=96,
                    lPrec=32,
                    lBegPos=35,
                    lEndPos=68,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="SLevel",
                    siType=2,
                    lPrec=10,
                    lBegPos=70,
                    lEndPos=78,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Access",
                    siType=2,
                    lPrec=5,
                    lBegPos=80,
                    lEndPos=88,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="CanApprove",
                    siType=2,
                    lPrec=5,
                    lBegPos=90,
                    lEndPos=98,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="CanDeny",
                    siType=2,
                    lPrec=5,
                    lBegPos=100,
                    lEndPos=108,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=110,
                    lEndPos=118,
                    lMaxLen=8
                }

            };

            //Indexes

            #region EF_ACCESSRIGHTS_idx
            EF_ACCESSRIGHTS_idx = new List<stHdrOO4Oindex>();
            {
                // siColIdxId holds siColId values, not list positions, so { 7 } keys this index on
                // Audit. Its key length of 10 matches that column's lPrec.
                EF_ACCESSRIGHTS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ACCESSRIGHTS",
                    siIdxId = 1,
                    szName = "EF_ACCESSRIGHTS_AIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                });

                // Only this entry has siPrimary 1. It sits at zero-based position 1 in the list,
                // which is the siPrimaryIdx value the table record carries. Its key length of 35
                // differs from the Id column's lMaxLen of 33.
                EF_ACCESSRIGHTS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ACCESSRIGHTS",
                    siIdxId = 2,
                    szName = "EF_ACCESSRIGHTS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 1 }
                });

               
            }
            #endregion
            //Tables
            EF_ACCESSRIGHTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ACCESSRIGHTS",
                siNumCol = 7,
                lRecSize = 120,
                lBufSize = 154,
                pColumn = EF_ACCESSRIGHTS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_ACCESSRIGHTS_idx
            };

        } //end EF_ACCESSRIGHTS function
    }
}
