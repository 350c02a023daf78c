/*
 * Describes the PROCFORM table as data: five columns, two indexes and a header built from them in
 * the constructor and returned by GetTableDefn. The header's counts, record size and primary index
 * position must be kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCFORM
    {
        /// <summary>
        /// siColId runs from 1 to 5 in list order; the index keys refer to these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PROCFORM_col { get; set; }
        public List<stHdrOO4Oindex> PROCFORM_idx { get; set; }
        public stHdrOO4Otbl PROCFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PROCFORM_tab; }

        public PROCFORM() {
            // ProcForm is the first column, at position 0, and is siType 2 with the usual lMaxLen
            // of 8. FormCode (siType 96, lPrec 6) has lMaxLen 7.
            PROCFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1,szName="ProcForm",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=2,szName="Procedure",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=3,szName="FormCode",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new stHdrOO4Ocol(){ siColId=4,szName="Default",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=5,szName="IsRequired",siType=2,lPrec=5,lBegPos=39,lEndPos=47,lMaxLen=8},
            };

            List<stHdrOO4Oindex> lstIndexes = new List<stHdrOO4Oindex>();
            // The primary, unique index keys on ProcForm alone: 8+2 = 10. It is first in the list,
            // hence siPrimaryIdx 0 in the header.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFORM",
                siIdxId = 1,
                szName = "PROCFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // The key is Procedure (column 2, lMaxLen 8), which also gives a key length of 10. Its
            // flags mark it as neither primary nor unique.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFORM",
                siIdxId = 2,
                szName = "PROCFORM_PROCEDURE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            PROCFORM_idx = lstIndexes;
            // lRecSize 49 is the last lEndPos of 47 plus two.
            PROCFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCFORM",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PROCFORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCFORM_idx
            };
        }
    }
}
