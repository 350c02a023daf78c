/*
 * Holds the PITEMCOL table layout: 10 columns, 3 indexes and a table record. The constructor fills
 * the column and index lists first so the table record can take both.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PITEMCOL
    {

        /// <summary>
        /// Column records with siColId 1 through 10. Each starts 2 bytes after the previous
        /// lEndPos, so lRecSize is 97 + 2 = 99.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }

        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }

        public stHdrOO4Otbl PITEMCOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMCOL_tab;
        }

        public PITEMCOL()
        {

            // FormCode is the only siType 96 column, at lPrec 6 + 1 = 7 bytes. Every other column
            // is 8 bytes, so positions step by 10 except after FormCode.
            PITEMCOL_col = new List<stHdrOO4Ocol>( new[]{
                new stHdrOO4Ocol { siColId=1, szName="PItemCol", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="FItemCol", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="FormCode", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol { siColId=4, szName="Patient", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="PForm", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="VariableColumn", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8},
                new stHdrOO4Ocol { siColId=7, szName="EntryDateTime", siType=12, lPrec=1, lBegPos=59, lEndPos=67, lMaxLen=8},
                new stHdrOO4Ocol { siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=69, lEndPos=77, lMaxLen=8},
                new stHdrOO4Ocol { siColId=9, szName="DeletionDateTime", siType=12, lPrec=1, lBegPos=79, lEndPos=87, lMaxLen=8},
                new stHdrOO4Ocol { siColId=10, szName="OrgPItemCol", siType=2, lPrec=10, lBegPos=89, lEndPos=97, lMaxLen=8},

            });

            // [start] PITEMCOL_idx 
            List<stHdrOO4Oindex> l_PITEMCOL_idx = new List<stHdrOO4Oindex>();
            // Key on Patient, the fourth column: 8 + 2 = 10.
            l_PITEMCOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMCOL",
                siIdxId = 1,
                szName = "PITEMCOL_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    4,
                },
            });
            // Primary key on PItemCol alone. It is the second entry, so siPrimaryIdx is its
            // zero-based position 1, not its siIdxId 2.
            l_PITEMCOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMCOL",
                siIdxId = 2,
                szName = "PITEMCOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                },
            });
            // FItemCol, FormCode, Patient, PForm and Deleted give 10 + 9 + 10 + 10 + 10 = 49, with
            // FormCode counting its lMaxLen 7 plus 2.
            l_PITEMCOL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMCOL",
                siIdxId = 3,
                szName = "PITEMCOL_ROWKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] {
                    2,3,4,5,8,
                },
            });


            // Must be set before the table record is built, since that record takes PITEMCOL_idx
            // as pIndex.
            PITEMCOL_idx = l_PITEMCOL_idx;
            // [end]   PITEMCOL_idx 


            // [start] PITEMCOL_tab 
            PITEMCOL_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMCOL",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PITEMCOL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PITEMCOL_idx,
            };
            // [end]  PITEMCOL_tab 


        }
    }
}
